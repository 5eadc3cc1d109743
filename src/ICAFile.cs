using System;
using com.obrotro.wing.util;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.util;

namespace com.obrotro.wing
{
	public sealed partial class ICAFile
	{
		public const System.String SECTION_ENCODING = "Encoding";
		public const System.String SECTION_WFCLIENT = "WFClient";
		public const System.String SECTION_APPSERVERS = "ApplicationServers";
		public const System.String SECTION_GENERAL_APP = "Application";
		/// <summary>
		/// Internal key under which the application section is stored whatever its name in the
		/// file; the real name is listed in ApplicationServers and restored by ToString.
		/// </summary>
		public const System.String SECTION_APPLICATION = "_$_APPNAME_$_";
		private const System.String VALNAME_INPUTENCODING = "InputEncoding";
		public const System.String VALNAME_ADDRESS = "Address";
		public const System.String VALNAME_FONT_SMOOTHING_TYPE = "FontSmoothingType";
		public const System.String VALNAME_USERNAME = "Username";
		public const System.String VALNAME_DOMAIN = "Domain";
		public const System.String VALNAME_CLEAR_PASSWORD = "ClearPassword";
		public const System.String VALNAME_PASSWORD = "Password";
		public const System.String VALNAME_LOGON_TICKET = "LogonTicket";
		public const System.String VALNAME_LOGON_TICKET_TYPE = "LogonTicketType";
		public const System.String VALNAME_LAUNCH_REFERENCE = "LaunchReference";
		public const System.String VALNAME_CLIENT_NAME = "ClientName";
		public const System.String VALNAME_DESIRED_COLOR = "DesiredColor";
		public const System.String VALNAME_DESIRED_H_RES = "DesiredHRES";
		public const System.String VALNAME_DESIRED_V_RES = "DesiredVRES";
		public const System.String VALNAME_SCREEN_PERCENT = "ScreenPercent";
		public const System.String VALNAME_TWI_MODE = "TWIMode";
		public const System.String VALNAME_CLIENT_AUDIO = "ClientAudio";
		public const System.String VALNAME_AUDIO_BANDWIDTH_LIMIT = "AudioBandwidthLimit";
		public const System.String VALNAME_LONG_COMMAND_LINE = "LongCommandLine";
		public const System.String VALNAME_ENCRYPTION_SESSION_LEVEL = "EncryptionLevelSession";
		public const System.String VALNAME_SSL_ENABLE = "SSLEnable";
		public const System.String VALNAME_SSL_PROXY_HOST = "SSLProxyHost";
		public const System.String VALNAME_BROWSER_PROTOCOL = "BrowserProtocol";
		public const System.String VALNAME_HTTP_BROWSER_ADDRESS = "HTTPBrowserAddress";
		public const System.String VALNAME_SSL_CIPHERS = "SSLCiphers";
		public const System.String VALNAME_SECURE_CHANNEL_PROTOCOL = "SecureChannelProtocol";
		public const System.String VALNAME_PROXY_TYPE = "ProxyType";
		public const System.String VALNAME_PROXY_HOST = "ProxyHost";
		public const System.String VALNAME_PROXY_AUTO_CONFIG_URL = "ProxyAutoConfigURL";
		public const System.String VALNAME_ICA_SOCKS_PROXY_HOST = "ICASOCKSProxyHost";
		public const System.String VALNAME_ICA_SOCKS_PROXY_PORT_NUMBER = "ICASOCKSProxyPortNumber";
		public const System.String VALNAME_ICA_SOCKS_PROTOCOL_VERSION = "ICASOCKSProtocolVersion";
		public const System.String VALNAME_CGP_ADDRESS = "CGPAddress";
		public const System.String VALNAME_CGP_SECURITY_TICKET = "CGPSecurityTicket";
		public const System.String VALNAME_USE_LOCAL_USER_AND_PASSWORD = "UseLocalUserAndPassword";
		public const System.String VALNAME_INITIAL_PROGRAM = "InitialProgram";
		public const System.String VALNAME_TRANSPORT_RECONNECT_ENABLED = "TransportReconnectEnabled";
		public const System.String VALNAME_SESSIONSHARING_KEY = "SessionsharingKey";
		public const System.String VALNAME_COM_ALLOWED = "COMAllowed";
		public const System.String VALNAME_CPM_ALLOWED = "CPMAllowed";
		public const System.String VALNAME_VSL_ALLOWED = "VSLAllowed";
		public const System.String VALNAME_DISABLE_CTRL_ALT_DEL = "DisableCtrlAltDel";
		public const System.String VALNAME_SSPI_ENABLED = "UseSSPIOnly";
		public const System.String VALNAME_VIRTUAL_COM_PORT = "VirtualCOMPortEmulation";
		public const System.String VALNAME_TRANSPARENT_KEY_PASSTHROUGH = "TransparentKeyPassthrough";
		public const System.String VALNAME_TRANSPORT_DRIVER = "TransportDriver";
		public const System.String VALNAME_UILOCALE = "UILocale";
		public const System.String VALNAME_SPECIAL_FOLDER_REDIRECTION = "SFRAllowed";
		public const System.String VALNAME_CONNECTION_BAR = "ConnectionBar";
		public const System.String VALNAME_DESKTOP_RESTART_ALLOWED = "DesktopRestartAllowed";
		public const System.String VALNAME_TITLE = "Title";
		
