using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <summary> Base class for application (window) sizes.
/// <p>The units are not considered part of the AppDisplaySize type.  Whether an actual instance
/// should be considered pixels or percentage is determined by the <code>isPixels()</code> and
/// <code>isPercentage()</code> methods.</p>
/// <p>If <code>isPixels()</code> is true, then the return values from the methods
/// <code>getWidth()</code> and <code>getHeight()</code> are in pixels.</p>
/// </summary>
namespace com.obrotro.wing.types{
public abstract partial class AppDisplaySize
	{
		[JavaFlags(58)]
		private sealed partial class PixelsImpl : com.obrotro.wing.types.AppDisplaySize
		{
			/// <summary>
			/// Stored as given, with no range check, so zero or negative sizes pass through
			/// unchanged.
			/// </summary>
			private long width, height;

			public PixelsImpl(long width, long height)
			{
				this.width = width;
				this.height = height;
			}

			public override bool isPixels()
			{
				return true;
			}
			public override long getWidth()
			{
				return width;
			}
			public override long getHeight()
			{
				return height;
			}
			/// <summary>
			/// A pixel size is absolute, so the screen size is ignored and the stored width is
			/// returned.
			/// </summary>
			public override long calcPixelWidth(long screenWidth)
			{
				return width;
			}
			public override long calcPixelHeight(long screenHeight)
			{
				return height;
			}
			/// <summary>
			/// Produces text such as "800x600".
			/// </summary>
			public override System.String ToString()
			{
				return "" + width + "x" + height;
			}
			/// <summary>
			/// Two pixel sizes are equal only if both width and height match; other kinds never
			/// equal a pixel size.
			/// </summary>
			public override bool Equals(System.Object o)
			{
				if (o == null || !(o is PixelsImpl))
					return false;
				PixelsImpl that = (PixelsImpl) o;
				return width == that.width && height == that.height;
			}
			public override int GetHashCode()
			{
				return (int) (width ^ (height << 16));
			}
		}
		[JavaFlags(58)]
		private sealed class PercentageImpl : com.obrotro.wing.types.AppDisplaySize
		{
			private int percentage;

			public PercentageImpl(int percentage)
			{
				this.percentage = percentage;
			}

			public override bool isPercentage()
			{
				return true;
			}
			public override int getPercentage()
			{
				return percentage;
			}
			/// <summary>
			/// The percentage applies to screen area, not length: width = round(sqrt(screenWidth² ×
			/// p/100)). For example, 1024 at 25% gives sqrt(1048576 × 0.25) = 512, so a quarter of
			/// the area is half the width.
			/// </summary>
			public override long calcPixelWidth(long screenWidth)
			{
				double scrWidthAndHeight = screenWidth;
				scrWidthAndHeight *= scrWidthAndHeight;
				double newWidthAndHeight = scrWidthAndHeight * (percentage / 100.0);
				return java.lang.Math.round(java.lang.Math.sqrt(newWidthAndHeight));
			}
			/// <summary>
			/// Same area-based scaling as the width, so 25% of 768 gives 384 and the aspect ratio
			/// is kept.
			/// </summary>
			public override long calcPixelHeight(long screenHeight)
			{
				double scrWidthAndHeight = screenHeight;
				scrWidthAndHeight *= scrWidthAndHeight;
				double newWidthAndHeight = scrWidthAndHeight * (percentage / 100.0);
				return java.lang.Math.round(java.lang.Math.sqrt(newWidthAndHeight));
			}
			/// <summary>
			/// Produces text such as "50%".
			/// </summary>
			public override System.String ToString()
			{
				return "" + percentage + "%";
			}
			public override bool Equals(System.Object o)
			{
				if (o == null || !(o is PercentageImpl))
					return false;
				PercentageImpl that = (PercentageImpl) o;
				return percentage == that.percentage;
			}
			/// <summary>
			/// Equal percentages give equal hash codes, which keeps GetHashCode consistent with
			/// Equals.
			/// </summary>
			public override int GetHashCode()
			{
				return percentage;
			}
		}
		[JavaFlags(58)]
		private sealed class FullScreenImpl : com.obrotro.wing.types.AppDisplaySize
		{
			public override bool isFullScreen()
			{
				return true;
			}
			/// <summary>
			/// Full screen always takes the whole screen, whatever size is passed in.
			/// </summary>
			public override long calcPixelWidth(long screenWidth)
			{
				return screenWidth;
			}
			public override long calcPixelHeight(long screenHeight)
			{
				return screenHeight;
			}
			public override System.String ToString()
			{
				return AppDisplaySize.FULLSCREEN;
			}
			/// <summary>
			/// Any two full-screen instances are equal, so the factory can return a new object on
			/// each call.
			/// </summary>
			public override bool Equals(System.Object o)
			{
				return o != null && o is FullScreenImpl;
			}
			/// <summary>
			/// A fixed hash code, because all full-screen instances are equal.
			/// </summary>
			public override int GetHashCode()
			{
				return 1061497409;
			}
		}
		[JavaFlags(58)]
		private sealed class SeamlessImpl : com.obrotro.wing.types.AppDisplaySize
		{
			public override bool isSeamless()
			{
				return true;
			}
			/// <summary>
			/// Seamless sizes itself to the whole screen, the same as full screen, but the two
			/// never compare equal.
			/// </summary>
			public override long calcPixelWidth(long screenWidth)
			{
				return screenWidth;
			}
			public override long calcPixelHeight(long screenHeight)
			{
				return screenHeight;
			}
			public override System.String ToString()
			{
				return AppDisplaySize.SEAMLESS;
			}
			public override bool Equals(System.Object o)
			{
				return o != null && o is SeamlessImpl;
			}
			public override int GetHashCode()
			{
				return 885468233;
			}
		}


