/*
 * Carries a DesktopUnavailableErrorType. Both constructors pass the fixed message "Desktop
 * unavailable" and a null second argument to ResourceUnavailableException.
 */
using java.lang;

namespace com.obrotro.wing
{
	public class DesktopUnavailableException:ResourceUnavailableException
	{
		public DesktopUnavailableException(com.obrotro.wing.types.DesktopUnavailableErrorType errorType):this(errorType, null)
		{
		}
		
		public DesktopUnavailableException(com.obrotro.wing.types.DesktopUnavailableErrorType errorType, java.lang.Throwable cause):base("Desktop unavailable", null, cause)
		{
			this.errorType = null;
			this.errorType = errorType;
		}
		
		/// <summary>
		/// Returns the type given at construction, which may be null because neither constructor
		/// checks it.
		/// </summary>
		public virtual com.obrotro.wing.types.DesktopUnavailableErrorType getErrorType()
		{
			return errorType;
		}
		private com.obrotro.wing.types.DesktopUnavailableErrorType errorType;
	}
}