		public const System.String VALUE_PROXY_AUTO = "Auto";
		public const System.String VALUE_PROXY_WPAD = "Wpad";
		public const System.String VALUE_PROXY_NONE = "None";
		public const System.String VALUE_PROXY_HTTPS = "Secure";
		public const System.String VALUE_PROXY_SOCKS = "Socks";
		public const System.String VALUE_PROXY_SCRIPT = "Script";
		
		public const System.String VALUE_ENCRYPTION_LEVEL_RC5_128 = "EncRC5-128";
		public const System.String VALUE_ENCRYPTION_LEVEL_RC5_56 = "EncRC5-56";
		public const System.String VALUE_ENCRYPTION_LEVEL_RC5_40 = "EncRC5-40";
		public const System.String VALUE_ENCRYPTION_LEVEL_RC5_AUTH = "EncRC5-0";
		public const System.String VALUE_ENCRYPTION_LEVEL_NONE = "NoEncrypt";
		
		public const System.String VALUE_SESSION_KEY_ENC_RC5_128 = "rc5-128";
		public const System.String VALUE_SESSION_KEY_ENC_RC5_56 = "rc5-56";
		public const System.String VALUE_SESSION_KEY_ENC_RC5_40 = "rc5-40";
		public const System.String VALUE_SESSION_KEY_ENC_RC5_LOGIN = "rc5-login";
		public const System.String VALUE_SESSION_KEY_ENC_BASIC = "basic";
		
		public const System.String VALUE_BROWSER_PROTOCOL_HTTPONTCP = "HTTPonTCP";
		public const System.String VALUE_HTTP_BROWSER_ADDRESS_DISABLE = "!";
		
		public const System.String VALUE_SECURE_CHANNEL_CIPHER_GOV = "GOV";
		public const System.String VALUE_SECURE_CHANNEL_CIPHER_COM = "COM";
		public const System.String VALUE_SECURE_CHANNEL_CIPHER_ALL = "all";
		
		public const System.String VALUE_SECURE_CHANNEL_PROTOCOL_TLS = "TLS";
		public const System.String VALUE_SECURE_CHANNEL_PROTOCOL_SSL = "SSL";
		public const System.String VALUE_SECURE_CHANNEL_PROTOCOL_DETECT = "Detect";
		
		public const System.String VALUE_AUDIO_HIGH_QUALITY = "0";
		public const System.String VALUE_AUDIO_MEDIUM_QUALITY = "1";
		public const System.String VALUE_AUDIO_LOW_QUALITY = "2";

		public const System.String VALUE_KEYPASSTHROUGH_LOCAL = "Local";
		public const System.String VALUE_KEYPASSTHROUGH_REMOTE = "Remote";
		public const System.String VALUE_KEYPASSTHROUGH_FULLSCREENONLY = "FullScreenOnly";
		public const System.String VALUE_TRANSPORT_DRIVER_TCPIP = "TCP/IP";
		
		public const System.String VALUE_SESSION_KEY_AUDIO_HIGH = "high";
		public const System.String VALUE_SESSION_KEY_AUDIO_MEDIUM = "medium";
		public const System.String VALUE_SESSION_KEY_AUDIO_LOW = "low";
		public const System.String VALUE_SESSION_KEY_AUDIO_OFF = "none";
		
		public const System.String VALUE_ICA_SOCKS_PROTOCOL_VERSION = "0";
		/// <summary>
		/// Decimal form of 0xFFFFFFFF, the all-ones 32-bit value.
		/// </summary>
		public const System.String VALUE_FULL_SCREEN = "4294967295";
		public const System.String VALUE_ON = "On";
		public const System.String VALUE_OFF = "Off";
		public const System.String VALUE_CONNECTION_BAR_ENABLED = "1";
		public const System.String VALUE_RESTART_ENABLED = "1";
		
