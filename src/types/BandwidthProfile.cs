using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <summary> A type-safe enumeration of special bandwidth profile values.
/// <p>The values of this type correspond to the predefined bandwidth settings built into the
/// clients.</p>
/// </summary>
namespace com.obrotro.wing.types
{
	
	/// <summary>
	/// The constructor is private, so the four static profiles are the only instances.
	/// </summary>
	public sealed class BandwidthProfile
	{
		private System.String name;
		
		/// <summary> Bandwidth that simulates a connection-speed limit that would be imposed by a
		/// T1 line.</summary>
		public static readonly BandwidthProfile HIGH;
		
		/// <summary> Bandwidth that simulates a connection-speed limit that would be imposed by a
		/// 128 Kb ISDN line.</summary>
		public static readonly BandwidthProfile MED_HIGH;
		
		/// <summary> Bandwidth that simulates a connection-speed limit that would be imposed by a
		/// 56 Kb line.</summary>
		public static readonly BandwidthProfile MEDIUM;
		
		/// <summary> Bandwidth that simulates a connection-speed limit that would be imposed by a
		/// 14.4 Kb line.</summary>
		public static readonly BandwidthProfile LOW;
		static BandwidthProfile()
		{
			{
				HIGH = new BandwidthProfile("High");
				MED_HIGH = new BandwidthProfile("MediumHigh");
				MEDIUM = new BandwidthProfile("Medium");
				LOW = new BandwidthProfile("Low");
			}
		}
		

        private BandwidthProfile(System.String name)
		{
			this.name = null;
			this.name = name;
		}
		public override System.String ToString()
		{
			return name;
		}
		
		/// <summary>  Returns the constant for the given text value.  If this string does not correspond to a valid
		/// bandwidth profile constant, returns null.  For example, if the String "High" is passed in,
		/// BandwidthProfile.HIGH is returned.
		/// </summary>
		public static BandwidthProfile fromString(System.String str)
		{
			// The text must match a profile name exactly, with the same case. Any other string,
			// including null, gives null.
			if (StringImpl.equals(HIGH.ToString(), str))
				return HIGH;
			if (StringImpl.equals(MED_HIGH.ToString(), str))
				return MED_HIGH;
			if (StringImpl.equals(MEDIUM.ToString(), str))
				return MEDIUM;
			if (StringImpl.equals(LOW.ToString(), str))
				return LOW;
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
