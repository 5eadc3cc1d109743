using com.ms.vjsharp.lang;
using java.lang;

namespace com.obrotro.wing.types
{
	/// <summary>
	/// An address type that can be DNS name, an IPv4 type or an IPv6 type. This class
	/// is very useful to detect whether an address is IPv6, IPv4 or a DNS name. In the
	/// case of IPv6 addresses having a zone index, this class will filter them off and
	/// detect the correct IP type.
	/// </summary>
	public class Address
	{
		private string addr;
		private AddressType type;

		/// <summary>
		/// The type is detected from the text and is null when detect() cannot classify it, e.g.
		/// "host:8080".
		/// </summary>
		public Address(string addr)
		{
			this.addr = null;
			this.type = null;
			if (addr == null)
			{
				throw new IllegalArgumentException("address must be non-null");
			}
			this.addr = addr;
			this.type = AddressType.detect(addr);
		}

		/// <summary>
		/// The given type is stored as is, may be null and is not checked against the address.
		/// </summary>
		public Address(string addr, AddressType type)
		{
			this.addr = null;
			this.type = null;
			if (addr == null)
			{
				throw new IllegalArgumentException("address must be non-null");
			}
			this.addr = addr;
			this.type = type;
		}

		/// <summary>
		/// Get the detected or set address type.
		/// </summary>
		/// <returns> the address type
		/// </returns>
		public virtual AddressType getType()
		{
			return type;
		}

		/// <summary>
		/// Get the IP address as a string.
		/// </summary>
		/// <returns> the ip address
		/// </returns>
		public override string ToString()
		{
			// Returns the text exactly as given, with any zone index still in it.
			return addr;
		}
	}
}