		private const System.String TAG_NFUSE_APPNAME = "[NFuse_AppName]";
		private const System.String TAG_NFUSE_PREFIX = "[NFuse_";
		// number of bytes of the CommandLine to save into each KEY named
		// LongCommandLine<nnn> where nnn = 000 to 999
		private const int ICA_LONG_COMMAND_LINE_CHUNK_SIZE = 224;
		/// <summary>
		/// One bare LongCommandLine key plus LongCommandLine000 to LongCommandLine999.
		/// </summary>
		private const int LONG_COMMAND_LINE_MAX_INSTANCES = 1001;
		/// <summary> The "sections" hash table is keyed on section name (String), which
		/// yields another Map, which is keyed on attribute (String),
		/// which yields to the value of the attribute (String).
		/// </summary>
		private java.util.Map sections;
		
		/// <summary> Constructs an empty ICAFile with only defaults.</summary>
		public ICAFile()
		{
			// Maps section name to a HashMap of value name to value; lookups are case-sensitive,
			// and the order of sections and values is not kept.
			sections = new java.util.HashMap(10);
		}
		
		/// <summary> Constructs a copy of the given ICAFile.</summary>
		public ICAFile(ICAFile src)
		{
			sections = new java.util.HashMap(10);
			if (src == null)
			{
				throw new java.lang.IllegalArgumentException("ICAFile ctor cannot take null param");
			}
			// Each section map is copied, so edits to the copy never reach the source; the string
			// keys and values are shared.
			java.util.Iterator it = src.sections.keySet().iterator();
			while (it.hasNext())
			{
				System.String key = (System.String) it.next();

				java.util.Map nestedMap = (java.util.Map) src.sections.get(key);
				java.util.Map newNestedMap = new java.util.HashMap();
				
				//putting all the mapped objects for each section
				newNestedMap.putAll(nestedMap);
				
				//putting the section key,value into the Map
				sections.put(key, newNestedMap);
			}
		}

		/// <summary> Constructs an ICAFile instance from the given Reader.
		/// If the applicationName is not null, the applicationName section will
		/// also be copied into the resulting ICAFile without the proceeding
		/// bracket [].  This is for the Application Template use.
		/// <p>If the template flag is set, then additional processing is done to
		/// strip out any [NFuse_] sections of the ICAFile.  We have to process the
		/// input and output missing piece by piece rather than leaving it to the
		/// code below, because the default HashMap cannot have multiple keys of
		/// the same name but with different section headings.  Thus a legal
		/// Application Template file from Metaframe 1.8 would have this problem
		/// with key/value pairs that start like this:
		/// [NFuse_AppName]
		/// ScreenPercent=
		/// [NFuse_NFuseSCAgent]
		/// ScreenPercent=20
		/// If we used the default code below, we would lose part of the template.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public static ICAFile fromReader(java.io.Reader reader, bool template)
		{
			ICAFile ica = new ICAFile();
			java.io.BufferedReader br = new java.io.BufferedReader(reader);
			System.String sectionName = null;
			// Iterate over each line of the input
			System.String line = br.readLine();
			// Counts lines from 1 so the error message points at the failing line.
			long curLine = 1;
			for (; line != null; line = br.readLine(), curLine++)
			{
				// Trimming before the checks means indented headers, comments and pairs are still
				// recognised.
				line = line.Trim();
				if (line.Length == 0)
				{
					// Skip blank lines
					continue;
				}
				if (line.StartsWith(";"))
				{
					// Skip comment lines
					continue;
				}
				// In template mode a header starting with "[NFuse_" is not treated as a section,
				// so the current section carries on into the lines that follow it.
				if (line[0] == '[' && !(template && line.StartsWith(TAG_NFUSE_PREFIX)))
				{
					// Found a section header
					int right = (int) (line.LastIndexOf((System.Char) ']'));
					// A header with no closing bracket, or "[]" without a name, is rejected. Text
					// after the last ']' is dropped.
					if (right < 1)
					{
						throw new java.io.IOException("ICA file invalid (line " + curLine + ")");
					}
					sectionName = line.Substring(1, (right) - (1));
					// If we're reading an Application Template file, any line
					// beginning with [NFuse_App will have been filtered out.
					// Remap that to a generic Application Section for copying
					if (template && System.String.Equals(TAG_NFUSE_APPNAME, sectionName))
					{
                        sectionName = SECTION_APPLICATION;
					}
					// If we're reading an ICA file and the section we're in is
					// ours, we want to remap it in the opposite direction.  ICA
					// files can have different Application Section headings, 
					// whereas we're using a static name internally.
					else if (System.String.Equals(sectionName, ica.getAppName()))
					{
						sectionName = SECTION_APPLICATION;
					}
					continue;
				}
				System.String name = null;
				System.String value_Renamed = null;
				// Otherwise, must be a name=value pair.  Could be that line[0]='['
				// is followed by xxx];  in which case sectionName will be null.
				int splitPoint = (int) (line.IndexOf((System.Char) '='));
				if (splitPoint >= 0)
				{
					name = line.Substring(0, (splitPoint) - (0)).Trim();
					value_Renamed = line.Substring(splitPoint + 1).Trim();
				}
				else
				{
					name = line;
					value_Renamed = "";
				}
				// If we're reading an Application Template file, we want to strip
				// out any lines with [NFuse_] and leave the rest untouched.
				// Those sections should not be included in the returned ICAFile.
				if (template && ((name.IndexOf(TAG_NFUSE_PREFIX) >= 0) || (value_Renamed.IndexOf(TAG_NFUSE_PREFIX) >= 0)))
				{
					continue;
				}
				// Otherwise should be in a section
				if (sectionName == null)
				{
					continue;
				}
				// Validation in setValue throws IllegalArgumentException (not IOException) for a
				// name containing '[' or ']'.
				ica.setValue(sectionName, name, value_Renamed);
            }
            return ica;
		}
		
