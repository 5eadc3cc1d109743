/*
 * Access-token validation failure whose result is fixed to FAILED_SECRET_EXPIRED. It also carries
 * the PasswordChanger passed in, which getPasswordChanger returns.
 */
using System;
using com.obrotro.wing.types;
using com.obrotro.authentication.tokens;

namespace com.obrotro.wing
{	
	public class PasswordExpiredException:AccessTokenInvalidException
	{		
		public PasswordChanger changer;
		
		public PasswordExpiredException(System.String msg, AccessToken token, System.String sourceName, AccessTokenValidator validator, PasswordChanger changer) : base(msg, token, sourceName, validator, AccessTokenValidationResult.FAILED_SECRET_EXPIRED)
		{
			this.changer = changer;
		}
		
		public virtual PasswordChanger getPasswordChanger()
		{
			return changer;
		}
	}
}
