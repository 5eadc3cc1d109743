/*
 * A ProxySpecification that carries only a ProxyType, limited to NONE, AUTO, CLIENT and WPAD_AUTO.
 * It has no setter and is compared by that type.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/types/ProxySpecification;")]
public sealed class SimpleProxySpecification : types.ProxySpecification {
    private types.ProxyType type;
    public SimpleProxySpecification(types.ProxyType /* ProxyType */ type) {
        // AUTO is set first, but a rejected type throws before construction finishes. SOCKS,
        // HTTPS, SCRIPT and null all fail the check with IllegalArgumentException.
        this.type = ProxyType.AUTO;
        if (type != ProxyType.NONE && type != ProxyType.AUTO && type != ProxyType.CLIENT && type != ProxyType.WPAD_AUTO) {
            throw new IllegalArgumentException("Unrecognised proxy type " + type);
        }
        this.type = type;
    }
    public types.ProxyType /* ProxyType */ getType() {
        return type;
    }
    public override bool Equals(System.Object toComp) {
        if (toComp == null || !(toComp is SimpleProxySpecification))
            return false;
        SimpleProxySpecification otherSpec = (SimpleProxySpecification) toComp;
        // == is enough here because ProxyType has only its shared instances.
        return type == otherSpec.type;
    }
    public override int GetHashCode() {
        types.ProxyType t = type;
        // The hash comes from the ProxyType instance itself, which fits comparing types by
        // reference.
        return ((object)t is System.String) ? StringImpl.hashCode((System.String)(object)t) : ObjectImpl.hashCode((object)t);
    }
    public override System.String ToString() {
        // type is never null here, since the constructor rejects null.
        return type.ToString();
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // SimpleProxySpecification
} // com.obrotro.wing.types
