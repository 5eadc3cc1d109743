using System;
using System.Buffers.Binary;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// A 4-bit Windows icon image, as one image of an .ico file holds it: a BITMAPINFOHEADER
	/// (little-endian, its height twice the icon's), 16 palette entries of blue, green, red and a
	/// zero byte, the colour bits (4 bits a pixel) and then the AND mask (1 bit a pixel, set where
	/// the icon is transparent); rows are from the bottom, each padded to 4 bytes.
	/// </summary>
	public sealed class PNIcon
	{
		private const int HEADER_SIZE = 40;
		private const int PALETTE_SIZE = 16;
		private Rgba32[] palette;
		/// <summary>
		/// The palette index of each pixel and whether it is transparent, rows from the top.
		/// </summary>
		private int[,] colors;
		private bool[,] transparent;

		public PNIcon(sbyte[] data)
		{
			byte[] bytes = (byte[]) (Array) data;
			if (bytes.Length < HEADER_SIZE)
			{
				throw new java.lang.IllegalArgumentException("Icon data too short for its header");
			}
			int width = BinaryPrimitives.ReadInt32LittleEndian(bytes.AsSpan(4));
			int height = BinaryPrimitives.ReadInt32LittleEndian(bytes.AsSpan(8)) / 2;
			long colorStride = ((long) width * 4 + 31) / 32 * 4;
			long maskStride = ((long) width + 31) / 32 * 4;
			long colorStart = HEADER_SIZE + PALETTE_SIZE * 4;
			long maskStart = colorStart + colorStride * height;
			if (width <= 0 || height <= 0 || maskStart + maskStride * height > bytes.Length)
			{
				throw new java.lang.IllegalArgumentException("Icon data too short for a " + width + "x" + height + " icon");
			}
			palette = new Rgba32[PALETTE_SIZE];
			for (int i = 0; i < PALETTE_SIZE; i++)
			{
				int entry = HEADER_SIZE + i * 4;
				palette[i] = new Rgba32(bytes[entry + 2], bytes[entry + 1], bytes[entry]);
			}
			colors = new int[height, width];
			transparent = new bool[height, width];
			for (int y = 0; y < height; y++)
			{
				long colorRow = colorStart + (height - 1 - y) * colorStride;
				long maskRow = maskStart + (height - 1 - y) * maskStride;
				for (int x = 0; x < width; x++)
				{
					colors[y, x] = (bytes[colorRow + x / 2] >> (x % 2 == 0 ? 4 : 0)) & 0xF;
					transparent[y, x] = (bytes[maskRow + x / 8] & (0x80 >> (x % 8))) != 0;
				}
			}
		}

		private PNIcon(Rgba32[] palette, int[,] colors, bool[,] transparent)
		{
			this.palette = palette;
			this.colors = colors;
			this.transparent = transparent;
		}

		/// <summary>
		/// The icon as a GIF image, transparent where the mask is set.
		/// </summary>
		public GifImage toGif()
		{
			using (Image<Rgba32> image = new Image<Rgba32>(colors.GetLength(1), colors.GetLength(0)))
			{
				for (int y = 0; y < image.Height; y++)
				{
					for (int x = 0; x < image.Width; x++)
					{
						image[x, y] = transparent[y, x] ? new Rgba32(0, 0, 0, 0) : palette[colors[y, x]];
					}
				}
				return new GifImage(image);
			}
		}

		/// <summary>
		/// The same icon scaled to 16 x 16, each pixel taken from the nearest one of this icon.
		/// </summary>
		public PNIcon smallIcon()
		{
			const int SMALL = 16;
			int[,] smallColors = new int[SMALL, SMALL];
			bool[,] smallTransparent = new bool[SMALL, SMALL];
			for (int y = 0; y < SMALL; y++)
			{
				int fromY = y * colors.GetLength(0) / SMALL;
				for (int x = 0; x < SMALL; x++)
				{
					int fromX = x * colors.GetLength(1) / SMALL;
					smallColors[y, x] = colors[fromY, fromX];
					smallTransparent[y, x] = transparent[fromY, fromX];
				}
			}
			return new PNIcon(palette, smallColors, smallTransparent);
		}
	}
}
