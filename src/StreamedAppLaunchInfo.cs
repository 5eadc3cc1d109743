/*
 * Holds the streaming launch settings and user details on top of the common launch data from its
 * base class. Callers fill it through the setters and read it back through the getters. Nothing is
 * validated or derived, so each value is exactly what was last set. ToString renders every field
 * as a labelled line and then appends the base class text.
 */
using java.lang;

namespace com.obrotro.wing
{

	using StreamingLicenseType = com.obrotro.wing.types.StreamingLicenseType;

	/// <summary>
	/// This class encapsulates Streamed App Launch URL details.
	/// </summary>
	public sealed class StreamedAppLaunchInfo : CommonAppLaunchInfo
	{
		// Streaming launch parameters
		private string extraCmdLine;
		private string runSaferLevel;
		private string routing;
		private string initialApp;
		private string launchTicket;
		private string packageLocation;

		// User Info
		private string userName;
		private string domain;
		private string domainType;

		/// <summary>
		/// Stays null until setLicenseType is called, and ToString checks for that before rendering
		/// it.
		/// </summary>
		private StreamingLicenseType licenseType;

		/// <summary>
		/// Sets every field to null explicitly, so each getter returns null until its setter runs.
		/// </summary>
		public StreamedAppLaunchInfo()
		{
			extraCmdLine = null;
			runSaferLevel = null;
			routing = null;
			initialApp = null;
			launchTicket = null;
			packageLocation = null;

			userName = null;
			domain = null;
			domainType = null;

			licenseType = null;
		}

		public string getExtraCmdLine()
		{
			return extraCmdLine;
		}

		public void setExtraCmdLine(string val)
		{
			extraCmdLine = val;
		}

		public string getRunSaferLevel()
		{
			return runSaferLevel;
		}

		public void setRunSaferLevel(string val)
		{
			runSaferLevel = val;
		}

		public string getRouting()
		{
			return routing;
		}

		public void setRouting(string val)
		{
			routing = val;
		}

		public string getInitialApp()
		{
			return initialApp;
		}

		public void setInitialApp(string val)
		{
			initialApp = val;
		}

		public string getLaunchTicket()
		{
			return launchTicket;
		}

		public void setLaunchTicket(string val)
		{
			launchTicket = val;
		}

		public string getPackageLocation()
		{
			return packageLocation;
		}

		public void setPackageLocation(string val)
		{
			packageLocation = val;
		}

		public string getUserName()
		{
			return userName;
		}

		public void setUserName(string val)
		{
			userName = val;
		}

		public string getDomain()
		{
			return domain;
		}

		public void setDomain(string val)
		{
			domain = val;
		}

		public string getDomainType()
		{
			return domainType;
		}

		public void setDomainType(string val)
		{
			domainType = val;
		}

		public StreamingLicenseType getLicenseType()
		{
			return licenseType;
		}

		public void setLicenseType(StreamingLicenseType slt)
		{
			licenseType = slt;
		}

		/// <summary>
		/// Builds the text by appending one "Label: value" line per field in declaration order, for
		/// example "Routing: " followed by the routing value. A null value is passed to
		/// StringBuffer.append, which writes the word null.
		/// </summary>
		public override string ToString()
		{
			string st = "StreamedAppLaunchInfo:\n";
			st = new StringBuffer().append(st).append("ExtraCmdLine: ").append(getExtraCmdLine()).append("\n").ToString();
			st = new StringBuffer().append(st).append("RunSaferLevel: ").append(getRunSaferLevel()).append("\n").ToString();
			st = new StringBuffer().append(st).append("Routing: ").append(getRouting()).append("\n").ToString();
			st = new StringBuffer().append(st).append("InitialApp: ").append(getInitialApp()).append("\n").ToString();
			st = new StringBuffer().append(st).append("LaunchTicket: ").append(getLaunchTicket()).append("\n").ToString();
			st = new StringBuffer().append(st).append("PackageLocation: ").append(getPackageLocation()).append("\n").ToString();
			st = new StringBuffer().append(st).append("UserName: ").append(getUserName()).append("\n").ToString();
			st = new StringBuffer().append(st).append("Domain: ").append(getDomain()).append("\n").ToString();
			st = new StringBuffer().append(st).append("DomainType: ").append(getDomainType()).append("\n").ToString();
			// Calls ToString only on a non-null license type, so a missing value prints as null
			// instead of throwing.
			st = new StringBuffer().append(st).append("LicenseType: ").append(getLicenseType() != null ? getLicenseType().ToString() : null).append("\n").ToString();
			// Base class details come last, after all streaming fields, with no separator added
			// here.
			st = new StringBuffer().append(st).append(base.ToString()).ToString();
			return st;
		}
	}

}
