using System;
using java.lang;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.obrotro.wing.util;
namespace com.obrotro.wing.types {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/types/ServiceLocation;")]
public sealed class ServiceAddress : types.ServiceLocation {
    private System.String host;
    private int port;
    /// <summary>
    /// Never assigned, so it is null. A null host means no particular host.
    /// </summary>
    public static readonly System.String /* final */ HOST_UNSPECIFIED;
    public const int PORT_UNSPECIFIED = 0;
    public ServiceAddress(System.String host, int port) {
        setHostAndPort(host, port);
    }
    public ServiceAddress(IPv4Address ipaddress) : 
            this(ipaddress.ToString(), PORT_UNSPECIFIED) {
    }
    public ServiceAddress(int port) : 
            this(HOST_UNSPECIFIED, port) {
    }
    public ServiceAddress(System.String host) : 
            this(host, PORT_UNSPECIFIED) {
    }
    /// <summary>
    /// Host may be null but not empty. Port must lie in 0 to 65535, and 0 means unspecified.
    /// Anything else throws IllegalArgumentException before either field changes.
    /// </summary>
    private void setHostAndPort(System.String host, int port) {
        if (host != null && StringImpl.length(host) == 0)
            throw new IllegalArgumentException("Host must be non-empty");
        if (port < 0 || port > 65535)
            throw new IllegalArgumentException("Port must be between 0 and 65535 inclusive: " + port);
        this.host = host;
        this.port = port;
    }
    /// <summary>
    /// Returns address string without port number.
    /// </summary>
    public System.String getHost() {
        return host;
    }
    public int getPort() {
        return port;
    }
    /// <summary>
    /// Returns address string including port number.
    /// </summary>
    public System.String getAddress() {
        // Host "srv" with port 1494 gives "srv:1494". A null host with port 0 gives "*". The port
        // is left off when it is 0.
        return (Strings.equals(host, HOST_UNSPECIFIED) ? "*" : host) + (port != PORT_UNSPECIFIED ? ":" + port : "");
    }
    /// <summary>
    /// This method is a synonym for getAddress() and is included to ensure
    /// polymorphic behaviour under arbitrary use of ServiceLocation objects.
    /// </summary>
    public System.String toICAAddress() {
        return getAddress();
    }
    public override System.String ToString() {
        // The same inputs give "srv(1494)" and "<*>(*)". Use getAddress, not this form, when a
        // connection string is needed.
        return ((Strings.equals(host, HOST_UNSPECIFIED) ? "<*>" : host) + (port != PORT_UNSPECIFIED ? "(" + port + ")" : "(*)"));
    }
    public override int GetHashCode() {
        // A null host contributes 0, so the hash is then just the port. The host is upper-cased,
        // as Equals ignores its case.
        int hash1 = Strings.equals(host, HOST_UNSPECIFIED) ? 0 : StringImpl.hashCode(StringImpl.toUpperCase(host));
        return port ^ hash1;
    }
    public override bool Equals(System.Object o) {
        if (o == null || !(o is ServiceAddress))
            return false;
        ServiceAddress other = (ServiceAddress) o;
        // Hosts compare ignoring case. A null host equals only another null host. Ports must match
        // exactly.
        return (host == null ? (other.host == null) : StringImpl.equalsIgnoreCase(host, other.host)) && (port == other.port);
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // ServiceAddress
} // com.obrotro.wing.types
