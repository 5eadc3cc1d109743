/*
 * Represents the modes ANY, PRIMARY and ALL as shared named instances, with a case-insensitive
 * lookup from text.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public class MultiFarmAuthMode {
    private System.String name = null;
    public static readonly MultiFarmAuthMode ANY = new MultiFarmAuthMode("ANY");
    public static readonly MultiFarmAuthMode PRIMARY = new MultiFarmAuthMode("PRIMARY");
    public static readonly MultiFarmAuthMode ALL = new MultiFarmAuthMode("ALL");
    /// <summary>
    /// The constructor is public and Equals is not overridden. So a new MultiFarmAuthMode("ANY") is
    /// a separate object that compares unequal to ANY, while fromString only ever returns the
    /// shared instances.
    /// </summary>
    public MultiFarmAuthMode(System.String name) {
        this.name = name;
    }
    public override System.String ToString() {
        return name;
    }
    [com.ms.vjsharp.cor.JavaFlags(25)]
    public static MultiFarmAuthMode fromString(System.String str) {
        if (StringImpl.equalsIgnoreCase(ANY.ToString(), str))
            return ANY;
        if (StringImpl.equalsIgnoreCase(PRIMARY.ToString(), str))
            return PRIMARY;
        if (StringImpl.equalsIgnoreCase(ALL.ToString(), str))
            return ALL;
        return null;
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public virtual object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // MultiFarmAuthMode
} // com.obrotro.wing.types
