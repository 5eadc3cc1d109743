using System;

namespace com.obrotro.wing
{
	using AccessToken = com.obrotro.authentication.tokens.AccessToken;
	using GuestToken = com.obrotro.authentication.tokens.GuestToken;

	using AppDisplaySize = com.obrotro.wing.types.AppDisplaySize;
	using AudioQuality = com.obrotro.wing.types.AudioQuality;
	using BandwidthProfile = com.obrotro.wing.types.BandwidthProfile;
	using ClearTypeRemoting = com.obrotro.wing.types.ClearTypeRemoting;
	using ColorDepth = com.obrotro.wing.types.ColorDepth;
	using EncryptionLevel = com.obrotro.wing.types.EncryptionLevel;
	using KeyPassthroughOption = com.obrotro.wing.types.KeyPassthroughOption;
	using ProxySpecification = com.obrotro.wing.types.ProxySpecification;
	using ServiceAddress = com.obrotro.wing.types.ServiceAddress;
	using ServiceLocation = com.obrotro.wing.types.ServiceLocation;
	using SimpleProxySpecification = com.obrotro.wing.types.SimpleProxySpecification;
	using SSLConnectionMode = com.obrotro.wing.types.SSLConnectionMode;

	/// <summary> A class representing the information about a published application that must
	/// be passed to an ICA Client to initiate an application session.
	/// 
	/// </summary>
	/// <seealso cref="AppLaunchParams">
	/// </seealso>
	/// <seealso cref="CommonAppLaunchInfo">
	/// </seealso>
	public sealed class AppLaunchInfo:CommonAppLaunchInfo
	{
		
		/// <summary>
		/// Settings that use java.lang.Boolean, or an object type set to null, mean "don't specify"
		/// so that the client's own default applies; plain bool settings always carry a value.
		/// </summary>
		private ServiceLocation serverAddress;
		private bool includeClientName;
		private System.String clientName;
		private System.String launchReference;
		private AccessToken accessToken;
		private bool overlayCredentials;
		private ColorDepth colorDepth;
		private AppDisplaySize publishedDisplaySize;
		private AppDisplaySize displaySize;
		private AudioQuality audioQuality;
		private BandwidthProfile bandwidthProfile;
		private bool sslEnabled;
		private SSLConnectionMode sslConnectionMode;
		private ServiceAddress sslAddress;
		private EncryptionLevel encryptionLevel;
		private ProxySpecification networkProxy;
		private bool cgpEnabled;
		private ServiceAddress cgpAddress;
		private ServiceAddress mpsConnection;
		private System.String internalServerAddress;
		private java.lang.Boolean comPortMapping;
		private java.lang.Boolean clientPrinting;
		private java.lang.Boolean specialFolderRedirection;
		private ClearTypeRemoting allowFontSmoothing;
		private bool seamless;
		private bool useSmartcardAuth;
		private bool usePassthroughAuth;
		private bool useSSPIAuth;
		private KeyPassthroughOption keyPassthroughOption;
		private bool virtualCOMPortEnabled;
		private bool isDesktop;
        private long nameResolutionDuration;
        private long ticketRequestDuration;
        private java.util.Locale locale;
        private bool desktopRestartAllowed;
	
		
		/// <summary> Creates an instance of application launch information with all defaults.
		/// Publisher name and source name are empty strings.
		/// Include client name in ticket, client name and internal server address are empty strings,
		/// color depth is COLOR_TRUE, display size is full screen,
		/// audio quality is null (don't specify), bandwidth profile is null (don't specify),
		/// SSL is not enabled, encryption level is BASIC, use simple proxy information
		/// with ProxyType = "auto", CGP is not enabled, the access token is a GuestToken.
		/// </summary>
		public AppLaunchInfo()
		{
            serverAddress = null;
            includeClientName = true;
            clientName = "";
            launchReference = null;
            // A GuestToken is the default so that getAccessToken() never returns null;
            // setAccessToken rejects null to keep that rule, which ToString depends on.
            accessToken = new GuestToken();
            overlayCredentials = true;
            colorDepth = ColorDepth.COLOR_TRUE;
            publishedDisplaySize = AppDisplaySize.fromFullScreen();
            displaySize = AppDisplaySize.fromFullScreen();
            audioQuality = null;
            bandwidthProfile = null;
            sslEnabled = false;
            sslConnectionMode = null;
            sslAddress = null;
            encryptionLevel = EncryptionLevel.BASIC;
            // The default proxy is a simple specification with the AUTO proxy type;
            // setNetworkProxy rejects null, so a proxy is always present.
            networkProxy = new SimpleProxySpecification(com.obrotro.wing.types.ProxyType.AUTO);
            cgpEnabled = false;
            cgpAddress = null;
            mpsConnection = null;
            // This is an empty string and not null, because setInternalServerAddress refuses null
            // and readers can rely on a non-null value.
            internalServerAddress = "";
            comPortMapping = null;
            clientPrinting = null;
            specialFolderRedirection = null;
            allowFontSmoothing = null;
            seamless = false;
            useSmartcardAuth = false;
            usePassthroughAuth = false;
            useSSPIAuth = false;
            keyPassthroughOption = null;
            virtualCOMPortEnabled = true;
            isDesktop = false;
            // -1 marks a duration that has not been measured yet, for both name resolution and the
            // ticket request.
            nameResolutionDuration = - 1;
            ticketRequestDuration = - 1;
            // English is the default locale, but setLocale accepts null, so ToString can be given
            // a null locale.
            locale = java.util.Locale.ENGLISH;
            desktopRestartAllowed = false;
		}
		

