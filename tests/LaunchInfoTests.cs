/*
 * Checks launch settings: AppLaunchInfo's defaults and its ToString listing of every field
 * followed by the shared CommonAppLaunchInfo part. Also covers which setters refuse null or empty
 * values, the streamed variant's listing, and AppLaunchParams with the default client types.
 */
using com.obrotro.authentication.tokens;
using com.obrotro.wing;
using com.obrotro.wing.types;
using Xunit;

public class LaunchInfoTests
{
	/// <summary>
	/// Supplies a fixed identity so ToString can be seen printing the token's user.
	/// </summary>
	private sealed class UserToken : AccessToken
	{
		public override string getUserIdentity()
		{
			return "DOMAIN\\bob";
		}
	}

	/// <summary>
	/// Ends both expected listings; empty publisher and source names print as nothing, while unset
	/// names print null.
	/// </summary>
	private const string COMMON_DEFAULTS = "CommonAppLaunchInfo:\nInternalName: null\nFriendlyName: null\nPublisherName: \nNameOfSource: \nCommandLine: null\n";

	[Fact]
	public void NewLaunchHasItsDefaultsAndListsEverySetting()
	{
		AppLaunchInfo info = new AppLaunchInfo();
		// A new launch holds a guest token, yet the listing below prints it as null, while a
		// UserToken prints its identity.
		Assert.IsType<GuestToken>(info.getAccessToken());
		Assert.Same(ColorDepth.COLOR_TRUE, info.getColorDepth());
		Assert.Same(EncryptionLevel.BASIC, info.getEncryptionLevel());
		Assert.True(info.getDisplaySize().isFullScreen());
		Assert.Same(ProxyType.AUTO, info.getNetworkProxy().getType());
		Assert.Equal("en", info.getLocale().getLanguage());
		Assert.Equal("AppLaunchInfo:\nAccessToken: null\nAllowFontSmoothing: null\nAudioQuality: null\nBandwidthProfile: null\n"
			+ "CGPEnabled: false\nCGPAddress: null\nClientName: \nClientPrinting: null\nColorDepth: 24bpp\nCOMPortMapping: null\n"
			+ "DisplaySize: fullscreen\nEncryptionLevel: BASIC\nIncludeClientName: true\nIsDesktop: false\nDesktopRestartAllowed: false\n"
			+ "KeyPassthrough: null\nLaunchReference: null\nLocale: en\nMPSConnectionUsed: null\nNameResolutionDuration: -1\n"
			+ "NetworkProxy: AUTO\nOverlayCredentials: true\nSeamless: false\nServerAddress: null\nSimpleServerAddress: \n"
			+ "SpecialFolderRedirection: null\nSSLAddress: null\nSSLConnectionMode: null\nSSLEnabled: false\nTicketRequestDuration: -1\n"
			+ "UsingPassthrough: false\nUsingSmartcard: false\nUsingSSPI: false\nVirtualCOMPortEnabled: true\n" + COMMON_DEFAULTS, info.ToString());

		info.setAccessToken(new UserToken());
		// Language and country are printed as en-US whatever case is given here.
		info.setLocale(new java.util.Locale("EN", "us"));
		info.setClientPrintingEnabled(new java.lang.Boolean(true));
		info.setAllowFontSmoothing(ClearTypeRemoting.FONT_SMOOTHING_NONE);
		info.setSSLConnectionMode(new SSLConnectionMode(SSLProtocol.TLS, CipherSuite.COM));
		info.setInternalName("notepad");
		string text = info.ToString();
		Assert.Contains("AccessToken: DOMAIN\\bob\n", text);
		Assert.Contains("Locale: en-US\n", text);
		Assert.Contains("ClientPrinting: true\n", text);
		// FONT_SMOOTHING_NONE is listed as its number, 1.
		Assert.Contains("AllowFontSmoothing: 1\n", text);
		Assert.Contains("SSLConnectionMode: (TLS,COM)\n", text);
		Assert.Contains("InternalName: notepad\n", text);
		info.setLocale(null);
		// Clearing the locale is allowed and prints null, unlike the setters refused in the next
		// test.
		Assert.Contains("Locale: null\n", info.ToString());
	}

	[Fact]
	public void LaunchSettersRefuseWhatTheyDocument()
	{
		AppLaunchInfo info = new AppLaunchInfo();
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setAccessToken(null));
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setColorDepth(null));
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setDisplaySize(null));
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setEncryptionLevel(null));
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setNetworkProxy(null));
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setInternalServerAddress(null));
		// An internal name refuses empty text, while a publisher name takes empty text but not
		// null.
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setInternalName(""));
		Assert.Throws<java.lang.IllegalArgumentException>(() => info.setPublisherName(null));
		// Audio quality may be cleared with null.
		info.setAudioQuality(null);
		info.setPublisherName("");
		Assert.Equal("", info.getPublisherName());
	}

	[Fact]
	public void StreamedLaunchListsItsSettingsThenTheCommonPart()
	{
		StreamedAppLaunchInfo info = new StreamedAppLaunchInfo();
		info.setPackageLocation("\\\\server\\apps");
		info.setLicenseType(StreamingLicenseType.OFFLINE);
		Assert.Equal("StreamedAppLaunchInfo:\nExtraCmdLine: null\nRunSaferLevel: null\nRouting: null\nInitialApp: null\nLaunchTicket: null\n"
			+ "PackageLocation: \\\\server\\apps\nUserName: null\nDomain: null\nDomainType: null\nLicenseType: OFFLINE\n" + COMMON_DEFAULTS, info.ToString());
		// The licence type stays null until set.
		Assert.Contains("LicenseType: null\n", new StreamedAppLaunchInfo().ToString());
	}

	[Fact]
	public void LaunchParamsHoldClientTypesAndRetryKey()
	{
		AppLaunchParams parameters = new AppLaunchParams(ClientType.RADE);
		Assert.Same(ClientType.RADE, parameters.getLaunchClientType());
		// The primary client type starts unset, while the launch client type can never be set to
		// null.
		Assert.Null(parameters.getPrimaryClientType());
		parameters.setPrimaryClientType(ClientType.ICA_30);
		parameters.setLaunchRetryKey("retry-1");
		Assert.Same(ClientType.ICA_30, parameters.getPrimaryClientType());
		Assert.Equal("retry-1", parameters.getLaunchRetryKey());
		Assert.Throws<java.lang.IllegalArgumentException>(() => parameters.setLaunchClientType(null));
		// A fresh GlobalConfiguration offers ICA_30, then RDP.
		Assert.Equal(new[] {ClientType.ICA_30, ClientType.RDP}, new com.obrotro.wing.config.GlobalConfiguration().getClientTypes());
	}
}
