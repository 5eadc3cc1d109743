using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using StringBuffer = java.lang.StringBuffer;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

	using AccessTokenValidationResult = com.obrotro.wing.types.AccessTokenValidationResult;

	/// <summary> The AccessTokenValidity class captures the result of validating an AccessToken.
	/// 
	/// It captures the full output of an AccessToken validation - the validation status and whether a
	/// password expiry warning should be shown if that applies.
	/// </summary>
	/// <seealso cref="com.obrotro.wing.types.AccessTokenValidationResult">
	/// </seealso>
	public sealed class AccessTokenValidity
	{
		/// <summary>
		/// Starts as null and is then set from the constructor argument, which is not checked, so a
		/// null result can be stored.
		/// </summary>
		private AccessTokenValidationResult status;
		private bool showPwdExpiryWarning;
		private int daysUntilPwdExpiry;
		
		/// <summary> Create a new <tt>AccessTokenValidity</tt> with the supplied <tt>result</tt>.
		/// 
		/// Creates a new object, initializing the result, initializing the showPassword flag to false and the days
		/// remaining to -1.
		/// </summary>
		/// <param name="result">a valid <tt>AccessTokenValidationResult</tt> enum value.
		/// </param>
		public AccessTokenValidity(AccessTokenValidationResult result)
		{
			status = null;
			showPwdExpiryWarning = false;
			// -1 means no password expiry information is known; setDaysUntilPasswordExpiry does
			// not range-check, so any int is kept.
			daysUntilPwdExpiry = - 1;
			setValidationResult(result);
		}
		
		/// <summary> Sets the access token validation result flag</summary>
		public void  setValidationResult(AccessTokenValidationResult status)
		{
			this.status = status;
		}
		
		/// <summary> Returns the access token validation result flag</summary>
		public AccessTokenValidationResult getValidationResult()
		{
			return status;
		}
		
		//*** start Object method ***
		public override System.String ToString()
		{
			// For example a valid result with no warning prints
			// "result=<status>,showExpiryWarning=false,daysUntilExpiry=-1".
			return new StringBuffer().append("result=").append(status).append(",showExpiryWarning=").append(showPwdExpiryWarning).append(",daysUntilExpiry=").append(daysUntilPwdExpiry).ToString();
		}
		//*** end Object method ***
		
		/*
		* <p>Sets the number of days until the AccessToken's password expires or -1
		*    if the AccessToken has no status information about the password expiration.</p>
		*/
		public void  setDaysUntilPasswordExpiry(int days)
		{
			daysUntilPwdExpiry = days;
		}
		
		/*
		* <p>Returns the number of days until the AccessToken's password expires or
		*    -1 if the AccessToken has no status information about the password
		*    expiration</p>
		*/
		public int getDaysUntilPasswordExpiry()
		{
			return daysUntilPwdExpiry;
		}
		
		/*
		* <p>Sets whether, or not, the system should warn the user that their
		* password is about to expire.</p>
		*/
		public void  setPasswordWarningRequired(bool warnRequired)
		{
			showPwdExpiryWarning = warnRequired;
		}
		
		/*
		* <p>Returns whether, or not, the system should warn the user that their
		*    password is about to expire.</p>
		*/
		public bool isPasswordWarningRequired()
		{
			return showPwdExpiryWarning;
		}
		
		//*** start clone support code ***
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public System.Object MemberwiseClone()
		{
			// Runs the Java clone check before the shallow copy; it can throw
			// CloneNotSupportedException.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//*** end clone support code ***
	}
}
