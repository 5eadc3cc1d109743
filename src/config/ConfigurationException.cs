/*
 * Carries either a plain message or a LocalizableString. In the second case the base message is
 * the LocalizableString's ToString text, or null when the LocalizableString itself is null.
 */
using System;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	using LocalizableString = com.obrotro.wing.util.LocalizableString;
	
	public class ConfigurationException : java.lang.Exception
	{
		private LocalizableString message;

		public ConfigurationException(System.String msg) : base(msg)
		{
			this.message = null;
		}
		
		public ConfigurationException(LocalizableString message) : base(message != null ? message.ToString() : null)
		{
			this.message = null;
			this.message = message;
		}
		
		public override System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Null when the exception was built from a plain string.
		/// </summary>
		public virtual LocalizableString getLocalizableMessage()
		{
			return message;
		}
	}
}
