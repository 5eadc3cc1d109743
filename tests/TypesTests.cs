/*
 * Covers value types: window sizes worked out in pixels, file types and icon size flags, and
 * equality and hashing of cookies, accounts, SSL modes, service addresses and tickets. Also covers
 * reading setting names from text and back, detecting address kinds and combining folder resource
 * flags.
 */
using com.obrotro.wing;
using com.obrotro.wing.types;
using Xunit;

public class TypesTests
{
	[Fact]
	public void WindowSizeIsWorkedOutInPixels()
	{
		AppDisplaySize quarter = AppDisplaySize.fromPercentage(25);
		// A percentage sizes the window's area, so each side scales by its square root: 25% of
		// 1024 gives 1024 × 0.5 = 512.
		Assert.Equal(512, quarter.calcPixelWidth(1024));
		Assert.Equal(384, quarter.calcPixelHeight(768));
		// For 50%, 1000 × √0.5 ≈ 707.1 gives 707.
		Assert.Equal(707, AppDisplaySize.fromPercentage(50).calcPixelWidth(1000));
		Assert.Equal("25%", quarter.ToString());
		AppDisplaySize pixels = AppDisplaySize.fromPixels(800, 600);
		Assert.Equal(800, pixels.calcPixelWidth(1024));
		Assert.Equal("800x600", pixels.ToString());
		Assert.Equal(AppDisplaySize.fromPixels(800, 600), pixels);
		Assert.Equal(AppDisplaySize.fromPixels(800, 600).GetHashCode(), pixels.GetHashCode());
		Assert.NotEqual(AppDisplaySize.fromPixels(600, 800), pixels);
		Assert.Equal(768, AppDisplaySize.fromFullScreen().calcPixelHeight(768));
		Assert.NotEqual(AppDisplaySize.fromFullScreen(), AppDisplaySize.fromSeamless());
	}

	[Fact]
	public void FileTypesAndIconSizesAreCheckedAndCombined()
	{
		FileType pdf = new FileType("PDF", true, false, "Document", "", new[] {"pdf"}, new[] {"application/pdf"});
		// Extensions match without regard to case, and empty or null text never matches.
		Assert.True(pdf.supportsExtension("PDF"));
		Assert.False(pdf.supportsExtension(""));
		Assert.False(pdf.supportsExtension(null));
		Assert.True(pdf.supportsMimeType("Application/PDF"));
		Assert.False(pdf.supportsMimeType("text/plain"));
		// Equality compares the contents of the extension and MIME type arrays, so a fresh copy is
		// equal but one with an extra extension is not.
		Assert.Equal(new FileType("PDF", true, false, "Document", "", new[] {"pdf"}, new[] {"application/pdf"}), pdf);
		Assert.NotEqual(new FileType("PDF", true, false, "Document", "", new[] {"pdf", "fdf"}, new[] {"application/pdf"}), pdf);

		HighColorIcons icons = new HighColorIcons();
		Assert.Equal(HighColorIcons.SIZE_UNSET, icons.getSizes());
		icons.addIconSize(HighColorIcons.SIZE_16);
		icons.addIconSize(HighColorIcons.SIZE_48);
		// Sizes combine as flags, and the two added here give 5.
		Assert.Equal(5, icons.getSizes());
		// SIZE_NONE can't join sizes already set, and no size can be added once NONE is set; 3 is
		// refused outright.
		Assert.Throws<java.lang.IllegalStateException>(() => icons.addIconSize(HighColorIcons.SIZE_NONE));
		Assert.Throws<java.lang.IllegalArgumentException>(() => icons.addIconSize(3));
		HighColorIcons none = new HighColorIcons();
		none.addIconSize(HighColorIcons.SIZE_NONE);
		Assert.Throws<java.lang.IllegalStateException>(() => none.addIconSize(HighColorIcons.SIZE_32));
	}

