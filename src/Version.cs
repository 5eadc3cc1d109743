/*
 * Holds the version numbers and vendor string as constants, and its private constructor stops
 * instances from being created.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
namespace com.obrotro.wing {
public class Version {
    /// <summary>
    /// These values are const, so an assembly that reads them keeps the values it was built with
    /// until it is rebuilt.
    /// </summary>
    public const int MAJOR = 3;
    public const int MINOR = 3;
    public const long REVISION = 0;
    public const string VENDOR = "Obrotro Systems Inc.";
    private Version() {
    }
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
    [com.ms.vjsharp.cor.JavaFlags(4227073)]
    public override System.String ToString() {
        return ObjectImpl.jloToString((object) this);
    }
} // Version
} // com.obrotro.wing
