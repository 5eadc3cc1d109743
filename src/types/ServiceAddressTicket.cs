/*
 * A ServiceLocation given by an opaque ticket string. Both ToString and toICAAddress return it
 * unchanged, and instances compare by it.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/types/ServiceLocation;")]
public sealed class ServiceAddressTicket : types.ServiceLocation {
    private System.String ticketVal;
    /// <summary>
    /// Null is accepted and stored. It hashes to 0 and equals only another ticket holding null.
    /// </summary>
    public ServiceAddressTicket(System.String value) {
        ticketVal = value;
    }
    public override System.String ToString() {
        return ticketVal;
    }
    public System.String toICAAddress() {
        return ticketVal;
    }
    public override int GetHashCode() {
        return ticketVal != null ? StringImpl.hashCode(ticketVal) : 0;
    }
    public override bool Equals(System.Object o) {
        if (o == null || !(o is ServiceAddressTicket))
            return false;
        ServiceAddressTicket other = (ServiceAddressTicket) o;
        // The other ticket's value is read through its ToString, which returns its ticket. The
        // comparison is case-sensitive, unlike ServiceAddress.
        if (ticketVal == null)
            return other.ToString() == null;
        return StringImpl.equals(ticketVal, other.ToString());
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // ServiceAddressTicket
} // com.obrotro.wing.types
