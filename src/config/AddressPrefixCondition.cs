/*
 * Tests address strings against a fixed prefix without regard to letter case, as an
 * AddressCondition; Equals and GetHashCode follow the same case-insensitive rule, so conditions
 * differing only in case compare equal.
 */
namespace com.obrotro.wing.config
{
	using System;

	[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/config/AddressCondition;")]
	[Obsolete("This class has limited value in ADM configurations. PLease see AndsCondition, OrCondition and the constructors in the Config.Onfig class that take Predicate parameters for alternative ways to combine Conditions.", false)]
	public sealed class AddressPrefixCondition : AddressCondition
	{
		private System.String prefix;

		/// <summary>
		/// Rejects a null prefix, so the other members can use prefix without a null check; an
		/// empty prefix is allowed.
		/// </summary>
		public AddressPrefixCondition(System.String value_)
		{
			this.prefix = null;
            if (value_ == null)
            {
                throw new java.lang.IllegalArgumentException("Address prefixes must be non-null");
            }
            this.prefix = value_;
		}
		public System.String getPrefix()
		{
			return prefix;
		}
		public bool test(System.String address)
		{
			// A null address never matches, even when the prefix is empty.
			if (address == null)
			{
				return false;
			}
			// An empty prefix matches every non-null address.
			if (com.ms.vjsharp.lang.StringImpl.length(prefix) == 0)
			{
				return true;
			}
			// Both sides are upper-cased, so prefix "ab" matches "ABC-1" and "abc-1".
			return com.ms.vjsharp.lang.StringImpl.startsWith(com.ms.vjsharp.lang.StringImpl.toUpperCase(address), com.ms.vjsharp.lang.StringImpl.toUpperCase(prefix));
		}

		public override System.String ToString()
		{
			return prefix;
		}

		public override bool Equals(System.Object o)
		{
			if (o == null || !(o is com.obrotro.wing.config.AddressPrefixCondition))
			{
				return false;
			}
			com.obrotro.wing.config.AddressPrefixCondition apc = (com.obrotro.wing.config.AddressPrefixCondition)o;
			return com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(prefix, apc.prefix);
		}

		public override int GetHashCode()
		{
			// Hashing the upper-cased prefix gives "ab" and "AB", which Equals treats as equal,
			// the same hash.
			return com.ms.vjsharp.lang.StringImpl.hashCode(com.ms.vjsharp.lang.StringImpl.toUpperCase(prefix));
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone((System.Object)this);
			return base.MemberwiseClone();
		}
	}
}
