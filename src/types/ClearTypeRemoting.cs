using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> Base class for ClearType remoting modes.</summary>
namespace com.obrotro.wing.types
{
	public  class ClearTypeRemoting
	{
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// The setting is kept as an int but exposed only as its decimal text.
		/// </summary>
		private int ctrConfig;

		/// <summary> Returns the name of this setting.</summary>
		/// <returns> the name.
		/// </returns>
		public override System.String ToString()
		{
			// fromString depends on this text, so changing the format breaks parsing.
			return new java.lang.Integer(ctrConfig).ToString();
		}

		private ClearTypeRemoting(int initialValue)
		{
			ctrConfig = initialValue;
		}

		public static readonly ClearTypeRemoting FONT_SMOOTHING_CLIENT_DEFAULT;
		public static readonly ClearTypeRemoting FONT_SMOOTHING_NONE;

		/// <summary> Array of all instances of this class, in unspecified order.</summary>
		public static readonly ClearTypeRemoting[] ALL_INSTANCES;
		static ClearTypeRemoting()
		{
			{
				FONT_SMOOTHING_CLIENT_DEFAULT = new ClearTypeRemoting(0);
				FONT_SMOOTHING_NONE = new ClearTypeRemoting(1);
				ALL_INSTANCES = new ClearTypeRemoting[]{FONT_SMOOTHING_CLIENT_DEFAULT, FONT_SMOOTHING_NONE};
			}
		}

		/// <summary> Returns the ClearTypeRemoting instance corresponding to the given input.</summary>
		/// <remarks> Returns null if the input string does not correspond to a canonical mode name.</remarks>
		/// <param name="input">the setting name to map to an instance.
		/// </param>
		/// <returns> the instance or null if the given name is not the name of one of the above setting
		/// instances.
		/// </returns>
		public static ClearTypeRemoting fromString(System.String input)
		{
			// Input must match an instance's decimal text exactly, with no trimming. The first
			// match wins, and the array order is unspecified.
			for (int i = 0; i < ALL_INSTANCES.Length; i++)
			{
				if (StringImpl.equals(ALL_INSTANCES[i].ToString(), input))
				{
					return ALL_INSTANCES[i];
				}
			}
			return null;
		}
	}
}
