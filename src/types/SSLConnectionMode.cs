/*
 * Pairs an SSL protocol with a cipher suite. Either part may be null, meaning it is still to be
 * detected, and the pair is compared and hashed as a whole.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public sealed class SSLConnectionMode {
    private SSLProtocol protocol;
    private CipherSuite cipher;
    public SSLConnectionMode(SSLProtocol protocol, CipherSuite cipher) {
        this.protocol = protocol;
        this.cipher = cipher;
    }
    public SSLProtocol getProtocol() {
        return protocol;
    }
    public CipherSuite getCipher() {
        return cipher;
    }
    public override System.String ToString() {
        // For example, TLS with no cipher prints "(TLS,cipher to be detected)".
        return "(" + (protocol != null ? protocol.ToString() : "protocol to be detected") + "," + (cipher != null ? cipher.ToString() : "cipher to be detected") + ")";
    }
    public override bool Equals(System.Object obj) {
        if (!(obj is SSLConnectionMode))
            return false;
        SSLConnectionMode that = (SSLConnectionMode) obj;
        // Both parts compare by reference, and two nulls count as equal. For the protocol this
        // matches value equality, since SSLProtocol has only its shared instances.
        return protocol == that.protocol && cipher == that.cipher;
    }
    public override int GetHashCode() {
        int hash = 537134866;
        // Each non-null part XORs its hash into a fixed seed. Null parts leave the seed unchanged,
        // so equal pairs get equal hashes.
        if (protocol != null) {
            SSLProtocol s = protocol;
            hash ^= (((object)s is System.String) ? StringImpl.hashCode((System.String)(object)s) : ObjectImpl.hashCode((object)s));
        }
        if (cipher != null) {
            CipherSuite c = cipher;
            hash ^= (((object)c is System.String) ? StringImpl.hashCode((System.String)(object)c) : ObjectImpl.hashCode((object)c));
        }
        return hash;
    }
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // SSLConnectionMode
} // com.obrotro.wing.types