		public const System.String PERCENT = "percent";
		public const System.String PIXELS = "pixels";
		public const System.String FULLSCREEN = "fullscreen";
		public const System.String SEAMLESS = "seamless";


		public abstract long calcPixelWidth(long screenWidth);
		public abstract long calcPixelHeight(long screenHeight);
		public abstract override System.String ToString();
		public abstract override bool Equals(System.Object o);
		public abstract override int GetHashCode();

		/// <summary>
		/// Private so that only the nested kinds can extend this class.
		/// </summary>
		private AppDisplaySize()
		{
		}

		/// <summary> Return a display size that is an explicit number of pixels.</summary>
		public static AppDisplaySize fromPixels(long width, long height)
		{
			return new PixelsImpl(width, height);
		}
		
		/// <summary> Return a display size that is a percentage of the screen size of the publishing
		/// workstation.</summary>
		public static AppDisplaySize fromPercentage(int percentage)
		{
			return new PercentageImpl(percentage);
		}
		
		/// <summary> Return a display size that causes an application to run in full-screen
		/// mode.</summary>
		public static AppDisplaySize fromFullScreen()
		{
			return new FullScreenImpl();
		}
		
		/// <summary> Return a display size that causes an application to run in seamless
		/// mode.<p><i>This instance is present for backwards compatibility.  New code should use 
		/// fromFullScreen but with the AppDisplayOption.SEAMLESS option.</i></p></summary>
		public static AppDisplaySize fromSeamless()
		{
			return new SeamlessImpl();
		}

		/// <summary> Whether this display size specifies that an application will run in full-screen
		/// mode.</summary>
		public virtual bool isFullScreen()
		{
			return false;
		}

		/// <summary> Whether this display size specifies that an application will run in seamless
		/// mode.</summary>
		public virtual bool isSeamless()
		{
			return false;
		}

		/// <summary> Whether this display specification is a number of actual pixels.</summary>
		public virtual bool isPixels()
		{
			return false;
		}
		
		/// <summary> Return the width of this display in pixels.</summary>
		/// <remarks> Only valid if the display specification is of pixels.</remarks>
		/// <returns> 0 if <code>isPixels()</code> is false, otherwise the width.
		/// </returns>
		public virtual long getWidth()
		{
			// The base returns 0 for every non-pixel kind, so check isPixels() before trusting
			// this value.
			return 0;
		}
		
		/// <summary> Return the height of this display in pixels.</summary>
		/// <remarks> Only valid if the display specification is of pixels.</remarks>
		/// <returns> 0 if <code>isPixels()</code> is false, otherwise the height.
		/// </returns>
		public virtual long getHeight()
		{
			return 0;
		}

		/// <summary> Whether this display specification is a percentage value.</summary>
		public virtual bool isPercentage()
		{
			return false;
		}
		
		/// <summary> Return the percentage of the display of the publishing workstation that this
		/// display specification represents.</summary>
		/// <returns> 0 if <code>isPercentage()</code> is false, otherwise the percentage.
		/// </returns>
		public virtual int getPercentage()
		{
			return 0;
		}
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// The J# clone check runs before the shallow copy, so a CloneNotSupportedException can
			// be raised first.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