		public com.obrotro.wing.types.ServiceLocation getServerAddress()
		{
            return serverAddress;
		}
		
		public void setServerAddress(ServiceLocation value)
		{
            this.serverAddress = value;
		}
		
		public bool getIncludeClientName()
		{
			return includeClientName;
		}
		
		public void setIncludeClientName(bool value)
		{
			this.includeClientName = value;
		}
		
		public System.String getClientName()
		{
			return clientName;
		}
		
		public void  setClientName(System.String value)
		{
            this.clientName = value;
		}
		
		/// <summary> An opaque reference to application launch information if required.
		/// </summary>
		public System.String getLaunchReference()
		{
			return launchReference;
		}
		
		public void  setLaunchReference(System.String value)
		{
            this.launchReference = value;
		}

		public AccessToken getAccessToken()
		{
			return accessToken;
		}
		/// <param name="value"> The AccessToken used to confirm the user identity within the client
		/// connection.
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">Thrown if accesstoken is null </exception>
		public void  setAccessToken(AccessToken value)
		{
			// Null is refused so that the non-null token set by the constructor is kept; ToString
			// calls getUserIdentity() on this token without a check.
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Access Token must be non-null");
			}
            this.accessToken = value;
		}
		
				
		/// <summary> Returns whether credentials will be overlaid onto launchticket when ticketed.
		///
		/// </summary>
		/// <returns> true if credentials are overlaid
		/// </returns>
        public bool getOverlayCredentialsWithTicket()
		{
			return overlayCredentials;
		}

        public void setOverlayCredentialsWithTicket(bool value)
		{
			overlayCredentials = value;
		}
		
		public ColorDepth getColorDepth()
		{
			return colorDepth;
		}
		
