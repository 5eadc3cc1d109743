using System;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// String helpers that accept null.
	/// </summary>
	public sealed class Strings
	{
		private Strings()
		{
		}

		/// <summary>
		/// True when both are null or both hold the same characters.
		/// </summary>
		public static bool equals(System.String a, System.String b)
		{
			return a == null ? b == null : a.Equals(b);
		}

		public static bool isEmpty(System.String s)
		{
			return s == null || s.Length == 0;
		}

		public static bool hasControlChars(System.String s)
		{
			for (int i = 0; s != null && i < s.Length; i++)
			{
				if (System.Char.IsControl(s[i]))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Pads text on the left with padChar up to length characters, so ("13", '0', 3) gives "013".
		/// </summary>
		public static System.String padLeft(System.String text, char padChar, int length)
		{
			return text.PadLeft(length, padChar);
		}
	}
}
