using System;

namespace com.obrotro.wing.util
{
	public sealed class Locales
	{
		private Locales()
		{
		}

		/// <summary>
		/// The locale's non-empty parts joined by the separator, such as "en" or "en-US"; null for a
		/// null locale.
		/// </summary>
		public static System.String toString(java.util.Locale locale, char separator)
		{
			if (locale == null)
			{
				return null;
			}
			System.String[] parts = new System.String[] {locale.getLanguage(), locale.getCountry(), locale.getVariant()};
			return System.String.Join(separator, Array.FindAll(parts, part => part.Length > 0));
		}
	}
}
