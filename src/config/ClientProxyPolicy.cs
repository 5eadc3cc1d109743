/*
 * Picks the proxy specification for an address by trying rules in the order they were appended and
 * returning the first match's result. When no rule matches, it returns the default, which starts
 * as AUTO.
 */
using System;
using System.Collections;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	using ProxySpecification = com.obrotro.wing.types.ProxySpecification;
	using ProxyType = com.obrotro.wing.types.ProxyType;
	using SimpleProxySpecification = com.obrotro.wing.types.SimpleProxySpecification;
	
	public sealed class ClientProxyPolicy
	{
		private ProxySpecification defaultProxySpec = null;
		private java.util.List rules = null;
		
		public ClientProxyPolicy()
		{
			defaultProxySpec = new SimpleProxySpecification(ProxyType.AUTO);
			rules = new java.util.ArrayList();
		}
		
		public ProxySpecification getDefault()
		{
			return defaultProxySpec;
		}
		
		public void setDefault(ProxySpecification value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("default must be non-null");
			}
			defaultProxySpec = value;
		}
		
		/// <summary>
		/// The live list is returned, so changes made through it alter the rules that evaluate
		/// walks and their order.
		/// </summary>
		public java.util.List getRules()
		{
			return rules;
		}
		
		public void  appendRule(ClientProxyRule rule)
		{
			if (rule == null)
			{
				throw new java.lang.IllegalArgumentException("rule must be non-null");
			}
			this.rules.add(rule);
		}
		
		public ProxySpecification evaluate(System.String address)
		{
			/* Run strings against the rules using the rule::test() method in order.
			*/
			java.util.Iterator it = rules.iterator();
			while (it.hasNext())
			{
				ClientProxyRule rule = (ClientProxyRule) it.next();
				// Null entries can only come in through the list from getRules, since appendRule
				// refuses null; they are skipped, and a rule with no condition never matches.
				if (rule != null && rule.matches(address))
				{
					return rule.getResult();
				}
			}
			// Neither the default nor any rule result can be null, because setDefault and every
			// ClientProxyRule constructor and setter reject or replace null, so evaluate never
			// returns null.
			return defaultProxySpec;
		}

		public System.Object MemberwiseClone()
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
