/*
 * Covers how client-address rules pick a result. Routing and proxy policies test their rules in
 * appended order and fall back to a default, mask and prefix conditions decide the matches, and an
 * address translation map rewrites server addresses. Also checks that the site Configuration
 * refuses duplicate farm names, and how connection and gateway settings compare.
 */
using com.obrotro.wing.config;
using com.obrotro.wing.types;
using java.net;
using Xunit;

#pragma warning disable CS0618 // AddressPrefixCondition is obsolete but still routes
public class ConfigTests
{
	private static IPv4Address ip(string text)
	{
		return IPv4Address.fromString(text);
	}

	[Fact]
	public void ConnectionIsRoutedByTheClientAddress()
	{
		ConnectionRoutingPolicy policy = new ConnectionRoutingPolicy();
		ConnectionRoutingRule inside = new ConnectionRoutingRule();
		inside.setCondition(new AddressPrefixCondition("10."));
		inside.setResult(new SimpleConnectionRoute(true));
		ConnectionRoutingRule outside = new ConnectionRoutingRule();
		outside.setCondition(new AddressMaskCondition(ip("192.168.0.0"), ip("255.255.0.0")));
		outside.setResult(new SGConnectionRoute("gw.example.com"));
		policy.appendRule(inside);
		policy.appendRule(outside);
		// The first rule matches on the "10." prefix, so its route is returned without testing the
		// mask rule.
		Assert.Equal(new SimpleConnectionRoute(true), policy.evaluate("10.1.2.3"));
		Assert.Equal(new SGConnectionRoute("gw.example.com"), policy.evaluate("192.168.4.5"));
		Assert.Same(policy.getDefault(), policy.evaluate("172.16.0.1"));
		Assert.Equal(new SimpleConnectionRoute(false), policy.getDefault());
	}

