using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <summary>  Type-safe enumeration of the audio quality values that can be sent to the published
/// resource for a session.
/// </summary>
namespace com.obrotro.wing.types
{
	
	/// <summary>
	/// The constructor is private, so only the static instances exist and reference comparison is
	/// enough.
	/// </summary>
	public sealed class AudioQuality
	{
		private System.String name;
		
		public static readonly AudioQuality HIGH;
		public static readonly AudioQuality MEDIUM;
		public static readonly AudioQuality LOW;
		public static readonly AudioQuality OFF;
		static AudioQuality()
		{
			{
				HIGH = new AudioQuality("HIGH");
				MEDIUM = new AudioQuality("MEDIUM");
				LOW = new AudioQuality("LOW");
				OFF = new AudioQuality("OFF");
			}
		}
		
		private AudioQuality(System.String name)
		{
			this.name = null;
			this.name = name;
		}
		
		public override System.String ToString()
		{
			return name;
		}
		
		/// <summary>  Returns the constant for the given text value.  If this string does not correspond to a valid
		/// audio quality constant, returns null.
		/// </summary>
		[JavaFlags(25)]
        public static AudioQuality fromString(System.String str)
		{
			// The match is exact and case-sensitive. A null or unknown string falls through every
			// test and gets null.
			if (StringImpl.equals(HIGH.ToString(), str))
				return HIGH;
			if (StringImpl.equals(MEDIUM.ToString(), str))
				return MEDIUM;
			if (StringImpl.equals(LOW.ToString(), str))
				return LOW;
			if (StringImpl.equals(OFF.ToString(), str))
				return OFF;
			return null;
		}
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
