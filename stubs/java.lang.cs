// A stand-in for the J# runtime's java.lang, built on .NET's own classes: only the members that
// the library calls, with Java's behaviour.
namespace java.lang
{
	public class Throwable : global::System.Exception
	{
		private readonly string detailMessage;

		public Throwable()
		{
		}

		public Throwable(string message) : base(message)
		{
			detailMessage = message;
		}

		/// <summary>Java's message: null when none was given.</summary>
		public override string Message
		{
			get { return detailMessage; }
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public virtual void printStackTrace()
		{
			printStackTrace(System.err);
		}

		public virtual void printStackTrace(java.io.PrintStream s)
		{
			s.println(trace());
		}

		public virtual void printStackTrace(java.io.PrintWriter s)
		{
			s.println(trace());
		}

		/// <summary>Throwable.toString, then the stack frames, if it was thrown.</summary>
		private string trace()
		{
			string head = GetType().FullName + (detailMessage != null ? ": " + detailMessage : "");
			// The frames come from .NET's own StackTrace text, not Java's tab-indented "at" lines.
			return StackTrace == null ? head : head + global::System.Environment.NewLine + StackTrace;
		}
	}

	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
	}

	public class ClassCastException : RuntimeException
	{
		public ClassCastException() { }
		public ClassCastException(string message) : base(message) { }
	}

	public class CloneNotSupportedException : Exception
	{
		public CloneNotSupportedException() { }
		public CloneNotSupportedException(string message) : base(message) { }
	}

	public interface Comparable
	{
		int compareTo(object o);
	}

	/// <summary>Marks a class whose instances Object.clone may copy.</summary>
	public interface Cloneable
	{
	}

	public sealed class Boolean
	{
		private readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public bool booleanValue()
		{
			return value;
		}

		public override string ToString()
		{
			return value ? "true" : "false";
		}

		public override bool Equals(object o)
		{
			return o is Boolean && ((Boolean) o).value == value;
		}

		public override int GetHashCode()
		{
			return value ? 1231 : 1237;
		}
	}

	public sealed class Integer
	{
		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public int intValue()
		{
			return value;
		}

		public override string ToString()
		{
			return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}

		public override bool Equals(object o)
		{
			return o is Integer && ((Integer) o).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}
	}

	/// <summary>Java's StringBuffer: null appends as "null" and booleans as "true" and "false".</summary>
	public sealed class StringBuffer
	{
		private readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

		public StringBuffer()
		{
		}

		public StringBuffer(string s)
		{
			// A null string appends as "null" in this stub, where Java's StringBuffer(String)
			// throws NullPointerException.
			append(s);
		}

		public StringBuffer append(string s)
		{
			text.Append(s ?? "null");
			return this;
		}

		public StringBuffer append(object o)
		{
			return append(o == null ? null : o.ToString());
		}

		public StringBuffer append(bool b)
		{
			return append(b ? "true" : "false");
		}

		public StringBuffer append(int i)
		{
			return append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		public StringBuffer append(long l)
		{
			return append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
		}

		public StringBuffer append(char c)
		{
			text.Append(c);
			return this;
		}

		public int length()
		{
			return text.Length;
		}

		public override string ToString()
		{
			return text.ToString();
		}
	}

	public static class Math
	{
		/// <summary>Math.round: the closest long, halves rounded up.</summary>
		public static long round(double a)
		{
			double floor = global::System.Math.Floor(a);
			return (long) (a - floor >= 0.5 ? floor + 1 : floor);
		}

		public static double sqrt(double a)
		{
			return global::System.Math.Sqrt(a);
		}
	}

	public static class Character
	{
		public static bool isDigit(char c)
		{
			return char.IsDigit(c);
		}
	}

	public static class System
	{
		public static readonly java.io.PrintStream err = new java.io.PrintStream(global::System.Console.Error);

		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
