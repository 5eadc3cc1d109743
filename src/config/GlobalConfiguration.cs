/*
 * Holds global settings as plain fields with getters, setters and built-in defaults. Only
 * setClientTypes validates its input; every other setter stores the value as given, including null
 * references or negative numbers.
 */
using System;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	using HighColorIcons = com.obrotro.wing.types.HighColorIcons;
	using SSLConnectionMode = com.obrotro.wing.types.SSLConnectionMode;
	using ClientType = com.obrotro.wing.types.ClientType;
	using MultiFarmAuthMode = com.obrotro.wing.types.MultiFarmAuthMode;
	
	public sealed class GlobalConfiguration
	{
        /// <summary>
        /// 60 * 1000 = 60,000 milliseconds; the setter applies no range check, so 0 or negative
        /// values are stored as well.
        /// </summary>
        private long networkTimeoutMillis = 60 * 1000;    // Default to one minute
		/// <summary>
		/// Read back only through getRequestLimitCount, and no bounds are applied to it in this
		/// class.
		/// </summary>
		private int requestLimitCount = 2;             // Default to two

		private bool showDesktopViewer = false;
		/// <summary>
		/// Created with null for both constructor arguments, and the setter can replace it with
		/// null.
		/// </summary>
		private SSLConnectionMode requestClientSSLMode = new SSLConnectionMode(null, null);
		private bool trustClientSuppliedAddresses = false;
		/// <summary>
		/// The default addressing is DNS_PORT, one of the fixed instances declared on
		/// MPSAddressingType.
		/// </summary>
		private MPSAddressingType addressResolutionType = MPSAddressingType.DNS_PORT;
		private bool socketPooling = true;
		/// <summary>
		/// Starts at 0 while socketPooling starts as true; the two are set independently and are
		/// not checked against each other here.
		/// </summary>
		private int numberOfPooledSockets = 0;

		private MultiFarmAuthMode mfAuthenticationMode = MultiFarmAuthMode.ALL;
		private bool suppressDuplicateResources = false;
        private bool requireLaunchReference = true;
        private bool overlayAutologonCredsWithTicket = true;
		private bool overrideIcaClientname = false;
		/// <summary>
		/// Each instance gets its own HighColorIcons object, and the getter returns it by
		/// reference, so changes to it apply to this configuration.
		/// </summary>
		private HighColorIcons requestedHighColorIconSizes = new HighColorIcons();
		private bool noLoadBias = false;

		/// <summary>
		/// The default client types are ICA_30 and then RDP, in a new array for each instance.
		/// </summary>
		private ClientType[] clientTypes = new ClientType[]{ClientType.ICA_30, ClientType.RDP};
		
		private bool advancedRadeRequestValidation = true;

		public int getNumberOfPooledSockets()
		{
			return numberOfPooledSockets;
		}
		
		public void setNumberOfPooledSockets(int value)
		{
			numberOfPooledSockets = value;
		}
		
		public long getNetworkTimeoutMillis()
		{
			return networkTimeoutMillis;
		}
		
		public void setNetworkTimeoutMillis(long value)
		{
			networkTimeoutMillis = value;
		}
		
		public int getRequestLimitCount()
		{
			return requestLimitCount;
		}
		
		public void setRequestLimitCount(int value)
		{
			requestLimitCount = value;
		}
		
		public bool getSocketPooling()
		{
			return socketPooling;
		}
		
		public void setSocketPooling(bool value)
		{
			socketPooling = value;
		}
		
		public SSLConnectionMode getRequestClientSSLMode()
		{
			return requestClientSSLMode;
		}
		
		public void setRequestClientSSLMode(SSLConnectionMode value)
		{
			requestClientSSLMode = value;
		}
		
		public bool getTrustClientSuppliedAddresses()
		{
			return trustClientSuppliedAddresses;
		}
		
		public void setTrustClientSuppliedAddresses(bool value)
		{
			trustClientSuppliedAddresses = value;
		}
		
		public MPSAddressingType getMPSAddressResolutionType()
		{
			return addressResolutionType;
		}
		
		public void setMPSAddressResolutionType(MPSAddressingType value)
		{
			addressResolutionType = value;
		}
		
		public void setClientTypes(ClientType[] clientTypes)
		{
			if (clientTypes == null)
			{
				throw new java.lang.IllegalArgumentException("clientTypes cannot be null");
			}
			// An empty array is refused as well as null, so getClientTypes always returns at least
			// one entry.
			if (clientTypes.Length == 0)
			{
				throw new java.lang.IllegalArgumentException("clientTypes must contain at least one item");
			}
			for (int i = 0; i < clientTypes.Length; i++)
			{
				if (clientTypes[i] == null)
				{
					throw new java.lang.IllegalArgumentException("clientTypes cannot have null entries");
				}
			}
			// The caller's array is kept rather than copied, so later changes to it, including
			// null entries, show up here and through getClientTypes.
			this.clientTypes = clientTypes;
		}
		
		public ClientType[] getClientTypes()
		{
			// Returns the stored array itself, so writing into it changes this configuration.
			return this.clientTypes;
		}
		
		public MultiFarmAuthMode getMultiFarmAuthenticationMode()
		{
			return this.mfAuthenticationMode;
		}
		
		public void setMultiFarmAuthenticationMode(MultiFarmAuthMode value)
		{
			this.mfAuthenticationMode = value;
		}

		public bool getSuppressDuplicateResources()
		{
			return suppressDuplicateResources;
		}

		public void setSuppressDuplicateResources(bool e)
		{
			suppressDuplicateResources = e;
		}

		public bool getRequireLaunchReference()
		{
			return requireLaunchReference;
		}

		public void setRequireLaunchReference(bool e)
		{
			requireLaunchReference = e;
		}
		
		public bool getOverlayAutologonCredsWithTicket()
		{
			return overlayAutologonCredsWithTicket;
		}

        public void setOverlayAutologonCredsWithTicket(bool e)
		{
			overlayAutologonCredsWithTicket = e;
		}
		
		public bool getOverrideIcaClientname()
		{
			return overrideIcaClientname;
		}
		
		public void setOverrideIcaClientname(bool c)
		{
			overrideIcaClientname = c;
		}
		
		public HighColorIcons getRequestedHighColorIconSizes()
		{
			return requestedHighColorIconSizes;
		}
		
		public void setRequestedHighColorIconSizes(HighColorIcons hci)
		{
			requestedHighColorIconSizes = hci;
		}
		
		public bool isNoLoadBias()
		{
			return noLoadBias;
		}
		
		public void setNoLoadBias(bool noLoadBias)
		{
			this.noLoadBias = noLoadBias;
		}

		public bool getShowDesktopViewer()
		{
			return this.showDesktopViewer;
		}

		public void setShowDesktopViewer(bool showDesktopViewer)
		{
			this.showDesktopViewer = showDesktopViewer;
		}
		
		public bool getAdvancedRadeRequestValidation()
		{
			return this.advancedRadeRequestValidation;
		}

		public void setAdvancedRadeRequestValidation(bool value)
		{
			this.advancedRadeRequestValidation = value;
		}

		/// <summary>
		/// base.MemberwiseClone makes a shallow copy, so the copy shares clientTypes, the icon
		/// sizes and the SSL mode objects with the original.
		/// </summary>
		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
