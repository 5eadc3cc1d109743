namespace com.obrotro.wing
{
	/// <summary>
	/// This exception is used to signal situations where the source is
	/// temporarily not available. It sub-classes from <seealso cref="SourceIOException"/>
	/// as it indicates that the error may be recoverable in subsequent attempts
	/// to retrieve data from the source.
	/// </summary>
	public class SourceUnavailableException : SourceIOException
	{
		/// <summary>
		/// A message is always required; there is no constructor without one.
		/// </summary>
		public SourceUnavailableException(string message) : base(message)
		{
		}

		public SourceUnavailableException(string message, java.lang.Throwable cause) : base(message, cause)
		{
		}
	}
}
