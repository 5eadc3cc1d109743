using System;

namespace com.obrotro.wing
{
	using AccessToken = com.obrotro.authentication.tokens.AccessToken;

	/// <summary> Exception thrown by the Wing API when an AccessToken is required.
	/// 
	/// Contains information about the source of the request, as well as the validator that caused the
	/// generation of the exception.
	/// </summary>
	public class AccessTokenRequiredException:AccessTokenException
	{
		/// <summary>
		/// Public and not read-only, so callers can change these after construction; the getters
		/// then return whatever was last assigned.
		/// </summary>
		public System.String sourceName;
		public AccessTokenValidator validator;
		
		/// <summary>
		/// There is no token to report when one is required and absent, so the base is always given
		/// null and getToken() returns null.
		/// </summary>
		public AccessTokenRequiredException(System.String msg, System.String sourceName, AccessTokenValidator validator):base(msg, null)
		{
			this.sourceName = sourceName;
			this.validator = validator;
			return ;
		}
		
		
		/// <returns> the access token source name.
		/// </returns>
		public virtual System.String getSourceName()
		{
			return sourceName;
		}
		
		/// <returns> the AccessTokenValidator associated with the exception.
		/// </returns>
		public virtual AccessTokenValidator getAccessTokenValidator()
		{
			return validator;
		}
	}
}
