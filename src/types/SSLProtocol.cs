/*
 * Two fixed protocol names, SSL and TLS, held as shared instances whose ToString returns the name.
 * The private constructor keeps them the only instances, so == is enough to compare them.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public sealed class SSLProtocol {
    private System.String protocol = null;
    public static readonly SSLProtocol SSL = new SSLProtocol("SSL");
    public static readonly SSLProtocol TLS = new SSLProtocol("TLS");
    private SSLProtocol(System.String protocol) {
        this.protocol = protocol;
    }
    public override System.String ToString() {
        return protocol;
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // SSLProtocol
} // com.obrotro.wing.types