	[Fact]
	public void ValueTypesCompareAndHashAlike()
	{
		// Null and empty text compare and hash the same, while swapping values between fields
		// makes the cookies differ.
		Assert.Equal(new ClientCookie(null, "v", null), new ClientCookie("", "v", ""));
		Assert.Equal(new ClientCookie(null, "v", null).GetHashCode(), new ClientCookie("", "v", "").GetHashCode());
		Assert.NotEqual(new ClientCookie("v", "n", ""), new ClientCookie("n", "v", ""));
		Assert.Equal(new AccountInformation("bob", AccountInfoType.UPN), new AccountInformation("bob", new AccountInfoType("UPN")));
		// The account type compares by name, but the account name is case sensitive.
		Assert.NotEqual(new AccountInformation("Bob", AccountInfoType.UPN), new AccountInformation("bob", AccountInfoType.UPN));
		Assert.Equal(new SSLConnectionMode(SSLProtocol.TLS, CipherSuite.GOV), new SSLConnectionMode(SSLProtocol.TLS, CipherSuite.GOV));
		Assert.Equal(new SSLConnectionMode(SSLProtocol.TLS, CipherSuite.GOV).GetHashCode(), new SSLConnectionMode(SSLProtocol.TLS, CipherSuite.GOV).GetHashCode());
		Assert.NotEqual(new SSLConnectionMode(SSLProtocol.TLS, null), new SSLConnectionMode(SSLProtocol.TLS, CipherSuite.COM));
		// A null cipher suite differs from any set one and prints as "cipher to be detected".
		Assert.Equal("(TLS,cipher to be detected)", new SSLConnectionMode(SSLProtocol.TLS, null).ToString());

		ServiceAddress address = new ServiceAddress("Srv", 1494);
		// Host names compare and hash without regard to case, yet getAddress and ToString keep the
		// case given. An address without a port differs from one on 1494.
		Assert.Equal(new ServiceAddress("srv", 1494), address);
		Assert.Equal(new ServiceAddress("srv", 1494).GetHashCode(), address.GetHashCode());
		Assert.NotEqual(new ServiceAddress("srv"), address);
		Assert.Equal("Srv:1494", address.getAddress());
		Assert.Equal("Srv(1494)", address.ToString());
		// Built from the port 0 alone, the address has no host and prints as "*" and "<*>(*)".
		Assert.Equal("*", new ServiceAddress(0).getAddress());
		Assert.Equal("<*>(*)", new ServiceAddress(0).ToString());
		Assert.Equal("10.1.2.3", new ServiceAddress(IPv4Address.fromString("10.1.2.3")).getHost());
		// Ports above 65535 and empty host names are refused.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new ServiceAddress("srv", 65536));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new ServiceAddress(""));

		Assert.Equal(new ServiceAddressTicket("T1"), new ServiceAddressTicket("T1"));
		Assert.Equal(new ServiceAddressTicket(null), new ServiceAddressTicket(null));
		// Ticket comparison is case sensitive, and two null tickets are equal.
		Assert.NotEqual(new ServiceAddressTicket("t1"), new ServiceAddressTicket("T1"));
		Assert.Equal("T1", new ServiceAddressTicket("T1").toICAAddress());
	}

