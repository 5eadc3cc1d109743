using System;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	using ServiceAddress = com.obrotro.wing.types.ServiceAddress;
	using Strings = com.obrotro.wing.util.Strings;
	
	/// <summary>
	/// Maps one internal service address to an external one. Both addresses stay non-null through
	/// the constructor and setters.
	/// </summary>
	public class AddressTranslationRule
	{
		private ServiceAddress internalAddress = null;
		private ServiceAddress externalAddress = null;
		
		public AddressTranslationRule(ServiceAddress internalAddress, ServiceAddress externalAddress)
		{
			if (internalAddress == null)
			{
				throw new java.lang.IllegalArgumentException("internal address must be non-null");
			}
			if (externalAddress == null)
			{
				throw new java.lang.IllegalArgumentException("external address must be non-null");
			}
			this.internalAddress = internalAddress;
			this.externalAddress = externalAddress;
		}
		
		public virtual ServiceAddress getInternalAddress()
		{
			return internalAddress;
		}
		
		public virtual void setInternalAddress(ServiceAddress value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("internal address must be non-null");
			}
			internalAddress = value;
		}
		
		public virtual ServiceAddress getExternalAddress()
		{
			return externalAddress;
		}
		
		public virtual void setExternalAddress(ServiceAddress value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("external address must be non-null");
			}
			externalAddress = value;
		}
		
		/// <summary>
		/// does the supplied service address match one described by this rule?
		/// </summary>
		/// <param name="toTest">The address which we wish to test for matching</param>
		/// <returns>True if the supplied address is to be translated</returns>
		/// <remarks>Host strings match ignoring case, port numbers match exactly.  
		/// Translation rule with null port numbers or host fields matches with any
		/// port number or host respectively.</remarks>
		public virtual bool matches(ServiceAddress toTest)
		{
			bool portMatches = false;
			// Port 0 on the rule acts as a wildcard for any port.
			if (internalAddress.getPort() == 0)
			{
				portMatches = true;
			}
			else
			{
				portMatches = (internalAddress.getPort() == toTest.getPort());
			}
			
			bool hostMatches = false;
			// The HOST_UNSPECIFIED host on the rule acts as a wildcard for any host.
			if (Strings.equals(internalAddress.getHost(), ServiceAddress.HOST_UNSPECIFIED))
			{
				hostMatches = true;
			}
			else
			{
				// Hosts compare case-insensitively, so "Server1" matches "SERVER1"; ports must
				// match exactly.
				hostMatches = internalAddress.getHost().Equals(toTest.getHost(), StringComparison.OrdinalIgnoreCase);
			}
			
			return (portMatches && hostMatches);
		}

		/// <summary>
		/// Compare for address equivalence
		/// </summary>
		/// <param name="toCompare">The object to compare to.</param>
		/// <returns>true if addresses are the same</returns>
		public override System.Boolean Equals(System.Object toCompare)
		{
			if (toCompare == null || !(toCompare is AddressTranslationRule))
			{
				return false;
			}
			
			AddressTranslationRule rule = (AddressTranslationRule) toCompare;
			
			// Equality needs both addresses to match. Two rules with the same internal address but
			// different external addresses are unequal even though they match the same input.
			bool answer = (this.internalAddress.Equals(rule.internalAddress) && this.externalAddress.Equals(rule.externalAddress));
			
			return answer;
		}
		
		/// <summary>
		/// hashCode implementation for address translation rules
		/// </summary>
		public override int GetHashCode()
		{
			return this.internalAddress.GetHashCode() ^ this.externalAddress.GetHashCode();
		}

		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
