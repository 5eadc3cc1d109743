using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

	using ClientType = com.obrotro.wing.types.ClientType;

	/// <summary> A class representing the options passed when retrieving application
	/// launch information (AppLaunchInfo).
	/// </summary>
	public sealed class AppLaunchParams
	{
		private ClientType launchClientType;
		private ClientType primaryClientType;
		private bool supportOfflineStreamingLaunch;
		/// <summary>
		/// Kept only to be handed back by getLaunchRetryKey; nothing in this class reads it.
		/// </summary>
		private System.String retryKey; // in case we need to know the original launch type in a retry, can pass a key here
		
		public AppLaunchParams(ClientType launchClientType)
		{
			// Both client types are first reset to null and then assigned. The constructor does
			// not check for null, although setLaunchClientType does, so a null launch type can
			// only come in through the constructor.
			this.launchClientType = null;
			this.primaryClientType = null;
			supportOfflineStreamingLaunch = false;
			retryKey = null;
			this.launchClientType = launchClientType;
		}
		
		/// <param name="clientType">the client type to launch with.
		/// </param>
		/// <throws>  java.lang.IllegalArgumentException clientType must be non-null </throws>
		public void  setLaunchClientType(ClientType clientType)
		{
			if (clientType == null)
			{
				throw new IllegalArgumentException("clientType cannot be null");
			}
			launchClientType = clientType;
		}
		
		/// <returns> Returns the client type used.
		/// </returns>
		public ClientType getLaunchClientType()
		{
			return launchClientType;
		}
		
		
		/// <param name="clientType">in a ClientType object
		/// </param>
		public void  setPrimaryClientType(ClientType clientType)
		{
			// Null is accepted here, unlike for the launch client type.
			primaryClientType = clientType;
		}
		
		/// <returns> Returns the primary client type to "look up" the server info for.
		/// </returns>
		public ClientType getPrimaryClientType()
		{
			return primaryClientType;
		}
		
		
		
		/// <summary> Indicates to the server end that we do not want the item to be streamed and want to launch it
		/// directly. This will cause the server to copy the content down to the client device if it has not
		/// already been done before.
		/// 
		/// </summary>
		/// <param name="val">indicate whether to enable offline streaming support
		/// </param>
		public void  setSupportOfflineStreamingLaunch(bool val)
		{
			supportOfflineStreamingLaunch = val;
		}
		
		/// <summary> Indicates whether the device has been configured to support offline launches
		/// 
		/// </summary>
		/// <returns> true if the device has been configured to support offline launches, false otherwise
		/// </returns>
		public bool getSupportOfflineStreamingLaunch()
		{
			return supportOfflineStreamingLaunch;
		}
		
		
		
		/// <summary> Set a launch retry key
		/// 
		/// </summary>
		/// <param name="val">a retry key that maybe useful for the application in a subsequent launch retry
		/// 
		/// </param>
		public void  setLaunchRetryKey(System.String val)
		{
			retryKey = val;
		}
		
		/// <summary> Get the launch retry key
		/// 
		/// </summary>
		/// <returns> the retry key that was stored in this param object. If there was any
		/// </returns>
		public System.String getLaunchRetryKey()
		{
			return retryKey;
		}
		
		//*** start clone support code ***
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//*** end clone support code ***
		
		//*** start toString ***
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		//*** end toString ***
	}
}
