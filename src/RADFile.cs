/*
 * Holds named string values and writes them as a "[RADE]" section of name=value lines, sorted by
 * name and ended with CRLF. setValue and removeValue validate each name, and setValue also
 * validates each value. A name with a line break, bracket, '=' or NUL is rejected, as is a value
 * with a line break or NUL, because any of these would break the line format. toString(ICAFile)
 * places an ICA file's text before this section.
 */
using System;
using System.Text;

namespace com.obrotro.wing
{	
	public sealed class RADFile
	{
		
		private java.util.HashMap values;
		
		public const System.String VALNAME_BROWSER_NAME = "BrowserName";
		
		public const System.String VALNAME_FRIENDLY_NAME = "FriendlyName";
		
		public const System.String VALNAME_COMMAND_LINE = "CommandLine";
		
		public const System.String VALNAME_EXTRA_CMD_LINE = "ExtraCmdLine";
		
		public const System.String VALNAME_RUN_SAFER_LEVEL = "RunSaferLevel";
		 
		public const System.String VALNAME_FARM_ID = "FarmID";
		
		public const System.String VALNAME_ROUTING = "Routing";
		
		public const System.String VALNAME_INITIAL_APP = "InitialApp";
		
		public const System.String VALNAME_LAUNCH_TICKET = "LaunchTicket";
		
		public const System.String VALNAME_PACKAGE_LOCATION = "PackageLocation";
		
		public const System.String VALNAME_SESSION_URL = "SessionURL";
		
		public const System.String VALNAME_USER_NAME = "UserName";
		
		public const System.String VALNAME_DOMAIN = "Domain";
		
		public const System.String VALNAME_DOMAIN_TYPE = "DomainType";
		
		public const System.String VALNAME_LICENSE_TYPE = "LicenseType";
		 
		 public const System.String VALNAME_REMOVE_RAD_FILE = "RemoveRadFile";

		public const System.String VALUE_YES = "yes";
		
		public const System.String VALUE_NO = "no";
		
		public RADFile()
		{
			values = new java.util.HashMap(16);
		}
		
		public System.String getValue(System.String name)
		{
			// Lookup skips validation. It returns null for a name that was never set or has been
			// removed.
			return (System.String)values.get(name);
		}
		
		public void setValue(System.String name, System.String value)
		{
			RADFile self = this;
			if (value == null)
			{
				// A null value is stored as an empty string, so getValue then returns "", not
				// null.
				value = "";
			}
			// Both checks run before put, so a bad name or value throws IllegalArgumentException
			// and leaves the map unchanged. Setting an existing name replaces its value.
			self.validateValueName(name);
			self.validateValue(value);
			values.put(name, value);
		}
		
		public void removeValue(System.String name)
		{
			RADFile self = this;
			// An invalid name throws even though it could never be present. Removing a valid name
			// that is absent does nothing.
			self.validateValueName(name);
			values.remove(name);
		}
		
		public override System.String ToString()
		{
			System.Text.StringBuilder buf = new System.Text.StringBuilder();
			// The header is written even when no values are set, so an empty file gives just
			// "[RADE]\r\n".
			buf.Append("[RADE]\r\n");
			java.util.ArrayList tempSortList = new java.util.ArrayList(values.keySet());
			// Sorting a copy of the keys gives a stable output order. For example, Domain=x and
			// UserName=a are written as "Domain=x\r\n" followed by "UserName=a\r\n", whatever
			// order they were set in.
			java.util.Collections.sort(tempSortList);
			java.util.Iterator iter = tempSortList.iterator();
			while(iter.hasNext())
			{
				System.String name = (System.String)iter.next();
				System.String value = (System.String)values.get(name);
				buf.Append(name);
				buf.Append("=");
				buf.Append(value);
				buf.Append("\r\n");
			}
			return buf.ToString();
		}
		
		public System.String toString(ICAFile icaFile)
		{
			System.String result = "";
			if (icaFile != null)
			{
				// The ICA text is placed directly before the RADE header with nothing added
				// between them. A null icaFile gives just this object's own text.
				result = result + (icaFile.ToString());
			}
			result = result + (this.ToString());
			return result;
		}
		
		private void  validateValueName(System.String name)
		{
			RADFile self = this;
			if (name == null)
			{
				throw new java.lang.IllegalArgumentException("Value names must be non-null");
			}
			if (name.Length == 0)
			{
				throw new java.lang.IllegalArgumentException("Value names must be non-empty");
			}
			if (self.containsNewline(name))
			{
				throw new java.lang.IllegalArgumentException("Value names must not contain newline characters");
			}
			// A name with brackets could look like a section header, and one with '=' would make
			// the boundary between name and value ambiguous.
			if (name.IndexOf((System.Char) '[') >= 0 || name.IndexOf((System.Char) ']') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Value names must not contain [ or ] characters");
			}
			if (name.IndexOf((System.Char) '=') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Value names must not contain the = character");
			}
			if (name.IndexOf((System.Char) '\x0000') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Value names must not contain null characters");
			}
		}
		
		private void  validateValue(System.String value)
		{
			RADFile self = this;
			// Unlike names, values may be empty and may contain '=' or brackets. Only line breaks
			// and NUL are rejected.
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("Values must be non-null");
			}
			if (self.containsNewline(value))
			{
				throw new java.lang.IllegalArgumentException("Values must not contain newline characters");
			}
			if (value.IndexOf((System.Char) '\x0000') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Values must not contain null characters");
			}
		}
		
		private bool  containsNewline(System.String value)
		{
			// Carriage return and line feed are checked separately, so a lone '\r' or '\n' is
			// rejected too. A null string counts as having no newline.
			bool result = value != null && (value.IndexOf((System.Char) '\r') >= 0 || value.IndexOf((System.Char) '\n') >= 0);
			return result;
		}

		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

	}
}
