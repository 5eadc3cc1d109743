/*
 * Holds the settings used to reach an XML service and to route sessions to it. MPSConnectionConfig
 * keeps a host and port, a transport, an SSL relay port, three script paths and an authentication
 * flag. Its setters check paths and replace a port of 0 with 80. MPSFarmConfig groups a name and a
 * list of these connection configs with load-balancing, bypass and ticket settings.
 * SGConnectionRoute and SimpleConnectionRoute are the ConnectionRoute kinds: the gateway route
 * owns an STAGroup of URL strings and an inner route, which defaults to a SimpleConnectionRoute.
 * The list getters return the live lists, so changes made through them change the owner.
 */
using System;
using com.obrotro.wing.types;
using com.obrotro.wing.util;
using java.lang;

namespace com.obrotro.wing.config
{
	public class MPSConnectionConfig
	{
		/// <summary>
		/// The default address carries port 80 and a host left to the ServiceAddress constructor.
		/// Both single-address constructors run this initializer before calling setAddress, so
		/// setAddress(string) picks up port 80 from it.
		/// </summary>
		private com.obrotro.wing.types.ServiceAddress xmlSvcAddress = new com.obrotro.wing.types.ServiceAddress(MPSConnectionConfig.DEFAULT_XML_PORT);
		
		private XMLServiceTransport transport = XMLServiceTransport.HTTP;
		
		/// <summary>
		/// Read only by getFormattedAddress when the transport is SSL_RELAY, and compared in Equals
		/// and GetHashCode.
		/// </summary>
		private int sslRelayPort = 443;
		
		private string webPNPath = MPSConnectionConfig.DEFAULT_WEBPN_PATH;
		
		private string integratedWebPNPath = MPSConnectionConfig.DEFAULT_INTEGRATED_WEBPN_PATH;
		
		private string adminPath = MPSConnectionConfig.DEFAULT_ADMIN_PATH;
		
		private bool integratedAuthentication = false;
		
		private const string DEFAULT_WEBPN_PATH = "/scripts/wpnbr.dll";
		
		private const string DEFAULT_INTEGRATED_WEBPN_PATH = "/scripts/CtxIntegrated/wpnbr.dll";
		
		private const string DEFAULT_ADMIN_PATH = "/scripts/ctxadmin/ctxadmin.dll";
		
		private const int DEFAULT_XML_PORT = 80;
		
		
		/// <summary>
		/// The copy shares the source's ServiceAddress and transport objects. The setters here
		/// assign new objects rather than changing those, so later set calls on either config do
		/// not affect the other.
		/// </summary>
		public MPSConnectionConfig(MPSConnectionConfig toCopy)
		{
			if (toCopy == null)
			{
				throw new IllegalArgumentException("Config to copy must be non-null");
			}
			xmlSvcAddress = toCopy.xmlSvcAddress;
			transport = toCopy.transport;
			sslRelayPort = toCopy.sslRelayPort;
			webPNPath = toCopy.webPNPath;
			integratedWebPNPath = toCopy.integratedWebPNPath;
			adminPath = toCopy.adminPath;
			integratedAuthentication = toCopy.integratedAuthentication;
		}
		
		/// <summary>
		/// Gives host:80 for any non-empty string, because setAddress keeps the port from the field
		/// initializer.
		/// </summary>
		public MPSConnectionConfig(string address)
		{
			setAddress(address);
		}
		
		public MPSConnectionConfig(com.obrotro.wing.types.ServiceAddress address)
		{
			setAddress(address);
		}
		
		public virtual com.obrotro.wing.types.ServiceAddress getAddress()
		{
			return xmlSvcAddress;
		}
		
		/// <summary>
		/// Replaces only the host and keeps the current port. For example, setPort(8080) followed
		/// by setAddress("h") leaves h:8080.
		/// </summary>
		public virtual void  setAddress(string address)
		{
			if (address == null || address.Length == 0)
			{
				throw new IllegalArgumentException("The XML service host address must be non-null and non-empty");
			}
			xmlSvcAddress = new com.obrotro.wing.types.ServiceAddress(address, xmlSvcAddress.getPort());
		}
		
