// A stand-in for the J# runtime (com.ms.vjsharp.cor and com.ms.vjsharp.lang), built on .NET's own
// classes: only the members that the library calls, with Java's behaviour.
using System;
using System.Reflection;
using System.Text;

namespace com.ms.vjsharp.cor
{
	/// <summary>Java access flags kept by the converter; it has no effect.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaFlagsAttribute : Attribute
	{
		public JavaFlagsAttribute(int flags) { }
	}

	/// <summary>The exceptions that a Java method declares; it has no effect.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaThrownExceptionsAttribute : Attribute
	{
		public JavaThrownExceptionsAttribute(string exceptions) { }
	}

	/// <summary>Marks a type that was a Java interface; it has no effect.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaInterfaceAttribute : Attribute
	{
	}

	/// <summary>The Java interfaces that a type implements; it has no effect.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaInterfacesAttribute : Attribute
	{
		public JavaInterfacesAttribute(string interfaces) { }
	}
}

namespace com.ms.vjsharp.lang
{
	/// <summary>java.lang.Object's methods, called on any object.</summary>
	public static class ObjectImpl
	{
		private static readonly MethodInfo shallowCopy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>Object.clone: a shallow copy of a java.lang.Cloneable, else CloneNotSupportedException.</summary>
		public static object clone(object o)
		{
			if (!(o is java.lang.Cloneable))
			{
				throw new java.lang.CloneNotSupportedException(o.GetType().FullName);
			}
			return shallowCopy.Invoke(o, null);
		}

		/// <summary>Object.toString: the class name, '@' and the hash code in hex.</summary>
		public static string jloToString(object o)
		{
			return o.GetType().FullName + "@" + o.GetHashCode().ToString("x");
		}

		public static int hashCode(object o)
		{
			return o.GetHashCode();
		}
	}

	/// <summary>java.lang.String's methods, called on a .NET string.</summary>
	public static class StringImpl
	{
		static StringImpl()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}

		public static int length(string s)
		{
			return s == null ? 0 : s.Length;
		}

		public static char charAt(string s, int index)
		{
			return s[index];
		}

		public static bool equals(string s, object o)
		{
			return s == null ? o == null : s.Equals(o);
		}

		public static bool equalsIgnoreCase(string s, string other)
		{
			return s == null ? other == null : string.Equals(s, other, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>String.hashCode: s[0]*31^(n-1) + ... + s[n-1].</summary>
		public static int hashCode(string s)
		{
			int h = 0;
			foreach (char c in s)
			{
				h = unchecked(31 * h + c);
			}
			return h;
		}

		public static string toUpperCase(string s)
		{
			return s.ToUpperInvariant();
		}

		public static bool startsWith(string s, string prefix)
		{
			return s.StartsWith(prefix, StringComparison.Ordinal);
		}

		/// <summary>String.trim: drops the characters up to ' ' at both ends.</summary>
		public static string trim(string s)
		{
			int start = 0, end = s.Length;
			while (start < end && s[start] <= ' ')
			{
				start++;
			}
			while (end > start && s[end - 1] <= ' ')
			{
				end--;
			}
			return s.Substring(start, end - start);
		}

		public static sbyte[] getBytes(string s, string charsetName)
		{
			return (sbyte[]) (Array) charset(charsetName).GetBytes(s);
		}

		public static string createString(sbyte[] bytes, string charsetName)
		{
			return charset(charsetName).GetString((byte[]) (Array) bytes);
		}

		/// <summary>Decodes in the platform's default charset, UTF-8.</summary>
		public static string createString(sbyte[] bytes)
		{
			return createString(bytes, "UTF8");
		}

		private static Encoding charset(string name)
		{
			switch (name)
			{
				case "ISO8859_1": return Encoding.Latin1;
				case "UTF8": return new UTF8Encoding(false);
				case "ASCII": return Encoding.ASCII;
				case "SJIS": return Encoding.GetEncoding("shift_jis");
				case "EUC_JP": return Encoding.GetEncoding("euc-jp");
				default: throw new java.io.UnsupportedEncodingException(name);
			}
		}
	}

	/// <summary>The converter's cast helper.</summary>
	public static class __n214b0f1c28eed475ce67c68b
	{
		public static string genCastToString(object o)
		{
			return (string) o;
		}
	}
}
