/*
 * Wraps a square 32-bit icon's raw data and serves it as PNG. The constructor copies the data and
 * builds a PngImage of size by size from it. On their first call, getImage and getSmallImage ask
 * that image for full-size and 16×16 PNG bytes, and they keep the result for later calls. Equality
 * and the hash code go by the raw data only, so two icons with the same bytes match whatever
 * images they have cached.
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
	public sealed class Icon32Bpp
		: Icon
	{
		private sbyte[] pnData;
		private sbyte[] png;
		private sbyte[] smallPng;
		private int size;
		
		private int hashCode;
		private bool computedHashCode;
		private PngImage pngImage;
		
		public Icon32Bpp(sbyte[] pnData, int size)
		{
			// The copy is what Equals and the cached hash see, so later changes to the caller's
			// own array do not reach them.
			this.pnData = (sbyte[]) pnData.Clone();
			this.size = size;
			pngImage = new PngImage(this.pnData, size, size);
		}
		
		public int getSize()
		{
			return size;
		}
		public int getColorDepth()
		{
			return 32;
		}
		
		public sbyte[] getImage()
		{
			if (png == null)
			{
				png = pngImage.getBytes();
			}
			return png;
		}
		
		public System.String getImageMimeType()
		{
			return "image/png";
		}
		
		public sbyte[] getSmallImage()
		{
			if (smallPng == null)
			{
				smallPng = pngImage.getBytes(16, 16);
			}
			return smallPng;
		}
		
		public sbyte[] getRawBytes()
		{
			return pnData;
		}
		
		public override bool Equals(System.Object toComp)
		{
			// We can only compare against Icon32Bpp objects
			if (toComp == null || !(toComp is Icon32Bpp))
				return false;
			return CtxArrays.equals(pnData, ((Icon32Bpp) toComp).pnData);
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
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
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
