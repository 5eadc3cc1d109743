/*
 * Names a kind of account information by a string, with shared instances for UPN, SAM and SID.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public class AccountInfoType {
    private readonly System.String /* final */ type;
    public static readonly AccountInfoType UPN = new AccountInfoType("UPN");
    public static readonly AccountInfoType SAM = new AccountInfoType("SAM");
    public static readonly AccountInfoType SID = new AccountInfoType("SID");
    [com.ms.vjsharp.cor.JavaFlags(4)]
    public AccountInfoType(System.String type) {
        this.type = type;
    }
    public override System.String ToString() {
        return type;
    }
    public virtual System.String getType() {
        return type;
    }
    /// <summary>
    /// Equality and the hash both come from the type string alone. For example, a new
    /// AccountInfoType("SID") equals SID and has the same hash.
    /// </summary>
    public override bool Equals(System.Object o) {
        if (o == null || !(o is AccountInfoType))
            return false;
        AccountInfoType other = (AccountInfoType) o;
        return StringImpl.equals(type, other.getType());
    }
    public override int GetHashCode() {
        return StringImpl.hashCode(type);
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public virtual object MemberwiseClone() {
        // ObjectImpl.clone is called first and its result is dropped. The copy returned is the
        // shallow one from base.MemberwiseClone.
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // AccountInfoType
} // com.obrotro.wing.types
