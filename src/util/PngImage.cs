using System;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// An image with alpha, given as a PNG file. The data are width x height pixels of 4 bytes, in
	/// the order blue, green, red, alpha, rows from the top.
	/// </summary>
	public sealed class PngImage
	{
		private static readonly PngEncoder encoder = new PngEncoder {ColorType = PngColorType.RgbWithAlpha};
		private byte[] data;
		private int width;
		private int height;

		public PngImage(sbyte[] data, int width, int height)
		{
			this.data = (byte[]) (Array) data;
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// The PNG file of the image.
		/// </summary>
		public sbyte[] getBytes()
		{
			return getBytes(width, height);
		}

		/// <summary>
		/// The PNG file of the image scaled to width x height.
		/// </summary>
		public sbyte[] getBytes(int width, int height)
		{
			using (Image<Bgra32> image = Image.LoadPixelData<Bgra32>(data, this.width, this.height))
			using (System.IO.MemoryStream png = new System.IO.MemoryStream())
			{
				if (width != this.width || height != this.height)
				{
					image.Mutate(ctx => ctx.Resize(width, height));
				}
				image.SaveAsPng(png, encoder);
				return (sbyte[]) (Array) png.ToArray();
			}
		}
	}
}
