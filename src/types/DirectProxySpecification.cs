using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> Specification of a direct (bypass an in-network proxy) SOCKS or HTTPS proxy
/// configuration.  The type and proxy address a specified when an instance of this class is
/// constructed.
/// </summary>
/// <seealso cref="ConnectionSpecification.setProxy()">
/// </seealso>
/// <seealso cref="ConnectionSpecification.getProxy()">
/// </seealso>
/// <seealso cref="ProxySpecification">
/// </seealso>
namespace com.obrotro.wing.types
{
	
	
	[JavaInterfaces("1;com/obrotro/wing/types/ProxySpecification;")]
	public sealed class DirectProxySpecification:ProxySpecification
	{
		private ProxyType type;
		private ServiceAddress address;
		
		/// <summary>  Construct a new direct proxy specification.
		/// </summary>
		/// <param name="type">the type of the proxy
		/// </param>
		/// <param name="address">the address of the proxy
		/// @throws IllegalArgumentException if the proxy type is not a direct-type
		/// @throws IllegalArgumentException if the proxy address is null
		/// </param>
		public DirectProxySpecification(ProxyType type, ServiceAddress address)
		{
			// Defaults are set before validation. If validation throws, the object is never handed
			// out.
			this.type = ProxyType.SOCKS;
			this.address = null;
			// Only SOCKS and HTTPS are accepted as direct proxy types. Both require an address.
			if (type == ProxyType.SOCKS || type == ProxyType.HTTPS)
				{
					if (address == null)
						{
							throw new java.lang.IllegalArgumentException("No address specified for proxy type " + type);
						}
				}
			else
				{
					throw new java.lang.IllegalArgumentException("Unrecognised proxy type " + type);
				}
			this.type = type;
			this.address = address;
		}
		
		/// <summary>  Returns the type of this proxy specification.
		/// </summary>
		/// <returns> the proxy type
		/// </returns>
		public ProxyType getType()
		{
			return type;
		}
		
		/// <summary>  Returns the address of the proxy to direct connections via.
		/// </summary>
		/// <returns> the proxy address
		/// </returns>
		public ServiceAddress getAddress()
		{
			return address;
		}
		public override bool Equals(System.Object toComp)
		{
			if (toComp == null || !(toComp is DirectProxySpecification))
				{
					return false;
				}
			DirectProxySpecification that = (DirectProxySpecification) toComp;
			// The address is never null here, because the constructor rejects null.
			return address.Equals(that.address) && type == that.type;
		}
		
		/// <summary>
		/// XORs the address and type hashes, covering the same two fields as Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			if (address != null)
			{
				result = result ^ address.GetHashCode();
			}
			result = result ^ (((object) type is System.String)?StringImpl.hashCode((System.String) (object) type):ObjectImpl.hashCode(type));
			return result;
		}
		
		/// <summary>
		/// Gives the type followed by the address in parentheses.
		/// </summary>
		public override System.String ToString()
		{
			return type + "(" + address + ")";
		}
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
