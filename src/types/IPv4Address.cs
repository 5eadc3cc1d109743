using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public class IPv4Address {
    private int bitwiseAddress;
    private IPv4Address(int bitwiseAddress) {
        this.bitwiseAddress = bitwiseAddress;
    }
    /// <summary>
    /// Keeps only the bits set in both addresses. Masking two addresses with the same netmask and
    /// comparing them with Equals tests whether they share a network.
    /// </summary>
    public virtual IPv4Address mask(IPv4Address mask) {
        return new IPv4Address(bitwiseAddress & mask.bitwiseAddress);
    }
    public override bool Equals(System.Object o) {
        if (o == null || !(o is IPv4Address))
            return false;
        return bitwiseAddress == ((IPv4Address) o).bitwiseAddress;
    }
    public override int GetHashCode() {
        // XOR with a fixed value keeps equal addresses hashing alike.
        return bitwiseAddress ^ (-2108740991);
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public virtual object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // IPv4Address
} // com.obrotro.wing.types
