/*
 * Builds a small icon bitmap and a 32-bit pixel array and converts them through Icon4Bpp and
 * Icon32Bpp. ImageSharp then decodes the resulting GIF and PNG to check the size, colour and
 * transparency of the full and 16-pixel images, and equality is checked too.
 */
using System;
using com.obrotro.wing;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;

public class IconTests
{
	/// <summary>A 32 x 32 4-bit icon, red but for its transparent top-left pixel.</summary>
	private static sbyte[] redIcon()
	{
		// A 40-byte header, 16 four-byte palette entries, 32 rows of 16 bytes at two pixels a
		// byte, then 32 rows of 4 mask bytes: 744 bytes in all.
		byte[] data = new byte[40 + 16 * 4 + 32 * 16 + 32 * 4];
		BitConverter.GetBytes(40).CopyTo(data, 0);
		BitConverter.GetBytes(32).CopyTo(data, 4);
		BitConverter.GetBytes(64).CopyTo(data, 8);
		data[12] = 1;
		data[14] = 4;
		data[40 + 4 + 2] = 255;
		// Pixels start at 104, after the header and palette. 0x11 sets both pixels of each byte to
		// palette entry 1, the one given 255 above.
		for (int i = 104; i < 104 + 32 * 16; i++)
		{
			data[i] = 0x11;
		}
		// Rows are stored bottom up, so the last mask row is the image's top row and 0x80 marks
		// its first pixel.
		data[104 + 32 * 16 + 31 * 4] = 0x80;
		return (sbyte[]) (Array) data;
	}

	private static Image<Rgba32> load(sbyte[] file)
	{
		return Image.Load<Rgba32>((byte[]) (Array) file);
	}

	[Fact]
	public void FourBitIconIsGivenAsGifWithItsTransparency()
	{
		Icon4Bpp icon = new Icon4Bpp(redIcon(), 32);
		Assert.Equal("image/gif", icon.getImageMimeType());
		Assert.Equal("GIF8", System.Text.Encoding.ASCII.GetString((byte[]) (Array) icon.getImage(), 0, 4));
		foreach ((sbyte[] gif, int size) in new[] {(icon.getImage(), 32), (icon.getSmallImage(), 16)})
		{
			using (Image<Rgba32> image = load(gif))
			{
				Assert.Equal(size, image.Width);
				Assert.Equal(size, image.Height);
				Assert.Equal(0, image[0, 0].A);
				Assert.Equal(new Rgba32(255, 0, 0), image[1, 0]);
				Assert.Equal(new Rgba32(255, 0, 0), image[0, size - 1]);
			}
		}
		Assert.Equal(new Icon4Bpp(redIcon(), 16), icon);
		Assert.Equal(new Icon4Bpp(redIcon(), 16).GetHashCode(), icon.GetHashCode());
		// A buffer cut to 200 bytes is refused when the image is made, not at construction.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new Icon4Bpp(redIcon()[..200], 32).getImage());
	}

	[Fact]
	public void ThirtyTwoBitIconIsGivenAsPngWithAlpha()
	{
		byte[] pixels = new byte[32 * 32 * 4];
		for (int i = 0; i < pixels.Length; i += 4)
		{
			pixels[i + 1] = 255;
			pixels[i + 3] = 255;
		}
		// Pixels are stored blue, green, red, alpha, so every pixel is opaque green and the first
		// becomes blue at alpha 128.
		pixels[0] = 255;
		pixels[1] = 0;
		pixels[3] = 128;
		Icon32Bpp icon = new Icon32Bpp((sbyte[]) (Array) pixels, 32);
		using (Image<Rgba32> image = load(icon.getImage()))
		{
			Assert.Equal(32, image.Width);
			Assert.Equal(new Rgba32(0, 0, 255, 128), image[0, 0]);
			Assert.Equal(new Rgba32(0, 255, 0, 255), image[31, 31]);
		}
		using (Image<Rgba32> small = load(icon.getSmallImage()))
		{
			Assert.Equal(16, small.Width);
			Assert.Equal(16, small.Height);
			Assert.Equal(new Rgba32(0, 255, 0, 255), small[15, 15]);
		}
		Icon32Bpp same = new Icon32Bpp((sbyte[]) (Array) pixels, 32);
		Assert.Equal(same, icon);
		Assert.Equal(same.GetHashCode(), icon.GetHashCode());
		pixels[5] = 1;
		Assert.NotEqual(new Icon32Bpp((sbyte[]) (Array) pixels, 32), icon);
	}
}
