/*
 * Unsupported-operation exception with a session-limit message and null resource id.
 */
namespace com.obrotro.wing
{
	public class SessionLimitExceededException : UnsupportedResourceOperationException
	{
		public SessionLimitExceededException() : base("Session Limit Exceeded", null)
		{
		}
	}
}
