/*
 * Pairs an address condition with the route that ConnectionRoutingPolicy returns when that
 * condition's test succeeds.
 */
using System;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	public sealed class ConnectionRoutingRule
	{
		private AddressCondition condition = null;
		private ConnectionRoute result = null;
		
		/// <summary>
		/// A new rule has no condition and a SimpleConnectionRoute(false) result, so setCondition
		/// must be called before the policy evaluates it.
		/// </summary>
		public ConnectionRoutingRule()
		{
			condition = null;
			result = new SimpleConnectionRoute(false);
		}
		
		public AddressCondition getCondition()
		{
			return condition;
		}
		
		public void setCondition(AddressCondition value)
		{
			condition = value;
		}
		
		public ConnectionRoute getResult()
		{
			return result;
		}
		
		public void setResult(ConnectionRoute value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("ConnectionRoutingRule result must be non-null");
			}
			result = value;
		}

		public override System.Boolean Equals(System.Object toComp)
		{
			if (toComp == null || !(toComp is ConnectionRoutingRule))
			{
				return false;
			}
			
			ConnectionRoutingRule c = (ConnectionRoutingRule) toComp;
			
			// Null conditions compare equal to each other, and result is never null because the
			// constructor and setResult keep it set.
			bool answer = ((condition == null
				? (c.condition == null ? true : false)
				: condition.Equals(c.condition)) && result.Equals(c.result));
			
			return answer;
		}
		
		public override int GetHashCode()
		{
			// A null condition contributes 0, which fits the Equals rule that treats two null
			// conditions as equal.
			int hashResult = 0;
			if (condition != null)
			{
				hashResult = hashResult ^ condition.GetHashCode();
			}
			return hashResult ^ result.GetHashCode();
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
