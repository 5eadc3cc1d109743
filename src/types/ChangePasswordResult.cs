using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <summary> Type-safe enumeration of the possible outcomes of calling the
/// ApplicationSession.changeUserPassword() method.
/// </summary>
namespace com.obrotro.wing.types
{
	
	/// <summary>
	/// Outcomes are compared by reference, and there is no fromString, so they cannot be parsed
	/// back from text.
	/// </summary>
	public sealed class ChangePasswordResult
	{
		private System.String text;
		
		/// <summary> Password changed OK.</summary>
		public static readonly ChangePasswordResult SUCCESS;
		
		/// <summary> Invalid username/old password combination.</summary>
		public static readonly ChangePasswordResult USER_OR_OLD_INVALID;
		
		/// <summary> New password did not meet strength requirements.</summary>
		public static readonly ChangePasswordResult NEW_INVALID;
		
		/// <summary> Logon does not support password change.</summary>
		public static readonly ChangePasswordResult NOT_SUPPORTED;
		
		/// <summary> Backend reported password not changed due to consistency checks.</summary>
		public static readonly ChangePasswordResult FAILED_CONSISTENCY_CHECK;
		
		/// <summary> Backend reported password not changed, but no more information known.</summary>
		public static readonly ChangePasswordResult UNKNOWN_FAILURE;
		static ChangePasswordResult()
		{
			{
				SUCCESS = new ChangePasswordResult("SUCCESS");
				USER_OR_OLD_INVALID = new ChangePasswordResult("USER_OR_OLD_INVALID");
				NEW_INVALID = new ChangePasswordResult("NEW_INVALID");
				NOT_SUPPORTED = new ChangePasswordResult("NOT_SUPPORTED");
				FAILED_CONSISTENCY_CHECK = new ChangePasswordResult("FAILED_CONSISTENCY_CHECK");
				UNKNOWN_FAILURE = new ChangePasswordResult("UNKNOWN_FAILURE");
			}
		}
		

        private ChangePasswordResult(System.String text)
		{
			this.text = null;
			this.text = text;
		}
		/// <summary>
		/// Returns the outcome's text as given to the constructor.
		/// </summary>
		public override System.String ToString()
		{
			return text;
		}
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
