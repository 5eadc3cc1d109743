using System;

namespace com.obrotro.authentication.tokens
{
	/// <summary>
	/// The anonymous user's token: it names no user.
	/// </summary>
	public class GuestToken : AccessToken
	{
		public override System.String getUserIdentity()
		{
			return null;
		}
	}
}
