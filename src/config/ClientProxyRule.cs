/*
 * Pairs an optional address condition with the non-null proxy specification chosen when that
 * condition holds. ClientProxyPolicy asks each rule in turn through matches and takes getResult
 * from the first rule that says yes.
 */
using System;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	using ProxySpecification = com.obrotro.wing.types.ProxySpecification;
	using ProxyType = com.obrotro.wing.types.ProxyType;
	using SimpleProxySpecification = com.obrotro.wing.types.SimpleProxySpecification;
	
	public sealed class ClientProxyRule
	{
		private AddressCondition condition = null;
		private ProxySpecification result = null;
		
		/// <summary>
		/// Starts with no condition, so the rule matches nothing until setCondition is called; the
		/// result starts as AUTO.
		/// </summary>
		public ClientProxyRule()
		{
			condition = null;
			result = new SimpleProxySpecification(ProxyType.AUTO);
		}
		
		/// <summary>
		/// The condition may be null here, which gives a rule that never matches; only the result
		/// is checked.
		/// </summary>
		public ClientProxyRule(AddressCondition condition, ProxySpecification result)
		{
			if (result == null)
			{
				throw new java.lang.IllegalArgumentException("The result must be non-null");
			}
			this.condition = condition;
			this.result = result;
		}
		
		public AddressCondition getCondition()
		{
			return condition;
		}
		
		public void  setCondition(AddressCondition value)
		{
			condition = value;
		}
		
		public ProxySpecification getResult()
		{
			return result;
		}
		
		public void setResult(ProxySpecification value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("ClientProxyRule result must be non-null");
			}
			result = value;
		}
		
		public bool matches(System.String toTest)
		{
			if (condition == null)
			{
				return false;
			}
			return condition.test(toTest);
		}

		public override System.Boolean Equals(System.Object toComp)
		{
			if (toComp == null || !(toComp is ClientProxyRule))
			{
				return false;
			}
			
			ClientProxyRule c = (ClientProxyRule) toComp;
			
			// Two null conditions count as equal, and result.Equals never runs on a null receiver
			// because result is kept non-null.
			bool answer = ((condition == null
				? (c.condition == null ? true : false)
				: condition.Equals(c.condition)) && result.Equals(c.result));
			
			return answer;
		}
		
		public override int GetHashCode()
		{
			// A null condition adds nothing to the hash, which fits the rule above that treats two
			// null conditions as equal, so equal rules still hash alike.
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