		/// <summary>
		/// Has no range check, and a port of 0 is stored as 0 here, unlike
		/// setAddress(ServiceAddress), which turns 0 into 80.
		/// </summary>
		public virtual void  setPort(int port)
		{
			xmlSvcAddress = new com.obrotro.wing.types.ServiceAddress(xmlSvcAddress.getHost(), port);
		}
		
		public virtual void  setAddress(com.obrotro.wing.types.ServiceAddress address)
		{
			// A host equal to HOST_UNSPECIFIED is rejected the same way as null. A port of 0 is
			// rebuilt with the default 80, and any other address is stored by reference.
			if (address == null || com.obrotro.wing.util.Strings.equals(address.getHost(), com.obrotro.wing.types.ServiceAddress.HOST_UNSPECIFIED))
			{
				throw new IllegalArgumentException("The XML service address must be non-null");
			}
			else if (address.getPort() == 0)
			{
				xmlSvcAddress = new com.obrotro.wing.types.ServiceAddress(address.getHost(), DEFAULT_XML_PORT);
			}
			else
			{
				xmlSvcAddress = address;
			}
		}
		
		public virtual XMLServiceTransport getTransport()
		{
			return transport;
		}
		
		public virtual void  setTransport(XMLServiceTransport value)
		{
			if (value == null)
			{
				throw new IllegalArgumentException("The XML service transport must be non-null");
			}
			transport = value;
		}
		
		public virtual int getSSLRelayPort()
		{
			return sslRelayPort;
		}
		
		/// <summary>
		/// No range check is made, and the value only matters when the transport is SSL_RELAY.
		/// </summary>
		public virtual void  setSSLRelayPort(int value)
		{
			sslRelayPort = value;
		}
		
		public virtual string getPNPath()
		{
			return webPNPath;
		}
		
		public virtual void  setPNPath(string value)
		{
			// Validation runs before the assignment, so a rejected path leaves the previous value
			// in place.
			validatePNPath(value);
			webPNPath = value;
		}
		
		public virtual string getIntegratedPNPath()
		{
			return integratedWebPNPath;
		}
		
		public virtual void  setIntegratedPNPath(string value)
		{
			validatePNPath(value);
			integratedWebPNPath = value;
		}

		public virtual string getAdminPath()
		{
			return adminPath;
		}
		
		public virtual void  setAdminPath(string value)
		{
			// Applies the same rule as validatePNPath: the value must be non-empty and start with
			// '/'.
			if (value == null || value.Length == 0)
			{
				throw new IllegalArgumentException("The Admin Path must be non-null and non-empty");
			}
			else if (value[0] != '/')
			{
				throw new IllegalArgumentException("The Admin Path must start '/'");
			}
			adminPath = value;
		}
		
		public virtual bool getIntegratedAuthentication()
		{
			return integratedAuthentication;
		}
		
		public virtual void  setIntegratedAuthentication(bool value)
		{
			integratedAuthentication = value;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj is MPSConnectionConfig)
			{
				MPSConnectionConfig config = (MPSConnectionConfig) obj;
				// The transport is compared by reference, so two configs match only when they hold
				// the same XMLServiceTransport instance.
				if (xmlSvcAddress.Equals(config.xmlSvcAddress) && (object) transport == (object) config.transport && sslRelayPort == config.sslRelayPort && webPNPath.Equals(config.webPNPath) && integratedWebPNPath.Equals(config.integratedWebPNPath) && adminPath.Equals(config.adminPath) && integratedAuthentication == config.integratedAuthentication)
				{
					return true;
				}
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			// XORs together the same fields that Equals compares, so equal configs get equal
			// hashes. Because XOR ignores order, swapping the values of two paths gives the same
			// hash.
			int code = xmlSvcAddress.GetHashCode();
			XMLServiceTransport o = transport;
			int oCode = ((System.Object) o).GetHashCode();
			code ^= oCode;
			code ^= sslRelayPort;
			code ^= webPNPath.GetHashCode();
			code ^= integratedWebPNPath.GetHashCode();
			code ^= adminPath.GetHashCode();
			code ^= (integratedAuthentication) ? true.GetHashCode() : false.GetHashCode();
			return code;
		}
		
