using System;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// An image given as a GIF file; pixels with no alpha are transparent.
	/// </summary>
	public sealed class GifImage
	{
		private byte[] gif;

		/// <summary>
		/// Encodes the image; the caller still owns it.
		/// </summary>
		internal GifImage(Image<Rgba32> image)
		{
			using (System.IO.MemoryStream file = new System.IO.MemoryStream())
			{
				image.SaveAsGif(file);
				gif = file.ToArray();
			}
		}

		/// <summary>
		/// The GIF file of the image.
		/// </summary>
		public sbyte[] getBytes()
		{
			return (sbyte[]) (Array) gif;
		}
	}
}
