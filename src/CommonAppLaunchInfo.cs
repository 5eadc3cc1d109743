using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
	using StringImpl = com.ms.vjsharp.lang.StringImpl;

	/// <summary> A class representing the common information about a published application, independent of desktop or published application.
	/// 
	/// </summary>
	public abstract class CommonAppLaunchInfo
	{
		private System.String internalName;
		private System.String friendlyName;
		private System.String publisherName;
		private System.String nameOfSource;
		private System.String commandLine;
		private bool showDesktopViewer;
		
		public virtual System.String getInternalName()
		{
			return internalName;
		}
		
		public virtual void  setInternalName(System.String value)
		{
			// An empty string is refused as well as null, unlike for publisher and source names,
			// which may be empty.
			if (value == null || StringImpl.length(value) == 0)
			{
				throw new IllegalArgumentException("Internal name must be non-null and non-empty");
			}
			internalName = value;
		}
		
		public virtual System.String getFriendlyName()
		{
			return friendlyName;
		}
		
		public virtual void  setFriendlyName(System.String val)
		{
			this.friendlyName = val;
		}
		
		/// <summary> Returns name of the publisher this object is part of. </summary>
		public virtual System.String getPublisherName()
		{
			return publisherName;
		}
		
		/// <summary> Sets name of the publisher this object will be part of. </summary>
		public virtual void  setPublisherName(System.String value)
		{
			if (value == null)
			{
				throw new IllegalArgumentException("Publisher Name must be non-null");
			}
			publisherName = value;
		}
		
		public virtual System.String getNameOfSource()
		{
			return nameOfSource;
		}
		
		public virtual void  setNameOfSource(System.String value)
		{
			if (value == null)
			{
				// The message says "Farm Name", but this setter stores the source name.
				throw new IllegalArgumentException("Farm Name must be non-null");
			}
			this.nameOfSource = value;
		}
		
		public virtual System.String getCommandLine()
		{
			return commandLine;
		}
		
		public virtual void  setCommandLine(System.String value)
		{
			this.commandLine = value;
		}

        /// <summary> Gets whether or not the desktop viewer is shown. </summary>
		public virtual bool getShowDesktopViewer()
		{
			return showDesktopViewer;
		}
		
		/// <summary> Defines whether or not the desktop viewer is shown. </summary>
		/// <param name="showDesktopViewer">true to show the desktop viewer
		/// </param>
		public virtual void  setShowDesktopViewer(bool showDesktopViewer)
		{
			this.showDesktopViewer = showDesktopViewer;
		}

        //*** start Object override ***
        public override System.String ToString()
        {
            java.lang.StringBuffer result = new java.lang.StringBuffer("CommonAppLaunchInfo:\n");
            result.append("InternalName: ").append(getInternalName()).append("\n");
            result.append("FriendlyName: ").append(getFriendlyName()).append("\n");
            result.append("PublisherName: ").append(getPublisherName()).append("\n");
            result.append("NameOfSource: ").append(getNameOfSource()).append("\n");
            result.append("CommandLine: ").append(getCommandLine()).append("\n");
            return result.ToString();
        }
        //*** end Object override ***
		
		//*** constructor ***
		public CommonAppLaunchInfo()
		{
			internalName = null;
			friendlyName = null;
			// Publisher and source names start as "" and their setters refuse null, so these
			// getters never return null; internal name, friendly name and command line can be
			// null.
			publisherName = "";
			nameOfSource = "";
			commandLine = null;
			showDesktopViewer = false;
		}
		//*** end constructor ***
		
		
		//*** start clone support code ***
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//*** end clone support code ***
	}
}
