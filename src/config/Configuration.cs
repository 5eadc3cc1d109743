using System;
using System.Collections;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.config
{
	/// <summary>
	/// Root of the configuration tree. Every sub-object is created non-null, and the setters keep
	/// it that way.
	/// </summary>
	public sealed class Configuration
	{
		private GlobalConfiguration globalConfig;
		private java.util.List mpsFarms;
		private ConnectionRoutingPolicy dmzRoutingPolicy;
		private ClientProxyPolicy clientProxyPolicy;
		
		public Configuration()
		{
			globalConfig = new GlobalConfiguration();
			mpsFarms = new java.util.ArrayList();
			dmzRoutingPolicy = new ConnectionRoutingPolicy();
			clientProxyPolicy = new ClientProxyPolicy();
		}
		
		public GlobalConfiguration getGlobalConfig()
		{
			return globalConfig;
		}
		
		public void setGlobalConfig(GlobalConfiguration value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Global Configuration must be non-null");
			}
			globalConfig = value;
		}
		
		/// <summary>
		/// This returns the live list, so callers can modify it directly and skip the
		/// name-uniqueness checks.
		/// </summary>
		public java.util.List getMPSFarmConfigs()
		{
			return mpsFarms;
		}
		
		public void setMPSFarmConfigs(java.util.List value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("MPS Farm Configurations must be non-null");
			}
			
			// check to ensure that they are all unique and MPSFarmConfigs
			java.util.HashSet hashedNames = new java.util.HashSet();
			java.util.Iterator it = value.iterator();
			while (it.hasNext())
			{
				System.Object item = it.next();
				// Every element is checked before the stored list is touched, so a rejected list
				// leaves the current farms intact.
				if (!(item is MPSFarmConfig))
				{
					throw new java.lang.IllegalArgumentException("List must only contain MPSFarmConfig objects");
				}
                hashedNames.add(((MPSFarmConfig)item).getName());
			}
			// Duplicate names collapse in the set, e.g. three configs with two distinct names give
			// 2 != 3 and the list is rejected.
			if (hashedNames.size() != value.size())
			{
				throw new java.lang.IllegalArgumentException("Farm config names must be unique");
			}
			
			// The contents are copied rather than the reference kept, so later changes to the
			// caller's list do not reach this configuration. The copy is taken before clearing, as
			// the caller may pass back the list that getMPSFarmConfigs returned.
			java.util.ArrayList farms = new java.util.ArrayList(value);
			this.mpsFarms.clear();
			this.mpsFarms.addAll(farms);
		}
		
		public void addMPSFarmConfig(MPSFarmConfig config)
		{
			if (config == null)
			{
				throw new java.lang.IllegalArgumentException("Farm configs must be non-null");
			}
			System.String newItemName = config.getName();
			
			// check to ensure that the name isn't going to conflict with the name of anything in the list
			java.util.Iterator it = mpsFarms.iterator();
			while (it.hasNext())
			{
				// Names compare case-sensitively here, as in the HashSet check in
				// setMPSFarmConfigs.
				if (newItemName.Equals(((MPSFarmConfig) it.next()).getName()))
				{
					throw new java.lang.IllegalArgumentException("Farm config names must be unique");
				}
			}

			mpsFarms.add(config);
		}
		
		public ConnectionRoutingPolicy getDMZRoutingPolicy()
		{
			return dmzRoutingPolicy;
		}
		
		public void setDMZRoutingPolicy(ConnectionRoutingPolicy value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("DMZ Routing Policy must be non-null");
			}
			dmzRoutingPolicy = value;
		}
		
		public ClientProxyPolicy getClientProxyPolicy()
		{
			return clientProxyPolicy;
		}
		
		public void setClientProxyPolicy(ClientProxyPolicy value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Client Proxy Policy must be non-null");
			}
			clientProxyPolicy = value;
		}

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
