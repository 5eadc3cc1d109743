using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;


namespace com.obrotro.wing.types
{
	/// <summary>
	/// The constructor is private, so the static error types are the only instances and are
	/// compared by reference.
	/// </summary>
	public class DesktopUnavailableErrorType
	{
		private System.String error;

		/// <summary> There were no available workstations for the request.</summary>
		public static readonly DesktopUnavailableErrorType NO_AVAILABLE_WORKSTATION;

		/// <summary> The connection was received, but it was determined that the desktop
		/// can be accessed by the session resuming mechanism.  The
		/// connection was therefore refused.
		/// </summary>
		public static readonly DesktopUnavailableErrorType CONNECTION_REFUSED;

		public static readonly DesktopUnavailableErrorType WORKSTATION_IN_MAINTENANCE;

		public static readonly DesktopUnavailableErrorType OPERATION_IN_PROGRESS;
		static DesktopUnavailableErrorType()
		{
			{
				NO_AVAILABLE_WORKSTATION = new DesktopUnavailableErrorType("NO_AVAILABLE_WORKSTATION");
				CONNECTION_REFUSED = new DesktopUnavailableErrorType("CONNECTION_REFUSED");
				WORKSTATION_IN_MAINTENANCE = new DesktopUnavailableErrorType("WORKSTATION_IN_MAINTENANCE");
				OPERATION_IN_PROGRESS = new DesktopUnavailableErrorType("OPERATION_IN_PROGRESS");
			}
		}


		private DesktopUnavailableErrorType(System.String error)
		{
			this.error = null;
			this.error = error;
		}
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Uses the default object text (type name and hash), not the stored error text.
		/// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