		public virtual string getFormattedAddress()
		{
			// Output is the lowercased transport name plus "://". For SSL_RELAY, the host is
			// paired with sslRelayPort instead of the XML port, and the HTTP port follows in
			// parentheses. With relay port 443 and XML port 80, the main address carries 443 and
			// the trailer shows 80.
			string formatted = transport.ToString().ToLower() + "://";
			if ((object) transport == (object) XMLServiceTransport.SSL_RELAY)
			{
				com.obrotro.wing.types.ServiceAddress sslAddress = new com.obrotro.wing.types.ServiceAddress(xmlSvcAddress.getHost(), sslRelayPort);
				formatted = formatted + sslAddress.getAddress();
				formatted = formatted + " (" + XMLServiceTransport.HTTP.ToString().ToLower() + ": " + xmlSvcAddress.getPort() + ")";
			}
			else
			{
				formatted = formatted + xmlSvcAddress.getAddress();
			}
			return formatted;
		}
		
		public override string ToString()
		{
			string s = "MPSConnectionConfig( ";
			s = s + transport + ":" + xmlSvcAddress + ", " + sslRelayPort + ", ";
			s = s + webPNPath + ", " + integratedWebPNPath + ", " + adminPath + ", ";
			s = s + (integratedAuthentication ? "true" : "false") + ")";
			return s;
		}
		
		/// <summary>
		/// Used by both PN path setters. It throws before any assignment when the path is null,
		/// empty or does not begin with '/'.
		/// </summary>
		private void  validatePNPath(string path)
		{
			if (path == null || path.Length == 0)
			{
				throw new IllegalArgumentException("The PN Path must be non-null and non-empty");
			}
			else if (path[0] != '/')
			{
				throw new IllegalArgumentException("The PN Path must start '/'");
			}
		}
		
		/// <summary>
		/// This is a shallow copy, so the clone shares the ServiceAddress and transport objects
		/// with the original.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}

namespace com.obrotro.wing.config
{
	public sealed class MPSFarmConfig
	{
		public MPSFarmConfig(string name)
		{
			if (name == null || name.Length == 0)
			{
				throw new IllegalArgumentException("name must be non-null and non-empty");
			}
			this.name = name;
		}
		
		public string getName()
		{
			return name;
		}
		
		/// <summary>
		/// Only null is rejected here, so an empty name set here is kept, although the constructor
		/// refuses one.
		/// </summary>
		public void  setName(string value)
		{
			if (value == null)
			{
				throw new IllegalArgumentException("name must be non-null");
			}
			name = value;
		}
		
		public bool getUseLoadBalancing()
		{
			return useLoadBalancing;
		}
		
		public void  setUseLoadBalancing(bool value)
		{
			useLoadBalancing = value;
		}
		
		public long getFailedServerBypassDuration()
		{
			return failedServerBypassDuration;
		}
		
		public void  setFailedServerBypassDuration(long value)
		{
			failedServerBypassDuration = value;
		}
		
		/// <summary>
		/// Returns the backing list itself, so items added through it skip addConnection's null
		/// check and change this config.
		/// </summary>
		public java.util.List getConnections()
		{
			return connections;
		}
		
		public void addConnection(MPSConnectionConfig connection)
		{
			if (connection == null)
			{
				throw new IllegalArgumentException("Connections must be non-null");
			}
			connections.add(connection);
		}
		
		public bool getUseTicketing()
		{
			return useTicketing;
		}
		
		public void  setUseTicketing(bool value)
		{
			useTicketing = value;
		}
		
		public int getTicketTimeToLive()
		{
			return ticketTimeToLive;
		}
		
		public void  setTicketTimeToLive(int value)
		{
			ticketTimeToLive = value;
		}
		
