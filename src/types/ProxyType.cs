/*
 * A closed set of seven proxy types, NONE through SCRIPT, each a shared instance whose ToString
 * returns its name.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public sealed class ProxyType {
    private System.String type = null;
    public static readonly ProxyType NONE = new ProxyType("NONE");
    public static readonly ProxyType AUTO = new ProxyType("AUTO");
    public static readonly ProxyType WPAD_AUTO = new ProxyType("WPAD_AUTO");
    public static readonly ProxyType CLIENT = new ProxyType("CLIENT");
    public static readonly ProxyType SOCKS = new ProxyType("SOCKS");
    public static readonly ProxyType HTTPS = new ProxyType("HTTPS");
    public static readonly ProxyType SCRIPT = new ProxyType("SCRIPT");
    /// <summary>
    /// The constructor is private and the class is sealed, so only these seven instances exist.
    /// That lets SimpleProxySpecification compare them with ==. There is no lookup from text here.
    /// </summary>
    private ProxyType(System.String type) {
        this.type = type;
    }
    public override System.String ToString() {
        return type;
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // ProxyType
} // com.obrotro.wing.types
