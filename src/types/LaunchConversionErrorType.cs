/*
 * Two fixed error kinds, UNSUPPORTED_ACCESS_TOKEN and UNSUPPORTED_CONNECTION_ROUTE, held as shared
 * instances behind a private constructor, so == compares them.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public class LaunchConversionErrorType {
    private System.String error = null;
    public static readonly LaunchConversionErrorType UNSUPPORTED_ACCESS_TOKEN = new LaunchConversionErrorType("UNSUPPORTED_ACCESS_TOKEN");
    public static readonly LaunchConversionErrorType UNSUPPORTED_CONNECTION_ROUTE = new LaunchConversionErrorType("UNSUPPORTED_CONNECTION_ROUTE");
    private LaunchConversionErrorType(System.String error) {
        this.error = error;
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public virtual object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
    [com.ms.vjsharp.cor.JavaFlags(4227073)]
    public override System.String ToString() {
        return ObjectImpl.jloToString((object) this);
    }
} // LaunchConversionErrorType
} // com.obrotro.wing.types
