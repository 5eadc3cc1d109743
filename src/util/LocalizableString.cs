using System;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// Text for a message, given back as it was made.
	/// </summary>
	public class LocalizableString
	{
		private System.String text;

		public LocalizableString(System.String text)
		{
			this.text = text;
		}

		public override System.String ToString()
		{
			return text;
		}
	}
}