		public void  setColorDepth(ColorDepth value)
		{
			// Color depth, both display sizes, encryption level, the proxy and the internal server
			// address are always required, so their setters throw on null; the other object
			// settings may be cleared to null.
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Color depth must be non-null");
			}
			colorDepth = value;
		}
		
		public AppDisplaySize getPublishedDisplaySize()
		{
			return publishedDisplaySize;
		}

        public void setPublishedDisplaySize(AppDisplaySize value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Display size must be non-null");
			}
			publishedDisplaySize = value;
		}

        public void setDisplaySize(AppDisplaySize value)
        {
            if (value == null)
            {
                throw new java.lang.IllegalArgumentException("Display size must be non-null");
            }
            displaySize = value;
        }

		public AppDisplaySize getDisplaySize()
		{
			return displaySize;
		}

        public AudioQuality getAudioQuality()
		{
			return audioQuality;
		}
		
		public void  setAudioQuality(AudioQuality value)
		{
			this.audioQuality = value;
		}
		
		public BandwidthProfile getBandwidthProfile()
		{
			return bandwidthProfile;
		}
		
		public void  setBandwidthProfile(BandwidthProfile value)
		{
			this.bandwidthProfile = value;
		}
		
		public bool getSSLEnabled()
		{
			return sslEnabled;
		}
		
		public void  setSSLEnabled(bool value)
		{
			this.sslEnabled = value;
		}

        public void setSSLAddress(ServiceAddress value)
		{
			this.sslAddress = value;
		}		

        public ServiceAddress getSSLAddress()
		{
            return sslAddress;
		}

        public SSLConnectionMode getSSLConnectionMode()
        {
            return sslConnectionMode;
        }

        public void setSSLConnectionMode(SSLConnectionMode value)
        {
            this.sslConnectionMode = value;
        }

		public EncryptionLevel getEncryptionLevel()
		{
			return encryptionLevel;
		}
		
		public void  setEncryptionLevel(EncryptionLevel value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Encryption level must be non-null");
			}
			encryptionLevel = value;
		}

		public bool getVirtualCOMPortEnabled()
		{
			return virtualCOMPortEnabled;
		}
		
        public void setVirtualCOMPortEnabled(bool value)
		{
			virtualCOMPortEnabled = value;
		}

		public KeyPassthroughOption getKeyPassthroughOption()
		{
			return keyPassthroughOption;
		}
		
		public void  setKeyPassthroughOption(KeyPassthroughOption value)
		{
			this.keyPassthroughOption = value;
		}

		public ProxySpecification getNetworkProxy()
		{
			return networkProxy;
		}

        public void setNetworkProxy(ProxySpecification value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Network proxy must be non-null");
			}
			this.networkProxy = value;
		}

		public bool getCGPEnabled()
		{
			return cgpEnabled;
		}

		public void  setCGPEnabled(bool value)
		{
			this.cgpEnabled = value;
		}
		
		public ServiceAddress getCGPAddress()
		{
			return cgpAddress;
		}
		
		public void  setCGPAddress(ServiceAddress value)
		{
			this.cgpAddress = value;
		}

        /// <summary>Returns the address of the MPS connection used for this app. </summary>
        /// <returns>the address, or null if none was set</returns>
        public ServiceAddress getMPSConnectionUsed()
        {
            return mpsConnection;
        }

        /// <summary>Sets the address of the MPS connection to be used for this app. </summary>
        public void setMPSConnectionUsed(ServiceAddress value)
        {
			this.mpsConnection = value;
		}
		
		public System.String getInternalServerAddress()
		{
			return internalServerAddress;
		}

        public void setInternalServerAddress(System.String value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Internal server address must be non-null");
			}
            this.internalServerAddress = value;
		}

		public java.lang.Boolean getCOMPortMappingEnabled()
		{
			return comPortMapping;
		}
		
        public void setCOMPortMappingEnabled(java.lang.Boolean value)
		{
			comPortMapping = value;
		}
		
        public java.lang.Boolean getClientPrintingEnabled()
		{
			return clientPrinting;
		}
		
		public void  setClientPrintingEnabled(java.lang.Boolean value)
		{
			clientPrinting = value;
		}
		
		public java.lang.Boolean getSpecialFolderRedirectionEnabled()
		{
			return specialFolderRedirection;
		}
		
		public void  setSpecialFolderRedirectionEnabled(java.lang.Boolean value)
		{
			specialFolderRedirection = value;
		}
		
		public ClearTypeRemoting getAllowFontSmoothing()
		{
			return allowFontSmoothing;
		}
		
		public void  setAllowFontSmoothing(ClearTypeRemoting value)
		{
			allowFontSmoothing = value;
		}

        /// <summary> Returns whether or not the application has to be started in the seamless mode.</summary>
		/// <returns> True if to be seamless started, otherwise false.
		/// </returns>
		public bool getSeamless()
		{
			return seamless;
		}
		
        /// <summary> Indicates whether or not the application has to be started in the seamless mode.</summary>
		/// <param name="value">True if to be seamless started, otherwise false.
		/// </param>
		public void  setSeamless(bool value)
		{
			seamless = value;
		}
		
		public bool getUseSmartCardAuth()
		{
			return useSmartcardAuth;
		}

		public void  setUseSmartCardAuth(bool value)
		{
			useSmartcardAuth = value;
		}
		
		public bool getUsePassthroughAuth()
		{
			return usePassthroughAuth;
		}
		
		public void  setUsePassthroughAuth(bool value)
		{
			usePassthroughAuth = value;
		}
		
		public bool getUseSSPIAuth()
		{
			return useSSPIAuth;
		}
		
		public void  setUseSSPIAuth(bool value)
		{
			useSSPIAuth = value;
		}

		public bool getIsDesktop()
		{
			return isDesktop;
		}
		
		public void  setIsDesktop(bool value)
		{
			isDesktop = value;
		}

        public bool isDesktopRestartAllowed() {
            return desktopRestartAllowed;
        }

        public void setDesktopRestartAllowed(bool value) {
            desktopRestartAllowed = value;
        }

		/// <summary> Gets the time it took to resolve the name for this ticket. </summary>
		public long getNameResolutionDuration()
		{
			return nameResolutionDuration;
		}

		/// <summary> Sets the time it took to resolve the name for this ticket. </summary>
		public void setNameResolutionDuration(long nrd)
		{
			nameResolutionDuration = nrd;
		}

		/// <summary> Gets the time it took for the ticket to be generated. </summary>
		public long getTicketRequestDuration()
		{
			return ticketRequestDuration;
		}

		/// <summary> Sets the time it took for the ticket to be generated. </summary>
		public void setTicketRequestDuration(long trd)
		{
			ticketRequestDuration = trd;
		}

        /// <summary> Gets the locale to be used. </summary>
		public java.util.Locale getLocale()
		{
			return locale;
		}

		/// <summary> Sets the locale to be used. </summary>
		public void setLocale(java.util.Locale value)
		{
			locale = value;
		}
		
		//*** start Object override ***
		public override System.String ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer("AppLaunchInfo:\n");
			// A failure here comes only from getUserIdentity(), since the token itself cannot be
			// null.
			result.append("AccessToken: ").append(getAccessToken().getUserIdentity()).append("\n");
			result.append("AllowFontSmoothing: ").append(getAllowFontSmoothing()).append("\n");
			result.append("AudioQuality: ").append(getAudioQuality()).append("\n");
			result.append("BandwidthProfile: ").append(getBandwidthProfile()).append("\n");
			result.append("CGPEnabled: ").append(getCGPEnabled()).append("\n");
			result.append("CGPAddress: ").append(getCGPAddress()).append("\n");
			result.append("ClientName: ").append(getClientName()).append("\n");
			result.append("ClientPrinting: ").append(getClientPrintingEnabled()).append("\n");
			result.append("ColorDepth: ").append(getColorDepth()).append("\n");
			result.append("COMPortMapping: ").append(getCOMPortMappingEnabled()).append("\n");
			result.append("DisplaySize: ").append(getDisplaySize()).append("\n");
			result.append("EncryptionLevel: ").append(getEncryptionLevel()).append("\n");
			result.append("IncludeClientName: ").append(getIncludeClientName()).append("\n");
			result.append("IsDesktop: ").append(getIsDesktop()).append("\n");
			result.append("DesktopRestartAllowed: ").append(isDesktopRestartAllowed()).append("\n");
			result.append("KeyPassthrough: ").append(getKeyPassthroughOption()).append("\n");
			result.append("LaunchReference: ").append(getLaunchReference()).append("\n");
			// The locale is written with '-' between its parts rather than using Locale's own
			// ToString.
			result.append("Locale: ").append(com.obrotro.wing.util.Locales.toString(getLocale(), '-')).append("\n");
			result.append("MPSConnectionUsed: ").append(getMPSConnectionUsed()).append("\n");
			result.append("NameResolutionDuration: ").append(getNameResolutionDuration()).append("\n");
			result.append("NetworkProxy: ").append(getNetworkProxy()).append("\n");
			result.append("OverlayCredentials: ").append(getOverlayCredentialsWithTicket()).append("\n");
			result.append("Seamless: ").append(getSeamless()).append("\n");
			result.append("ServerAddress: ").append(getServerAddress()).append("\n");
			result.append("SimpleServerAddress: ").append(getInternalServerAddress()).append("\n");
			result.append("SpecialFolderRedirection: ").append(getSpecialFolderRedirectionEnabled()).append("\n");
			result.append("SSLAddress: ").append(getSSLAddress()).append("\n");
			result.append("SSLConnectionMode: ").append(getSSLConnectionMode()).append("\n");
			result.append("SSLEnabled: ").append(getSSLEnabled()).append("\n");
			result.append("TicketRequestDuration: ").append(getTicketRequestDuration()).append("\n");
			result.append("UsingPassthrough: ").append(getUsePassthroughAuth()).append("\n");
			result.append("UsingSmartcard: ").append(getUseSmartCardAuth()).append("\n");
			result.append("UsingSSPI: ").append(getUseSSPIAuth()).append("\n");
			result.append("VirtualCOMPortEnabled: ").append(getVirtualCOMPortEnabled()).append("\n");
			// The common fields are added after this class's own lines, under their own
			// "CommonAppLaunchInfo:" heading.
			result.append(base.ToString());
			return result.ToString();
		}
		//*** end Object override ***

	}
}
