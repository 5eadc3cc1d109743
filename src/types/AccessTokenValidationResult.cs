/*
 * Closed set of token validation outcomes, each carrying a name and a success flag. The
 * constructor is private, so only the nine static instances exist. Callers can therefore compare
 * results by reference and call isSuccess to separate the two passing outcomes from the seven
 * failing ones.
 */
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.types
{

	public sealed class AccessTokenValidationResult
	{
		private string name;
		private bool success;
		public static readonly AccessTokenValidationResult SUCCESS;
		public static readonly AccessTokenValidationResult SUCCESS_IN_EXPIRY_PERIOD;
		public static readonly AccessTokenValidationResult FAILED;
		public static readonly AccessTokenValidationResult FAILED_NOT_LICENSED;
		public static readonly AccessTokenValidationResult FAILED_SECRET_EXPIRED;
		public static readonly AccessTokenValidationResult FAILED_ACCOUNT_EXPIRED;
		public static readonly AccessTokenValidationResult FAILED_ACCOUNT_LOCKED_OUT;
		public static readonly AccessTokenValidationResult FAILED_ACCOUNT_DISABLED;
		public static readonly AccessTokenValidationResult FAILED_OUTSIDE_LOGIN_HOURS;
		/// <summary>
		/// Runs once before the class is first used and creates all nine shared instances. Each
		/// name matches its field name, and ToString returns that name.
		/// </summary>
		static AccessTokenValidationResult()
		{
			{
				SUCCESS = new AccessTokenValidationResult("SUCCESS", true);
				SUCCESS_IN_EXPIRY_PERIOD = new AccessTokenValidationResult("SUCCESS_IN_EXPIRY_PERIOD", true);
				FAILED = new AccessTokenValidationResult("FAILED", false);
				FAILED_NOT_LICENSED = new AccessTokenValidationResult("FAILED_NOT_LICENSED", false);
				FAILED_SECRET_EXPIRED = new AccessTokenValidationResult("FAILED_SECRET_EXPIRED", false);
				FAILED_ACCOUNT_EXPIRED = new AccessTokenValidationResult("FAILED_ACCOUNT_EXPIRED", false);
				FAILED_ACCOUNT_LOCKED_OUT = new AccessTokenValidationResult("FAILED_ACCOUNT_LOCKED_OUT", false);
				FAILED_ACCOUNT_DISABLED = new AccessTokenValidationResult("FAILED_ACCOUNT_DISABLED", false);
				FAILED_OUTSIDE_LOGIN_HOURS = new AccessTokenValidationResult("FAILED_OUTSIDE_LOGIN_HOURS", false);
			}
		}

		private AccessTokenValidationResult(string name, bool isSuccess)
		{
			this.name = null;
			success = false;
			this.name = name;
			this.success = isSuccess;
		}

		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// True only for SUCCESS and SUCCESS_IN_EXPIRY_PERIOD; every FAILED variant returns false.
		/// </summary>
		public bool isSuccess()
		{
			return success;
		}
	}

}
