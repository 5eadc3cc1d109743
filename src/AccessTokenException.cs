using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using Exception = java.lang.Exception;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

	using AccessToken = com.obrotro.authentication.tokens.AccessToken;

	/// <summary> Used to indicate any generic problem with access token. </summary>
	public class AccessTokenException : Exception
	{
		/// <summary>
		/// Null when the exception was built with the message-only constructor, or when a subclass
		/// passes null on purpose.
		/// </summary>
		private AccessToken token;
		
		/// <param name="msg">contains information about the cause of the problem
		/// </param>
		public AccessTokenException(System.String msg):base(msg)
		{
			return ;
		}

		/// <param name="msg">contains information about the cause of the problem
		/// </param>
		/// <param name="token">invalid AccessToken
		/// </param>
		public AccessTokenException(System.String msg, AccessToken token):base(msg)
		{
			this.token = token;
			return ;
		}

		/// <returns> the access token for the exception (if available) </returns>
		public virtual AccessToken getToken()
		{
			return token;
		}

		//*** start clone support code ***
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			// Called before the memberwise copy so the Java clone rules apply first; its result is
			// not used, and it can throw CloneNotSupportedException.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//*** end clone support code ***
	}
}
