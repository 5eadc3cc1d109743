using com.ms.vjsharp.lang;

namespace com.obrotro.wing.types
{
	/// <summary>
	/// Represents a user dispatching an application for streaming, or not, depending on WI Site configuration.
	/// </summary>
	public sealed class AppAccessMethod
	{
		private string name;
		public static readonly AppAccessMethod STREAMING;
		public static readonly AppAccessMethod REMOTE;
		static AppAccessMethod()
		{
			{
				STREAMING = new AppAccessMethod("STREAMING");
				REMOTE = new AppAccessMethod("REMOTE");
			}
		}

		private AppAccessMethod(string name)
		{
			this.name = null;
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// Case-insensitive, so "remote" and "REMOTE" both match; unknown text gives null.
		/// </summary>
		public static AppAccessMethod fromString(string str)
		{
			if (StringImpl.equalsIgnoreCase(STREAMING.ToString(), str))
			{
				return STREAMING;
			}
			if (StringImpl.equalsIgnoreCase(REMOTE.ToString(), str))
			{
				return REMOTE;
			}
			return null;
		}
	}
}
