/*
 * Wraps a square 4-bit icon's raw data and serves it as GIF. Nothing is decoded at construction.
 * On their first call, getImage and getSmallImage each build a PNIcon from the copied data and
 * convert it to GIF bytes, the small one through smallIcon first. Each then keeps its result for
 * later calls. Equality and the hash code go by the raw data only, so cached images play no part
 * in them.
 */
using System;
using com.obrotro.wing.util;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.obrotro.wing
{
	[
        JavaInterfaces("1;com/obrotro/wing/Icon;")
    ]
	public sealed class Icon4Bpp
		: Icon
	{
		private sbyte[] pnData;
		private sbyte[] gif;
		private sbyte[] smallGif;
		private int size;
		
		private int hashCode;
		private bool computedHashCode;
		
		public Icon4Bpp(sbyte[] pnData, int size)
		{
			// The copy is what Equals and the cached hash see, so later changes to the caller's
			// own array do not reach them.
			this.pnData = (sbyte[]) pnData.Clone();
			this.size = size;
		}
		
		public int getSize()
		{
			return size;
		}
		
		public int getColorDepth()
		{
			return 4;
		}
		
		public sbyte[] getImage()
		{
			if (gif == null)
			{
				PNIcon icon = new PNIcon(pnData);
				gif = icon.toGif().getBytes();
			}
			return gif;
		}
		
		public System.String getImageMimeType()
		{
			return "image/gif";
		}
		
		public sbyte[] getSmallImage()
		{
			if (smallGif == null)
			{
				PNIcon icon = new PNIcon(pnData);
				smallGif = icon.smallIcon().toGif().getBytes();
			}
			return smallGif;
		}
		
		public sbyte[] getRawBytes()
		{
			return pnData;
		}
		
		public override bool Equals(System.Object toComp)
		{
			// We can only compare against Icon4Bpp objects
			if (toComp == null || !(toComp is Icon4Bpp))
				return false;
			return CtxArrays.equals(pnData, ((Icon4Bpp) toComp).pnData);
		}
		
		/// <summary>
		/// Computed once, over the raw data as Equals compares them.
		/// </summary>
		public override int GetHashCode()
		{
			// A separate flag marks the cache, because a computed hash of zero is a valid result.
			if (!computedHashCode)
			{
				hashCode = CtxArrays.hashCode(pnData);
				computedHashCode = true;
			}
			return hashCode;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