	[Fact]
	public void MaskConditionsMatchOnlyReadableAddressesInTheirSubnet()
	{
		AddressMaskCondition ipv4 = new AddressMaskCondition(ip("192.168.0.0"), ip("255.255.0.0"));
		Assert.Equal("192.168.0.0/255.255.0.0", ipv4.ToString());
		Assert.True(ipv4.test("192.168.255.1"));
		Assert.False(ipv4.test("192.169.0.1"));
		// An octet of 256 makes the text unreadable as IPv4, so the condition returns false rather
		// than matching on 192.168.
		Assert.False(ipv4.test("192.168.0.256"));
		Assert.False(ipv4.test(null));
		AddressMaskCondition ipv6 = new AddressMaskCondition(InetAddress.getByName("fe80::"), InetAddress.getByName("ffff:ffff:ffff:ffff::"));
		Assert.Equal("fe80:0:0:0:0:0:0:0/ffff:ffff:ffff:ffff:0:0:0:0", ipv6.ToString());
		Assert.True(ipv6.test("fe80::1:2"));
		Assert.False(ipv6.test("2001:db8::1"));
		// An IPv4 address never falls inside an IPv6 subnet, and the constructor below refuses an
		// IPv4 base with an IPv6 mask.
		Assert.False(ipv6.test("10.0.0.1"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new AddressMaskCondition(InetAddress.getByName("10.0.0.0"), InetAddress.getByName("ffff::")));
		Assert.True(new AddressPrefixCondition("WWW").test("www.example.com"));
		// Prefixes compare without regard to case, so "www" and "WWW" also hash alike.
		Assert.Equal(new AddressPrefixCondition("www").GetHashCode(), new AddressPrefixCondition("WWW").GetHashCode());
	}

	[Fact]
	public void ProxyIsChosenByTheClientAddress()
	{
		ClientProxyPolicy policy = new ClientProxyPolicy();
		ProxySpecification socks = new DirectProxySpecification(ProxyType.SOCKS, new ServiceAddress("proxy", 1080));
		policy.appendRule(new ClientProxyRule(null, new SimpleProxySpecification(ProxyType.NONE)));
		policy.appendRule(new ClientProxyRule(new AddressPrefixCondition("10."), socks));
		policy.setDefault(new AutoConfigProxySpecification("http://wpad/proxy.pac"));
		Assert.Equal("SOCKS(proxy(1080))", policy.evaluate("10.0.0.5").ToString());
		Assert.Equal("SCRIPT(http://wpad/proxy.pac)", policy.evaluate("11.0.0.1").ToString());
		// A policy with no default set falls back to automatic proxy detection.
		Assert.Equal(ProxyType.AUTO, new ClientProxyPolicy().evaluate("10.0.0.5").getType());
		Assert.Throws<java.lang.IllegalArgumentException>(() => new DirectProxySpecification(ProxyType.AUTO, new ServiceAddress("proxy")));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new DirectProxySpecification(ProxyType.HTTPS, null));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new SimpleProxySpecification(ProxyType.SOCKS));
	}

	[Fact]
	public void InternalAddressIsTranslatedByTheFirstMatchingRule()
	{
		AddressTranslationMap map = new AddressTranslationMap();
		map.appendRule(new AddressTranslationRule(new ServiceAddress("server1"), new ServiceAddress("gw.example.com", 443)));
		map.appendRule(new AddressTranslationRule(new ServiceAddress(1494), new ServiceAddress("nat.example.com")));
		// The host-only rule matches "SERVER1" whatever its case and port, and returns its
		// replacement with the replacement's own port, 443.
		Assert.Equal(new ServiceAddress("gw.example.com", 443), map.evaluate(new ServiceAddress("SERVER1", 2598), 1494));
		// "other" has no port of its own, so it is tested with the passed 1494. The port-only rule
		// then applies and yields nat.example.com with port 0.
		Assert.Equal(new ServiceAddress("nat.example.com", 0), map.evaluate(new ServiceAddress("other"), 1494));
		ServiceAddress unmatched = new ServiceAddress("other", 2598);
		// When no rule matches, the same address instance comes back.
		Assert.Same(unmatched, map.evaluate(unmatched, 1494));
	}

	[Fact]
	public void SiteConfigurationHoldsFarmsConnectionsAndGatewayRoutes()
	{
		Configuration config = new Configuration();
		MPSFarmConfig farm = new MPSFarmConfig("Farm1");
		MPSConnectionConfig xml = new MPSConnectionConfig("xml.example.com");
		farm.addConnection(xml);
		config.addMPSFarmConfig(farm);
		Assert.Throws<java.lang.IllegalArgumentException>(() => config.addMPSFarmConfig(new MPSFarmConfig("Farm1")));
		java.util.ArrayList twins = new java.util.ArrayList();
		twins.add(new MPSFarmConfig("A"));
		twins.add(new MPSFarmConfig("A"));
		// The duplicate "A" names make the whole replacement fail, leaving the one existing farm
		// in place.
		Assert.Throws<java.lang.IllegalArgumentException>(() => config.setMPSFarmConfigs(twins));
		Assert.Equal(1, config.getMPSFarmConfigs().size());
		// Handing back the list just read must not empty the configuration.
		config.setMPSFarmConfigs(config.getMPSFarmConfigs());
		Assert.Equal(1, config.getMPSFarmConfigs().size());

		Assert.Equal("http://xml.example.com:80", xml.getFormattedAddress());
		MPSConnectionConfig relay = new MPSConnectionConfig(xml);
		Assert.Equal(xml, relay);
		relay.setTransport(XMLServiceTransport.SSL_RELAY);
		Assert.NotEqual(xml, relay);
		// With SSL relay the port becomes 443, and the formatted text still shows the http port 80
		// in brackets.
		Assert.Equal("ssl_relay://xml.example.com:443 (http: 80)", relay.getFormattedAddress());
		Assert.Equal(80, new MPSConnectionConfig(new ServiceAddress("xml", 0)).getAddress().getPort());
		Assert.Throws<java.lang.IllegalArgumentException>(() => xml.setPNPath("scripts/wpnbr.dll"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new MPSConnectionConfig(new ServiceAddress(8080)));

		SGConnectionRoute first = new SGConnectionRoute("gw.example.com");
		SGConnectionRoute second = new SGConnectionRoute("gw.example.com");
		foreach (string url in new[] {"http://sta1/", "http://sta2/"})
		{
			first.getTicketAuthorities().addSTAURL(url);
		}
		// STAGroup's copy constructor gives second its own list, so adding sta3 to it breaks
		// equality but leaves first with two URLs.
		second.setTicketAuthorities(new STAGroup(first.getTicketAuthorities()));
		Assert.Equal(first, second);
		Assert.Equal(first.GetHashCode(), second.GetHashCode());
		second.getTicketAuthorities().addSTAURL("http://sta3/");
		Assert.NotEqual(first, second);
		Assert.Equal(2, first.getTicketAuthorities().getSTAURLs().size());
	}
}