	[Fact]
	public void SettingTypesAreReadFromTextAndBack()
	{
		Assert.Same(ColorDepth.COLOR_256, ColorDepth.fromString("8bpp"));
		Assert.Null(ColorDepth.fromString("9bpp"));
		// ICA colour codes differ from bit depths: "4" reads as COLOR_HIGH, and true colour is 8
		// for ICA but 24 for RDP.
		Assert.Same(ColorDepth.COLOR_HIGH, ColorDepth.fromICAString("4"));
		Assert.Null(ColorDepth.fromICAString("16"));
		Assert.Equal(8, ColorDepth.COLOR_TRUE.toICA());
		Assert.Equal(24, ColorDepth.COLOR_TRUE.toRDP());
		Assert.Equal(1, ColorDepth.COLOR_16.toICA());
		Assert.Same(AudioQuality.LOW, AudioQuality.fromString("LOW"));
		// Case matters for some types, such as AudioQuality and StreamingLicenseType, while
		// KeyPassthroughOption, MultiFarmAuthMode and AppAccessMethod accept lower case here.
		Assert.Null(AudioQuality.fromString("low"));
		Assert.Same(BandwidthProfile.MED_HIGH, BandwidthProfile.fromString("MediumHigh"));
		Assert.Same(ClearTypeRemoting.FONT_SMOOTHING_NONE, ClearTypeRemoting.fromString("1"));
		Assert.Equal("0", ClearTypeRemoting.FONT_SMOOTHING_CLIENT_DEFAULT.ToString());
		Assert.Null(ClearTypeRemoting.fromString("2"));
		Assert.Same(KeyPassthroughOption.REMOTE, KeyPassthroughOption.fromString("remote"));
		Assert.Same(MultiFarmAuthMode.PRIMARY, MultiFarmAuthMode.fromString("primary"));
		Assert.Same(StreamingLicenseType.OFFLINE, StreamingLicenseType.fromString("OFFLINE"));
		Assert.Null(StreamingLicenseType.fromString("offline"));
		Assert.Same(AppAccessMethod.STREAMING, AppAccessMethod.fromString("streaming"));
		Assert.Same(AddressType.IPv6, AddressType.fromString("IPv6"));
		Assert.Null(AddressType.fromString("ipv6"));
		Assert.Same(MessageType.WARNING, MessageType.fromString("WARNING"));
		Assert.Equal("SUCCESS", ChangePasswordResult.SUCCESS.ToString());
		Assert.Equal("RC5_128", EncryptionLevel.RC5_128.ToString());

		Assert.Same(ClientType.ICA_30, ClientType.fromString("ica30"));
		Assert.Same(AppAccessMethod.REMOTE, ClientType.RDP.getAppAccessMethod());
		Assert.Same(AppAccessMethod.STREAMING, ClientType.fromString("rade").getAppAccessMethod());
		Assert.False(ClientType.ICA_30.isCustom());
		// An unknown name makes a custom client type that is trimmed of spaces, used remotely, and
		// equal to the same name given again.
		ClientType custom = ClientType.fromString("  myclient ");
		Assert.Equal("myclient", custom.ToString());
		Assert.True(custom.isCustom());
		Assert.Same(AppAccessMethod.REMOTE, custom.getAppAccessMethod());
		Assert.Equal(ClientType.fromString("myclient"), custom);
		Assert.Equal(ClientType.fromString("myclient").GetHashCode(), custom.GetHashCode());
		// Control characters, blank text and null give no client type.
		Assert.Null(ClientType.fromString("bad\u0001name"));
		Assert.Null(ClientType.fromString(" "));
		Assert.Null(ClientType.fromString(null));
	}

	[Fact]
	public void AddressKindIsToldFromItsText()
	{
		Assert.Same(AddressType.DNS, AddressType.detect("www.example.com"));
		// A name with no dots still counts as DNS.
		Assert.Same(AddressType.DNS, AddressType.detect("cafe"));
		Assert.Same(AddressType.IPv4, AddressType.detect("10.0.0.1"));
		// A zone suffix after % is accepted as part of an IPv6 address, while a host with a port
		// gives null.
		Assert.Same(AddressType.IPv6, AddressType.detect("fe80::1%3"));
		Assert.Null(AddressType.detect("host:8080"));
		Assert.Null(AddressType.detect(null));
		Address address = new Address("fe80::1%3");
		Assert.Same(AddressType.IPv6, address.getType());
		Assert.Equal("fe80::1%3", address.ToString());
		// A type given explicitly is kept even where detection would choose another.
		Assert.Same(AddressType.DNS, new Address("10.0.0.1", AddressType.DNS).getType());
		Assert.Throws<java.lang.IllegalArgumentException>(() => new Address(null));
	}

	[Fact]
	public void FolderResourceTypesCombine()
	{
		Assert.Equal(FolderResourceTypeFlags.FOLDERS | FolderResourceTypeFlags.DESKTOPS, FolderResourceTypeFlags.DesktopFolderContent.getValue());
		Assert.Equal("Folders | Desktops", FolderResourceTypeFlags.DesktopFolderContent.ToString());
		Assert.True(FolderResourceTypeFlags.AppFolderContent.getApps());
		Assert.True(FolderResourceTypeFlags.AppFolderContent.getContent());
		Assert.False(FolderResourceTypeFlags.AppFolderContent.getDesktops());
		// includes asks whether every flag of the argument is set here; AppFolderContent lacks
		// Desktops, so the result is false.
		Assert.False(FolderResourceTypeFlags.AppFolderContent.includes(FolderResourceTypeFlags.DesktopFolderContent));
		Assert.True(new FolderResourceTypeFlags(FolderResourceTypeFlags.ALL_KNOWN).includes(FolderResourceTypeFlags.AppFolderContent));
		// Bits without a name are listed as Other, and no flags give empty text.
		Assert.Equal("Desktops | Apps | Other", new FolderResourceTypeFlags(0x16).ToString());
		Assert.Equal("", new FolderResourceTypeFlags(0).ToString());
		// FOLDERS and DESKTOPS together equal 3.
		Assert.Equal(new FolderResourceTypeFlags(3), FolderResourceTypeFlags.DesktopFolderContent);
	}
}
