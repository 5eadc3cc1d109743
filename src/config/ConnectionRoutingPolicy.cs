/*
 * Chooses a connection route for an address by testing each rule's condition in append order and
 * returning the first match's route. When none match, it falls back to a default that starts as
 * SimpleConnectionRoute(false).
 */
using System;
using System.Collections;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	public sealed class ConnectionRoutingPolicy
	{
		private ConnectionRoute defaultRoute = null;
		private java.util.List rules = null;
		
		public ConnectionRoutingPolicy()
		{
			defaultRoute = new SimpleConnectionRoute(false);
			rules = new java.util.ArrayList();
		}
		
		public ConnectionRoute getDefault()
		{
			return defaultRoute;
		}
		
		/// <summary>
		/// Null is refused so that evaluate's fallback always has a route to return.
		/// </summary>
		public void setDefault(ConnectionRoute value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Cannot have null default route");
			}
			defaultRoute = value;
		}
		
		public java.util.List getRules()
		{
			return rules;
		}
		
		public void appendRule(ConnectionRoutingRule rule)
		{
			if (rule == null)
			{
				throw new java.lang.IllegalArgumentException("Cannot append a null rule");
			}
			this.rules.add(rule);
		}
		
		public ConnectionRoute evaluate(System.String address)
		{
			java.util.Iterator it = rules.iterator();
			while (it.hasNext())
			{
				ConnectionRoutingRule r = (ConnectionRoutingRule) it.next();
				// The condition is called directly, without the null check ClientProxyPolicy
				// makes, so each rule here needs a condition set before evaluate runs.
				if (r.getCondition().test(address))
				{
					return r.getResult();
				}
			}
			return defaultRoute;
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
