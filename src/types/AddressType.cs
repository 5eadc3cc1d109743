using com.ms.vjsharp.lang;
using java.lang;

namespace com.obrotro.wing.types
{
	/// <summary>
	/// The address type that can be IPv4, IPv6 or DNS name. This enumerates those complete set. 
	/// </summary>
	public sealed class AddressType
	{
		private string type;

		public static readonly AddressType DNS;
		public static readonly AddressType IPv4;
		public static readonly AddressType IPv6;
		static AddressType()
		{
			{
				DNS = new AddressType("DNS");
				IPv4 = new AddressType("IPv4");
				IPv6 = new AddressType("IPv6");
			}
		}

		private AddressType(string type)
		{
			this.type = null;
			this.type = type;
		}

		public override string ToString()
		{
			return type;
		}


		/// <summary>
		/// Exact, case-sensitive match on the type name; null for anything else.
		/// </summary>
		public static AddressType fromString(string str)
		{
			if (StringImpl.equals(DNS.ToString(), str))
			{
				return DNS;
			}
			if (StringImpl.equals(IPv4.ToString(), str))
			{
				return IPv4;
			}
			if (StringImpl.equals(IPv6.ToString(), str))
			{
				return IPv6;
			}
			return null;
		}

		public static AddressType detect(string str)
		{
			if (str == null)
			{
				return null;
			}
			// Each character falls into exactly one class; only the presence of each class
			// matters, not order or count.
			bool hasColonOrPercent = false;
			bool hasDigit = false;
			bool hasHexLetter = false;
			bool hasDot = false;
			bool hasOther = false;
			for (int i = 0; i < str.Length; i++)
			{
				char chr = str[i];
				if (chr == ':' || chr == '%')
				{
					hasColonOrPercent = true;
					if (chr == '%')
					{
						// The zone index after '%' is an interface name or number, not address text.
						break;
					}
				}
				else if (chr == '.')
				{
					hasDot = true;
				}
				else if (Character.isDigit(chr))
				{
					hasDigit = true;
				}
				else if ((chr >= 'A' && chr <= 'F') || (chr >= 'a' && chr <= 'f'))
				{
					hasHexLetter = true;
				}
				else
				{
					hasOther = true;
				}
			}
			int hexDigitFlag;
			if (!(hasHexLetter || hasDigit))
			{
				hexDigitFlag = 0;
			}
			else
			{
				hexDigitFlag = 1;
			}
			bool hasHexDigit = hexDigitFlag != 0;
			if (hasColonOrPercent)
			{
				// Hex digits plus ':' or '%' only before any zone index, e.g. "fe80::1%3" or
				// "fe80::1%eth0".
				if (hasHexDigit && !hasOther)
				{
					return IPv6;
				}
			}
			if (hasDot)
			{
				if (hasDigit && !hasHexLetter && !hasOther)
				{
					return IPv4;
				}
			}
			// Anything without ':' or '%' counts as a DNS name, including "abc" and the empty
			// string.
			if (!hasColonOrPercent)
			{
				return DNS;
			}
			// Text with ':' or '%' that fits neither IP pattern, e.g. "host:8080".
			return null;
		}
	}
}
