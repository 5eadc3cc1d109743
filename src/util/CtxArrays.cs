using System;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// Array helpers that accept null.
	/// </summary>
	public sealed class CtxArrays
	{
		private CtxArrays()
		{
		}

		/// <summary>
		/// True when both are null, or both have the same length and equal elements.
		/// </summary>
		public static bool equals(sbyte[] a, sbyte[] b)
		{
			return a == null ? b == null : b != null && System.MemoryExtensions.SequenceEqual<sbyte>(a, b);
		}

		public static bool equals(System.String[] a, System.String[] b)
		{
			if (a == null || b == null || a.Length != b.Length)
			{
				return a == b;
			}
			for (int i = 0; i < a.Length; i++)
			{
				if (!Strings.equals(a[i], b[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// A hash over the elements in order, so arrays that are equal hash alike.
		/// </summary>
		public static int hashCode(sbyte[] a)
		{
			int hash = 1;
			foreach (sbyte b in a)
			{
				hash = 31 * hash + b;
			}
			return hash;
		}
	}
}
