using System;

namespace com.obrotro.authentication.tokens
{
	/// <summary>
	/// A token that names its user by security identifier.
	/// </summary>
	public abstract class SIDBasedToken : AccessToken
	{
	}
}