		public int getRadeTicketTimeToLive()
		{
			return radeTicketTimeToLive;
		}
		
		public void  setRadeTicketTimeToLive(int value)
		{
			radeTicketTimeToLive = value;
		}
		
		public bool getFTAEnabled()
		{
			return FTAEnabled;
		}
		
		public void  setFTAEnabled(bool FTAEnabled)
		{
			this.FTAEnabled = FTAEnabled;
		}
		
		/// <summary>
		/// This is a shallow copy, so the clone and the original share one connections list, and
		/// adding a connection to either shows in both.
		/// </summary>
		public object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			// GetHashCode is not overridden in this class, so the hex part comes from the object's
			// default hash, and Equals uses reference identity.
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}
		private string name = null;
		private bool useLoadBalancing = false;
		private long failedServerBypassDuration = 3600;
		private java.util.List connections = new java.util.ArrayList();
		private bool useTicketing = true;
		private int ticketTimeToLive = 200;
		private int radeTicketTimeToLive = 200;
		private bool FTAEnabled = true;
	}
}

namespace com.obrotro.wing.config
{
	/// <summary>
	/// Defaults to gateway port 443, session reliability on, an empty STAGroup and a
	/// SimpleConnectionRoute(false) as the internal route. The constructor goes through
	/// setGatewayAddress, so the address is never null or empty after construction.
	/// </summary>
	public sealed class SGConnectionRoute:ConnectionRoute
	{public SGConnectionRoute(string gatewayAddress)
		{
			setGatewayAddress(gatewayAddress);
		}
		
		public string getGatewayAddress()
		{
			return gatewayAddress;
		}
		
		public void  setGatewayAddress(string value)
		{
			if (value == null || value.Length == 0)
			{
				throw new IllegalArgumentException("Gateway Address must be non-null and non-empty");
			}
			gatewayAddress = value;
		}
		
		public int getGatewayPort()
		{
			return gatewayPort;
		}
		
		/// <summary>
		/// No range check is made on the port.
		/// </summary>
		public void  setGatewayPort(int value)
		{
			gatewayPort = value;
		}
		
		public STAGroup getTicketAuthorities()
		{
			return ticketAuthorities;
		}
		
		public void  setTicketAuthorities(STAGroup value)
		{
			if (value == null)
			{
				throw new IllegalArgumentException("Ticket Authorities must be non-null");
			}
			ticketAuthorities = value;
		}
		
		public ConnectionRoute getInternalRoute()
		{
			return internalRoute;
		}
		
		public void  setInternalRoute(ConnectionRoute value)
		{
			if (value == null)
			{
				throw new IllegalArgumentException("Internal Route must be non-null");
			}
			internalRoute = value;
		}
		
		public bool getUseSessionReliability()
		{
			return useSessionReliability;
		}
		
		public void  setUseSessionReliability(bool value)
		{
			useSessionReliability = value;
		}
		
		public bool getUseTwoTickets()
		{
			return useTwoTickets;
		}
		
		public void  setUseTwoTickets(bool value)
		{
			useTwoTickets = value;
		}
		
		public override bool Equals(object o)
		{
			if (o == null || !(o is SGConnectionRoute))
			{
				return false;
			}
			SGConnectionRoute otherRoute = (SGConnectionRoute) o;
			// useTwoTickets is not part of the comparison, so two routes that differ only in that
			// flag are equal.
			return ((System.String) gatewayAddress).Equals((System.Object)otherRoute.gatewayAddress) && gatewayPort == otherRoute.gatewayPort && ticketAuthorities.Equals(otherRoute.ticketAuthorities) && ((System.Object) internalRoute).Equals((System.Object)otherRoute.internalRoute) && useSessionReliability == otherRoute.useSessionReliability;
		}
		
