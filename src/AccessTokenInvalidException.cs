using System;

namespace com.obrotro.wing
{
	using AccessToken = com.obrotro.authentication.tokens.AccessToken;

	/// <summary> Exception thrown by the Wing API on encountering an invalid AccessToken.
	/// 
	/// Contains information about the access token that generated the exception, the source of the
	/// access token, the validator used for verification, and the result of the verification.
	/// </summary>
	public class AccessTokenInvalidException:AccessTokenException
	{
		/// <summary>
		/// The three fields below are stored as given, with no null checks, so each getter may
		/// return null.
		/// </summary>
		private System.String sourceName;
		private AccessTokenValidator validator;
		private com.obrotro.wing.types.AccessTokenValidationResult reason;
		
		/// <summary> Construct a AccessTokenInvalidException allowing a human-readable message, AccessToken causing problems,
		/// the sourceName of the AccessToken, the chosen AccessTokenValidator, and the computed AccessTokenValidationResult to be
		/// specified.
		/// 
		/// </summary>
		/// <param name="msg">contains information about the cause of the exception.
		/// </param>
		/// <param name="token">contains the access token that caused the exception.
		/// </param>
		/// <param name="sourceName">contains the source name of the access token that caused the exception.
		/// </param>
		/// <param name="validator">contains the validator used for verifying the access token.
		/// </param>
		/// <param name="reason">contains the computed verification result.
		/// </param>
		public AccessTokenInvalidException(System.String msg, AccessToken token, System.String sourceName, AccessTokenValidator validator, com.obrotro.wing.types.AccessTokenValidationResult reason):base(msg, token)
		{
			// The token itself is held by the base class through base(msg, token) and is read back
			// with getToken().
			this.sourceName = sourceName;
			this.validator = validator;
			this.reason = reason;
			return ;
		}
		
		/// <returns> the source name of the AccessToken that caused the exception.
		/// </returns>
		public virtual System.String getSourceName()
		{
			return sourceName;
		}
		
		/// <returns> the AccessTokenValidator used for verification of the AccessToken
		/// </returns>
		public virtual AccessTokenValidator getAccessTokenValidator()
		{
			return validator;
		}
		
		/// <returns> the results of running the AccessTokenValidator.
		/// </returns>
		public virtual com.obrotro.wing.types.AccessTokenValidationResult getReason()
		{
			return reason;
		}
	}
}
