/*
 * Holds an IPv4 address packed into one int. It is parsed from dotted text, printed back, masked
 * bitwise and compared by value.
 */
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
    /// Reads a dotted quad such as "10.1.2.3"; null for any other text.
    /// </summary>
    public static IPv4Address fromString(System.String text) {
        System.String[] parts = text == null ? new System.String[0] : text.Split('.');
        if (parts.Length != 4)
            return null;
        int bits = 0;
        foreach (System.String part in parts) {
            int octet;
            // Each part must be one to three plain digits with a value of at most 255.
            // NumberStyles.None rejects signs, spaces and empty parts, so "10.-1.2.3" and
            // "10..2.3" both give null.
            if (part.Length > 3 || !int.TryParse(part, System.Globalization.NumberStyles.None, null, out octet) || octet > 255)
                return null;
            bits = (bits << 8) | octet;
        }
        return new IPv4Address(bits);
    }
    public override System.String ToString() {
        return ((bitwiseAddress >> 24) & 0xFF) + "." + ((bitwiseAddress >> 16) & 0xFF) + "." + ((bitwiseAddress >> 8) & 0xFF) + "." + (bitwiseAddress & 0xFF);
    }
    public virtual IPv4Address mask(IPv4Address mask) {
        return new IPv4Address(bitwiseAddress & mask.bitwiseAddress);
    }
    public override bool Equals(System.Object o) {
        if (o == null || !(o is IPv4Address))
            return false;
        return bitwiseAddress == ((IPv4Address) o).bitwiseAddress;
    }
    public override int GetHashCode() {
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
