using System;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// Maps the InputEncoding names of an ICA file to Java's and IANA's charset names.
	/// </summary>
	public sealed class EncodingNameConverter
	{
		private static readonly System.String[][] names = new System.String[][]
		{
			// ICA, Java, IANA
			new System.String[] {"ISO8859_1", "ISO8859_1", "ISO-8859-1"},
			new System.String[] {"UTF8", "UTF8", "UTF-8"},
			new System.String[] {"SJIS", "SJIS", "Shift_JIS"},
			new System.String[] {"EUC-JP", "EUC_JP", "EUC-JP"}
		};

		private EncodingNameConverter()
		{
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public static System.String ICAtoJava(System.String icaName)
		{
			return lookup(icaName)[1];
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public static System.String ICAtoIANA(System.String icaName)
		{
			return lookup(icaName)[2];
		}

		/// <summary>
		/// The ICA name is matched ignoring case; any other name throws.
		/// </summary>
		private static System.String[] lookup(System.String icaName)
		{
			foreach (System.String[] row in names)
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(row[0], icaName))
				{
					return row;
				}
			}
			throw new java.io.UnsupportedEncodingException("Unsupported ICA encoding: " + icaName);
		}
	}
}
