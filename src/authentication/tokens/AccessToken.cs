using System;

namespace com.obrotro.authentication.tokens
{
	/// <summary>
	/// A token that stands for a user.
	/// </summary>
	public abstract class AccessToken
	{
		/// <summary>
		/// The user's identity, or null where the token names no user.
		/// </summary>
		public abstract System.String getUserIdentity();
	}
}
