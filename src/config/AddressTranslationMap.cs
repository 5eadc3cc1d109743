/*
 * Maps an internal service address to an external one through an ordered list of translation
 * rules. The first rule that matches decides the result, and if no rule matches, the address is
 * returned unchanged.
 */
using System;
using System.Collections;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	using ServiceAddress = com.obrotro.wing.types.ServiceAddress;
	using Strings = com.obrotro.wing.util.Strings;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/config/ConnectionRoute;")]
	public class AddressTranslationMap : ConnectionRoute
	{
		private java.util.List rules;
		
		public AddressTranslationMap()
		{
			rules = new java.util.ArrayList();
		}
		
		/// <summary>
		/// Returns the live list rather than a copy, so items added or removed through it change
		/// what evaluate sees.
		/// </summary>
		public virtual java.util.List getRules()
		{
			return rules;
		}
		
		public virtual void appendRule(AddressTranslationRule rule)
		{
			if (rule == null)
			{
				throw new java.lang.IllegalArgumentException("rules must be non-null");
			}
			this.rules.add(rule);
		}
		
		public virtual ServiceAddress evaluate(ServiceAddress internalAddress, int defaultPort)
		{
			System.String internalHost = internalAddress.getHost();
			int internalPort = internalAddress.getPort();
			// A port of 0 is replaced by defaultPort only for matching; the external-port fallback
			// below still uses the port exactly as given.
			if (internalPort == 0)
			{
				internalPort = defaultPort;
			}
			ServiceAddress internalAddressWithDefaultPort = new ServiceAddress(internalHost, internalPort);
			
			java.util.Iterator it = rules.iterator();
			while (it.hasNext())
			{
				AddressTranslationRule r = (AddressTranslationRule) it.next();
				if (r.matches(internalAddressWithDefaultPort))
				{
					System.String externalHost = r.getExternalAddress().getHost();
					int externalPort = r.getExternalAddress().getPort();
					if (Strings.equals(externalHost, ServiceAddress.HOST_UNSPECIFIED))
					{
						externalHost = internalAddress.getHost();
					}
					if (externalPort == 0)
					{
						externalPort = internalAddress.getPort();
					}
					// Example: internal (app, 0), default 443, and a rule from (unspecified, 443)
					// to (gw, 0); the rule matches on 443, and the result is (gw, 0) because the
					// fallback takes internalAddress's own port.
					return new ServiceAddress(externalHost, externalPort);
				}
			}
			
			return internalAddress;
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