		/// <summary> Gets the ICA file's encoding.</summary>
		public System.String getICAEncoding()
		{
			System.String val = getValue(SECTION_ENCODING, VALNAME_INPUTENCODING);
			// Files with no InputEncoding are treated as ISO8859_1.
			return val != null?val:"ISO8859_1";
		}
		
		/// <summary> Sets the ICA file's encoding.</summary>
		public void  setICAEncoding(System.String value)
		{
			if (value == null)
			{
				throw new java.lang.IllegalArgumentException("ICAFile encoding must be non-null");
			}
			setValue(SECTION_ENCODING, VALNAME_INPUTENCODING, value);
		}
		
		/// <summary> Gets the mapping of ICA encoding to Java encoding, or the default if
		/// the ICA encoding isn't defined.
		/// </summary>
		[JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public System.String getJavaEncoding()
		{
			return EncodingNameConverter.ICAtoJava(getICAEncoding());
		}
		
		/// <summary> Gets the mapping of ICA encoding to IANA encoding, or the default if
		/// the ICA encoding isn't defined.
		/// </summary>
		[JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public System.String getIANAEncoding()
		{
			return EncodingNameConverter.ICAtoIANA(getICAEncoding());
		}
		
		/// <summary> Returns the application name for the application chosen to launch,
		/// or null if there was not exactly one Application entry. (This should
		/// never happen.)
		/// </summary>
		public System.String getAppName()
		{
			System.String appName = null;
			java.util.Map m = (java.util.Map) sections.get(SECTION_APPSERVERS);
			// Returns null when ApplicationServers has zero entries or more than one.
			if (m != null && m.size() == 1)
			{
				appName = (System.String) m.keySet().iterator().next();
			}
			return appName;
		}
		
		/// <summary> Sets the application name for the application chosen to launch.</summary>
		public void  setAppName(System.String name)
		{
			if (System.String.Equals(SECTION_APPLICATION, name))
			{
				throw new java.lang.IllegalArgumentException("The application name " + SECTION_APPLICATION + " is reserved.");
			}
			validateSectionName(name);
			validateValueName(name);
			// Naming the current application again is a no-op, so its values are not wiped.
			if (isAppSection(name))
			{
				return ;
			}
			// The old ApplicationServers list is dropped so that getAppName sees exactly one
			// entry. Any section stored under the new name is removed, since from now on that name
			// maps to the internal application section.
			removeSection(SECTION_APPSERVERS);
			removeSection(name);
			setValue(SECTION_APPSERVERS, name, "");
		}
		
		/// <summary> Fetches a (String) value for the given section and attribute name.
		/// Returns null if the value has not been defined.
		/// </summary>
		public System.String getValue(System.String section, System.String name)
		{
			System.String value_Renamed = null;
			System.String realSection = section;
			// The application's real name and the internal key both resolve to the same stored
			// section.
			if (isAppSection(realSection))
			{
				realSection = SECTION_APPLICATION;
			}
			java.util.Map theSection = (java.util.Map) sections.get(realSection);
			if (theSection != null)
			{
				value_Renamed = (System.String) theSection.get(name);
			}
			return value_Renamed;
		}
		
		/// <summary> Sets a value for the given section and attribute name.</summary>
		public void  setValue(System.String section, System.String name, System.String value)
		{
			// A null value is stored as an empty string, so getValue tells "absent" (null) apart
			// from "cleared" ("").
			if (value == null)
			{
				value = "";
			}
			validateSectionName(section);
			validateValueName(name);
			validateValue(value);
			System.String realSection = section;
			if (isAppSection(realSection))
			{
				realSection = SECTION_APPLICATION;
			}
			java.util.Map theSection = (java.util.Map) sections.get(realSection);
			if (theSection == null)
			{
				theSection = new java.util.HashMap(5);
				sections.put(realSection, theSection);
			}
			theSection.put(name, value);
		}
		
		/// <summary> Removes a value for the given section and attribute name.</summary>
		public void  removeValue(System.String section, System.String name)
		{
			validateSectionName(section);
			validateValueName(name);
			// Unlike getValue and setValue, this does not remap the application name; only the
			// internal key reaches the application section.
			java.util.Map theSection = (java.util.Map) sections.get(section);
			if (theSection != null)
			{
				theSection.remove(name);
				// Empty sections are dropped so that ToString does not write headers with no
				// values.
				if (theSection.size() == 0)
				{
					sections.remove(section);
				}
			}
		}
		
		/// <summary> Removes the entire section.</summary>
		public void  removeSection(System.String section)
		{
			validateSectionName(section);
			// No remap here either: removing by the application's real name leaves the internal
			// section in place.
			sections.remove(section);
		}
		
		/// <summary> Used to overlay an overriding configuration file on top of the
		/// current Icas.  The settings of the override will replace any existing
		/// settings or be added to the current file.
		/// <p><B>Note!</B>
		/// This function does not verify that the override file meets Obrotro override
		/// file restrictions.  This includes the least restrictive limitations of
		/// preventing the override of certain settings that could be run by a malicious
		/// configuration provider (defined as those settings that are executed by the
		/// client).  In addition, NFusion policy for determining overrideability should
		/// be used to determine what is allowable in the override file.
		/// <p>Two special cases for the Application section are handled explicitly
		/// here to preserve the actual application section names.  This is so that when
		/// comparing an override file without any application sections,
		/// to an ICAFile with the default Application section renamed to be
		/// the name of the application, the name is not replaced when the override is
		/// applied.  Without this special handling, overriding all the values in the
		/// Application section would mean the application name would lose it's
		/// identification.</p>
		/// </summary>
		public void  overrideWith(ICAFile overrideFile)
		{
			if (overrideFile == null)
			{
				return ;
			}
			// Must handle this section directly for the setValue to place
			// the override into the proper defined application section.
			// This is very similar to the normal loop below, except for
			// this line that passes in hard coded Application;.
			if (overrideFile.sections.containsKey(SECTION_APPLICATION))
			{
				Map source = (Map) overrideFile.sections.get(SECTION_APPLICATION);
				java.util.Iterator it = source.keySet().iterator();
				while (it.hasNext())
				{
					System.String key = (System.String) it.next();
					setValue(SECTION_APPLICATION, key, overrideFile.getValue(SECTION_APPLICATION, key));
				}
			}
			java.util.Iterator sectionNames = overrideFile.sections.keySet().iterator();
			while (sectionNames.hasNext())
			{
				System.String sectionName = (System.String) sectionNames.next();
				// Skip Application, we handled that above
				if (System.String.Equals(SECTION_APPLICATION, sectionName))
				{
					continue;
				}
				Map source = (Map) overrideFile.sections.get(sectionName);
				java.util.Iterator valueNames = source.keySet().iterator();
				while (valueNames.hasNext())
				{
					System.String valueName = (System.String) valueNames.next();
					// Skip over any appserver entries that match this icas application name
					// This is to avoid issues when using overrides with older server versions
					// that do not set application names relating to the app name section
					// Since this icafile doesn't have an app section for that app name, it
					// does not pertain to this connection, so skip it.
					if (System.String.Equals(SECTION_APPSERVERS, sectionName) && System.String.Equals(valueName, overrideFile.getAppName()))
					{
						continue;
					}
					// The override's sections and value names must pass the same validation; a bad
					// one throws partway through, and the values already copied stay applied.
					setValue(sectionName, valueName, overrideFile.getValue(sectionName, valueName));
				}
			}
		}
		
		/// <summary> Returns a String representation of this ICAFile.
		/// This string will be acceptable input to the (Reader) constructer.
		/// </summary>
		public override System.String ToString()
		{

			System.Text.StringBuilder result = new System.Text.StringBuilder();
			// We write out the sections in a specific order as a nicety and
			// sort the rest of them in alphebetical order for the same reason.
			// It makes comparing two ICA files that much easier.
			//
			// The Encoding section must be written out before any of the
			// [Application] section since it will change its meaning.
			writeSection(result, SECTION_ENCODING, (Map) sections.get(SECTION_ENCODING));
			writeSection(result, SECTION_WFCLIENT, (Map) sections.get(SECTION_WFCLIENT));
			writeSection(result, SECTION_APPSERVERS, (Map) sections.get(SECTION_APPSERVERS));
			// The application section is written under its real name; with no single app name,
			// writeSection skips it and its values are lost from the output.
			writeSection(result, getAppName(), (Map) sections.get(SECTION_APPLICATION));
			java.util.List keys = new java.util.ArrayList(sections.keySet());
			java.util.Collections.sort(keys);
			java.util.Iterator it = keys.iterator();
			while (it.hasNext())
			{
				System.String thisSection = (System.String) it.next();
				// Skips sections already written above, so none is written twice.
				if (!isKnownSection(thisSection))
				{
					writeSection(result, thisSection, (Map) sections.get(thisSection));
				}
			}
			return result.ToString();
		}
		
		/// <summary> Returns a (byte[]) encoding of this ICAFile, which will be acceptable input
		/// to the (Reader) constructor.
		/// </summary>
		[JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public sbyte[] getBytes()
		{
			// Encoded in the charset named by the file's own InputEncoding, so the output matches
			// the Encoding section it contains.
			return com.ms.vjsharp.lang.StringImpl.getBytes(ToString(), this.getJavaEncoding());
		}

		private static readonly sbyte[] nybbleToHexChar = new sbyte[]{(sbyte) ('0'), (sbyte) ('1'), (sbyte) ('2'), (sbyte) ('3'), (sbyte) ('4'), (sbyte) ('5'), (sbyte) ('6'), (sbyte) ('7'), (sbyte) ('8'), (sbyte) ('9'), (sbyte) ('A'), (sbyte) ('B'), (sbyte) ('C'), (sbyte) ('D'), (sbyte) ('E'), (sbyte) ('F')};
		
		/// <summary> Writes the byte as 2 hex digits at offset, most significant first.</summary>
		private static void byteToHexString(sbyte value, sbyte[] result, int offset)
		{
			result[offset] = nybbleToHexChar[(value >> 4) & 0xF];
			result[offset + 1] = nybbleToHexChar[value & 0xF];
		}
		
		/// <summary> Writes the short as 4 hex digits at offset, most significant first.</summary>
		private static void shortToHexString(short value, sbyte[] result, int offset)
		{
			byteToHexString((sbyte) (value >> 8), result, offset);
			byteToHexString((sbyte) value, result, offset + 2);
		}
		
		/// <summary> Create a session password.
		/// basically a conversion from clear text to hex, with some bit tranformation thrown in.
		/// </summary>
		public static System.String scramblePassword(System.String input)
		{
			sbyte bytSysTime;
			sbyte bytSessionXor = 0;
			// the first four chars hold the password length, the next two
			// the key taken from the low byte of the system time
			bytSysTime = (sbyte) (java.lang.System.currentTimeMillis() % 256L);
			// if it is 0 make it 66
			if (bytSysTime == (sbyte) (0))
				bytSysTime = (sbyte) 0x42;
			// Only the low byte of each char is used, and lengths above 32767 overflow the Int16.
			System.Int16 intPassLength = (System.Int16) com.ms.vjsharp.lang.StringImpl.length(input);
			sbyte[] result = new sbyte[(intPassLength + 1 + 2) * 2];
			shortToHexString((System.Int16) (intPassLength + 1), result, 0);
			byteToHexString(bytSysTime, result, 4);
			if (intPassLength > 0)
			{
				// The first char uses (key | 67) as its mask; every later char is XORed with the
				// previous output byte and the key, chaining the result.
				bytSessionXor = (sbyte) ((sbyte) com.ms.vjsharp.lang.StringImpl.charAt(input, 0) ^ (bytSysTime | 67));
				byteToHexString(bytSessionXor, result, 6);
			}
			// now mask each byte of the password with the sys time
			for (int intPasswordIndex = 1; intPasswordIndex < intPassLength; intPasswordIndex++)
			{
				bytSessionXor = (sbyte) ((sbyte) com.ms.vjsharp.lang.StringImpl.charAt(input, intPasswordIndex) ^ (bytSessionXor ^ bytSysTime));
				byteToHexString((sbyte) bytSessionXor, result, 6 + intPasswordIndex * 2);
			}
			try
			{
				// The output is hex digits only, so ASCII and the platform default encoding give
				// the same string.
				return com.ms.vjsharp.lang.StringImpl.createString(result, "ASCII");
			}
			catch (java.io.UnsupportedEncodingException)
			{
				// Fall back to the platform default encoding
				return com.ms.vjsharp.lang.StringImpl.createString(result);
			}
		}
		
		/// <summary> Special-purpose method meant to assist with, and abstract out the
		/// process of using the LongCommandLine property in WFClient.
		/// <p>
		/// WFClient is limited to 255 characters in the command line; this
		/// function reassembles the command line that was split across the
		/// LongCommandLine keys of the ICA file.
		/// <p>
		/// Per Obrotro documentation, up to 1001 keys may be added, beginning
		/// with LongCommandLine, and each subsuquently indexed with 000 through
		/// 999.  
		/// </summary>
		public System.String getLongCommandLine()
		{
			System.String result = getValue(SECTION_APPLICATION, VALNAME_LONG_COMMAND_LINE);
			if (result != null)
			{
				// Chunks are read in order up to the first missing index; any chunks after a gap
				// are ignored.
				for (int chunk = 0; chunk <= 999; chunk++)
				{
					System.String keyName = getLongCommandLineValueName(chunk);
					System.String chunkValue = getValue(SECTION_APPLICATION, keyName);
					if (chunkValue == null)
					{
						break;
					}
					result = result + chunkValue;
				}
			}
			return result;
		}
		
		/// <summary> Special-purpose method meant to assist with, and abstract out the
		/// process of using the LongCommandLine property in WFClient.
		/// <p>
		/// WFClient is limited to 255 characters in the command line, and this
		/// function accommodates that by taking the given command line string
		/// and reserializing it to the given ICA file.
		/// <p>
		/// Per Obrotro documentation, up to 1001 keys may be added, beginning
		/// with LongCommandLine, and each subsuquently indexed with 000 through
		/// 999.  
		/// <p>
		/// Any value present will be presumed to be a command line string split
		/// initially by this very method, subsuquent calls to this method will
		/// see that any old LongCommandLine<nnn> keys are cleared before the
		/// new value is written to avoid concatenating it to the old.
		/// </summary>
		public void  setLongCommandLine(System.String commandLine)
		{
			// Old chunks are cleared first, so a shorter new line does not leave stale tail chunks
			// behind.
			clearLongCommandLine();
			if (commandLine == null)
			{
				// With a null line the key is set to an empty string rather than removed.
				setValue(SECTION_APPLICATION, VALNAME_LONG_COMMAND_LINE, commandLine);
			}
			else
			{
				sbyte[] data = null;
				try
				{
					data = com.ms.vjsharp.lang.StringImpl.getBytes(commandLine, "UTF8");
				}
				catch (java.io.UnsupportedEncodingException)
				{
					throw new java.lang.RuntimeException("Java environment does not support UTF-8 encoding");
				}
				// Splitting is done on UTF-8 bytes, each cut moved back to the start of a character
				// so that every chunk decodes whole. A 500-byte ASCII line gives chunks of 224, 224
				// and 52 bytes.
				sbyte[][] partitions = chunkUtf8(data, ICA_LONG_COMMAND_LINE_CHUNK_SIZE);
				if (partitions.Length > LONG_COMMAND_LINE_MAX_INSTANCES)
				{
					throw new java.lang.IllegalArgumentException("commandLine exceeded the maximum permitted length");
				}
				for (int i = 0; i < partitions.Length; i++)
				{
					System.String key = VALNAME_LONG_COMMAND_LINE;
					if (i > 0)
					{
						// The first chunk goes in the bare key, and chunk i goes in
						// LongCommandLine with the 3-digit number i-1.
						key = getLongCommandLineValueName(i - 1);
					}
					System.String chunk = null;
					try
					{
						chunk = com.ms.vjsharp.lang.StringImpl.createString(partitions[i], "UTF8");
					}
					catch (java.io.UnsupportedEncodingException)
					{
						throw new java.lang.RuntimeException("Java environment does not support UTF-8 encoding");
					}
					setValue(SECTION_APPLICATION, key, chunk);
				}
			}
		}
		
		/// <summary> Clears any LongCommandLine* values from the ICA file.</summary>
		private void  clearLongCommandLine()
		{
			removeValue(SECTION_APPLICATION, VALNAME_LONG_COMMAND_LINE);
			for (int chunk = 0; chunk <= 999; chunk++)
			{
				System.String keyName = getLongCommandLineValueName(chunk);
				removeValue(SECTION_APPLICATION, keyName);
			}
		}
		
		/// <summary> Determines the integer indexed name for the nth long command line file,
		/// as per Obrotro documentation.  Given an input (say) 13, the result will
		/// be LongCommandLine013.
		/// </summary>
		private System.String getLongCommandLineValueName(int idx)
		{
			System.String s = Strings.padLeft("" + idx, '0', 3);
			return VALNAME_LONG_COMMAND_LINE + s;
		}

		/// <summary> Splits UTF-8 data into pieces of at most size bytes without splitting a
		/// character; an empty array gives one empty piece.
		/// </summary>
		private static sbyte[][] chunkUtf8(sbyte[] data, int size)
		{
			System.Collections.Generic.List<sbyte[]> pieces = new System.Collections.Generic.List<sbyte[]>();
			int start = 0;
			do
			{
				int end = System.Math.Min(data.Length, start + size);
				// A byte of the form 10xxxxxx continues the character before it.
				while (end < data.Length && (data[end] & 0xC0) == 0x80)
				{
					end--;
				}
				pieces.Add(data[start..end]);
				start = end;
			}
			while (start < data.Length);
			return pieces.ToArray();
		}
		private void  writeSection(System.Text.StringBuilder result, System.String sectionName, Map section)
		{
			// Missing sections and sections with no name write nothing at all, not even a header.
			if (section == null || sectionName == null || sectionName.Length == 0)
			{
				return ;
			}
			result.Append("[");
			result.Append(sectionName);
			result.Append("]\r\n");
			java.util.List keys = new java.util.ArrayList(section.keySet());
			java.util.Collections.sort(keys);
			java.util.Iterator it = keys.iterator();
			while (it.hasNext())
			{
				System.String name = (System.String) it.next();
				System.String value_Renamed = (System.String) section.get(name);
				result.Append(name);
				result.Append("=");
				result.Append(value_Renamed);
				result.Append("\r\n");
			}
			result.Append("\r\n");
		}
		private bool isKnownSection(System.String section)
		{
            bool result;
            if (!System.String.Equals(SECTION_ENCODING, section) && !System.String.Equals(SECTION_WFCLIENT, section) && !System.String.Equals(SECTION_APPSERVERS, section) && !isAppSection(section))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
		}
		private bool isAppSection(System.String section)
		{
            bool result;
            System.String appName = getAppName();
            // True for the internal key, or for the current app name when there is exactly one.
            if ((appName == null || !System.String.Equals(appName, section)) && !System.String.Equals(SECTION_APPLICATION, section))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
		}
		
		/// <summary> Enforce restrictions on Section names.</summary>
		private void  validateSectionName(System.String section)
		{
			if (section == null)
			{
				throw new java.lang.IllegalArgumentException("Section names must be non-null");
			}
			if (section.Length == 0)
			{
				throw new java.lang.IllegalArgumentException("Section names must be non-empty");
			}
			if (containsNewline(section))
			{
				throw new java.lang.IllegalArgumentException("Section names must not contain newline characters");
			}
			if (section.IndexOf('[') >= 0 || section.IndexOf(']') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Section names must not contain [ or ] characters");
			}
			if (section.IndexOf((System.Char) '\x0000') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Section names must not contain null characters");
			}
		}
		
		/// <summary> Enforce restricitons on this Value Name.</summary>
		private void  validateValueName(System.String name)
		{
			if (name == null)
			{
				throw new java.lang.IllegalArgumentException("Value names must be non-null");
			}
			if (name.Length == 0)
			{
				throw new java.lang.IllegalArgumentException("Value names must be non-empty");
			}
			if (containsNewline(name))
			{
				throw new java.lang.IllegalArgumentException("Value names must not contain newline characters");
			}
			if (name.IndexOf('[') >= 0 || name.IndexOf(']') >= 0)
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
		
		/// <summary> Enforce restrictions on Values names.
		/// </summary>
		private void  validateValue(System.String value_Renamed)
		{
			if (value_Renamed == null)
			{
				throw new java.lang.IllegalArgumentException("Values must be non-null");
			}
			if (containsNewline(value_Renamed))
			{
				throw new java.lang.IllegalArgumentException("Values must not contain newline characters");
			}
			if (value_Renamed.IndexOf((System.Char) '\x0000') >= 0)
			{
				throw new java.lang.IllegalArgumentException("Values must not contain null characters");
			}
		}
		
		/// <summary> Returns true if the given character value is any type of new line
		/// character (carriage return, linefeed, or both in any order)
		/// </summary>
		private bool containsNewline(System.String value_Renamed)
		{
			return value_Renamed != null && (value_Renamed.IndexOf((System.Char) '\r') >= 0 || value_Renamed.IndexOf((System.Char) '\n') >= 0);
		}
		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
