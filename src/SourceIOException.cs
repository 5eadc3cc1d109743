using com.ms.vjsharp.lang;

namespace com.obrotro.wing
{

	using ErrorResolution = com.obrotro.wing.types.ErrorResolution;

	/// <summary>
	/// This exception is used to signal any IO errors while retrieving
	/// resource details from a <seealso cref="ResourceSource"/>. Sub classes
	/// can be used to provide more specific details if required.
	/// </summary>
	public class SourceIOException : java.lang.Exception, ResolvableException
	{
		/// <summary>
		/// The cause is kept in this field and returned by getCause(); the base exception is only
		/// given the message.
		/// </summary>
		private java.lang.Throwable cause;

		/// <summary>
		/// The cast picks the Throwable overload; a bare null would match both the string and
		/// Throwable constructors.
		/// </summary>
		public SourceIOException() : this((java.lang.Throwable) null)
		{
		}

		public SourceIOException(string msg) : this(msg, null)
		{
		}

		/// <summary>
		/// With no message given, the text "Source Io Exception" is used.
		/// </summary>
		public SourceIOException(java.lang.Throwable cause) : base("Source Io Exception")
		{
			this.cause = cause;
		}

		public SourceIOException(string msg, java.lang.Throwable cause) : base(msg)
		{
			this.cause = cause;
		}

		public virtual java.lang.Throwable getCause()
		{
			return cause;
		}

		/// <summary>
		/// Prints this trace, then the cause's trace after a "Root cause: " prefix, so the
		/// underlying error shows in logs.
		/// </summary>
		public override void printStackTrace(java.io.PrintWriter s)
		{
			base.printStackTrace(s);
			if (cause != null)
			{
				s.print("Root cause: ");
				cause.printStackTrace(s);
			}
		}

		public override void printStackTrace(java.io.PrintStream s)
		{
			base.printStackTrace(s);
			if (cause != null)
			{
				s.print("Root cause: ");
				cause.printStackTrace(s);
			}
		}

		/// <summary>
		/// Sent to the PrintStream overload so the no-argument form also prints the root cause.
		/// </summary>
		public override void printStackTrace()
		{
			this.printStackTrace(java.lang.System.err);
		}

		// <summary>
		// @see ResolvableException#getSuggestedResolutions
		// </summary>
		public virtual ErrorResolution[] getSuggestedResolutions()
		{
			// Returns null, not an empty array, when there is no cause or the cause is not a
			// ResolvableException. Only the direct cause is asked.
			ErrorResolution[] sr = null;
			if (cause != null && cause is ResolvableException)
			{
				sr = ((ResolvableException) cause).getSuggestedResolutions();
			}
			return sr;
		}

		/// <summary>
		/// @see ResolvableException#hasSuggestedResolution
		/// </summary>
		public virtual bool hasSuggestedResolution(ErrorResolution resolution)
		{
			bool found = false;
			// Goes through getCause(), so a subclass override of it changes this result;
			// getSuggestedResolutions reads the field instead.
			java.lang.Throwable c = this.getCause();
			if (c != null && c is ResolvableException)
			{
				found = ((ResolvableException) c).hasSuggestedResolution(resolution);
			}
			return found;
		}
	}

}
