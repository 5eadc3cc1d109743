/*
 * Resource-use exception for policy refusals, with a constant message for refused launches.
 */
using com.ms.vjsharp.lang;

namespace com.obrotro.wing
{

	public class PolicyException : ResourceUseException
	{
		public const string LaunchDisallowed = "Launch disallowed";
		public PolicyException(string msg, string resourceId) : base(msg, resourceId)
		{
		}
	}

}