		public override int GetHashCode()
		{
			// Starts from one of two fixed seeds chosen by useSessionReliability. It then XORs in
			// the address, port, authorities and internal route, matching the fields Equals
			// compares.
			int code = (useSessionReliability)?2106698556:152067015;
			code ^= ((System.String) gatewayAddress).GetHashCode();
			code ^= gatewayPort;
			code ^= ticketAuthorities.GetHashCode();
			code ^= ((System.Object) internalRoute).GetHashCode();
			return code;
		}
		
		public object MemberwiseClone()
		{
			// This is a shallow copy, so the clone shares the STAGroup and internal route. Adding
			// an STA URL through the clone also changes the original. Use the STAGroup copy
			// constructor to get a separate list.
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}
		private string gatewayAddress = null;
		private int gatewayPort = 443;
		private bool useSessionReliability = true;
		private bool useTwoTickets = false;
		private STAGroup ticketAuthorities = new STAGroup();
		private ConnectionRoute internalRoute = new SimpleConnectionRoute(false);
	}
}

namespace com.obrotro.wing.config
{
	public class SimpleConnectionRoute:ConnectionRoute
	{
		public SimpleConnectionRoute(bool useAlternateAddress)
		{
			this.useAlternateAddress = useAlternateAddress;
		}
		
		public virtual bool getUseAlternateAddress()
		{
			return useAlternateAddress;
		}
		
		public virtual void  setUseAlternateAddress(bool value)
		{
			useAlternateAddress = value;
		}
		
		public override bool Equals(object o)
		{
			// The is test also accepts subclasses, and equality depends only on the
			// useAlternateAddress flag.
			if (o == null || !(o is SimpleConnectionRoute))
			{
				return false;
			}
			if (useAlternateAddress != ((SimpleConnectionRoute) o).getUseAlternateAddress())
			{
				return false;
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			int code;
			// The flag maps to 0 when true and 1 when false, so every instance hashes to one of
			// those two values.
			if (useAlternateAddress)
				code = 0;
			else
				code = 1;
			return code;
		}
		
		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}
		private bool useAlternateAddress = false;
	}
}

namespace com.obrotro.wing.config
{
	public sealed class STAGroup
	{
		public STAGroup()
		{
		}
		
		/// <summary>
		/// Builds a new ArrayList from the original's list, so later additions to either group do
		/// not show in the other. The URL strings themselves are shared. A null orig throws
		/// NullReferenceException.
		/// </summary>
		public STAGroup(STAGroup orig)
		{
			useLoadBalancing = orig.useLoadBalancing;
			bypassDuration = orig.bypassDuration;
			staURLs = new java.util.ArrayList(orig.staURLs);
		}
		
		public bool getUseLoadBalancing()
		{
			return useLoadBalancing;
		}
		
		public void  setUseLoadBalancing(bool value)
		{
			useLoadBalancing = value;
		}
		
		public long getBypassDuration()
		{
			return bypassDuration;
		}
		
		public void  setBypassDuration(long bd)
		{
			bypassDuration = bd;
		}
		
		public java.util.List getSTAURLs()
		{
			return staURLs;
		}
		
		public void  addSTAURL(string url)
		{
			if (url == null)
			{
				throw new IllegalArgumentException("STA URLs must be non-null");
			}
			staURLs.add(url);
		}

		public override bool Equals(object o)
		{
			if (o == null || !(o is STAGroup))
			{
				return false;
			}
			STAGroup other = (STAGroup) o;
			return this.useLoadBalancing == other.useLoadBalancing && this.bypassDuration == other.bypassDuration && this.staURLs.Equals(other.staURLs);
		}
		
		public override int GetHashCode()
		{
			int code = 0;
			// The flag maps to 0 when true and 1 when false.
			code ^= ((useLoadBalancing)?0:1);
			// The long is cast to int, which keeps its low 32 bits, so the default 3600
			// contributes 3600 unchanged.
			code ^= (int) this.bypassDuration;
			code ^= this.staURLs.GetHashCode();
			return code;
		}
		
		
		public object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}
		
		private bool useLoadBalancing = false;
		private long bypassDuration = 3600;
		private java.util.List staURLs = new java.util.ArrayList();
	}
}
