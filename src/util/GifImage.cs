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
		private Image<Rgba32> image;

		internal GifImage(Image<Rgba32> image)
		{
			this.image = image;
		}

		/// <summary>
		/// The GIF file of the image.
		/// </summary>
		public sbyte[] getBytes()
		{
			using (System.IO.MemoryStream gif = new System.IO.MemoryStream())
			{
				image.SaveAsGif(gif);
				return (sbyte[]) (Array) gif.ToArray();
			}
		}
	}
}
