/*
 * Tests whether an address string lies in a subnet by ANDing both the address and the stored
 * subnet with the same mask and comparing the results. Each instance holds either an IPv4Address
 * pair or a java.net.InetAddress pair, depending on which constructor built it. ToString, Equals,
 * GetHashCode and test each branch on whether subnetIPv4 is null to choose the pair they use.
 */
using System;

namespace com.obrotro.wing.config
{
	using IPv4Address = com.obrotro.wing.types.IPv4Address;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/config/AddressCondition;")]
	public sealed partial class AddressMaskCondition : AddressCondition
	{
		/// <summary>
		/// Exactly one of the two field pairs is set, because each constructor fills one pair and
		/// rejects null arguments; a null subnetIPv4 marks the InetAddress pair as the one in use.
		/// </summary>
		private java.net.InetAddress subnetLegacy = null;
		private IPv4Address subnetIPv4 = null;
		private java.net.InetAddress maskLegacy = null;
		private IPv4Address maskIPv4 = null;
		
		public AddressMaskCondition(java.net.InetAddress subnet, java.net.InetAddress mask)
		{
			if (subnet == null)
			{
				throw new java.lang.IllegalArgumentException("subnet must be non-null");
			}
			if (mask == null)
			{
				throw new java.lang.IllegalArgumentException("mask must be non-null");
			}
			// Equal byte lengths let maskByteArray read the mask at every position of the subnet,
			// so an IPv4 subnet given with an IPv6 mask is refused here.
			if (subnet.getAddress().Length != mask.getAddress().Length)
			{
				throw new java.lang.IllegalArgumentException("subnet and mask must be same length (in bytes)");
			}
			this.subnetLegacy = subnet;
			this.maskLegacy = mask;
		}
		
		public AddressMaskCondition(IPv4Address subnet, IPv4Address mask)
		{
			if (subnet == null)
			{
				throw new java.lang.IllegalArgumentException("subnet must be non-null");
			}
			if (mask == null)
			{
				throw new java.lang.IllegalArgumentException("mask must be non-null");
			}
			
			this.subnetIPv4 = subnet;
			this.maskIPv4 = mask;
		}

		public override System.String ToString()
		{
			if (subnetIPv4 == null)
			{
				return subnetLegacy.getHostAddress() + "/" + maskLegacy.getHostAddress();
			}
			return subnetIPv4.ToString() + "/" + maskIPv4.ToString();
		}

		public  override bool Equals(System.Object o)
		{
			if (o == null || !(o is AddressMaskCondition))
			{
				return false;
			}
			
			AddressMaskCondition amc = (AddressMaskCondition) o;
			
			if (this.subnetIPv4 == null)
			{
				return (this.subnetLegacy.Equals(amc.subnetLegacy) && this.maskLegacy.Equals(amc.maskLegacy));
			}
			return (this.subnetIPv4.Equals(amc.subnetIPv4) && this.maskIPv4.Equals(amc.maskIPv4));
			
		}
		
		public override int GetHashCode()
		{
			if (subnetIPv4 == null)
			{
				return this.subnetLegacy.GetHashCode() ^ this.maskLegacy.GetHashCode();
			}
			return this.subnetIPv4.GetHashCode() ^ this.maskIPv4.GetHashCode();
		}
		
		/// <summary>
		/// False for a null address or one that can't be read, and for one whose length differs
		/// from the mask's.
		/// </summary>
		public bool test(System.String address)
		{
			if (address == null)
			{
				return false;
			}
			if (subnetIPv4 != null)
			{
				IPv4Address ipv4 = IPv4Address.fromString(address);
				return ipv4 != null && ipv4.mask(maskIPv4).Equals(subnetIPv4.mask(maskIPv4));
			}
			sbyte[] data;
			try
			{
				// getByName also accepts host names and resolves them, so a name can match through
				// its resolved address; a failed lookup counts as no match.
				data = java.net.InetAddress.getByName(address).getAddress();
			}
			catch (java.net.UnknownHostException)
			{
				return false;
			}
			sbyte[] mask = maskLegacy.getAddress();
			// The length check runs first, so a 16-byte address tested against a 4-byte mask
			// returns false before maskByteArray could read past the end of the mask.
			return data.Length == mask.Length && equalsByteArray(maskByteArray(data, mask), maskByteArray(subnetLegacy.getAddress(), mask));
		}
		
		private sbyte[] maskByteArray(sbyte[] data, sbyte[] mask)
		{
			sbyte[] newbytes = new sbyte[data.Length];
			
			for (int i = 0; i < data.Length; i++)
			{
				newbytes[i] = (sbyte) (data[i] & mask[i]);
			}
			
			return newbytes;
		}
		
		/// <summary>
		/// Arrays of different length are unequal without entering the loop; otherwise the loop
		/// stops at the first byte that differs.
		/// </summary>
		private bool equalsByteArray(sbyte[] a, sbyte[] b)
		{
			bool result = (a.Length == b.Length);
			for (int i = 0; result && i < a.Length; i++)
			{
				result = (a[i] == b[i]);
			}
			return result;
		}

		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
