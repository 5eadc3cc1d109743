/*
 * Four fixed licence types, ONLINE, ONLINE_STREAMING, OFFLINE and OFFLINE_STREAMING, held as
 * shared instances named by their strings.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public sealed class StreamingLicenseType {
    private System.String type = null;
    public static readonly StreamingLicenseType ONLINE = new StreamingLicenseType("ONLINE");
    public static readonly StreamingLicenseType ONLINE_STREAMING = new StreamingLicenseType("ONLINE_STREAMING");
    public static readonly StreamingLicenseType OFFLINE = new StreamingLicenseType("OFFLINE");
    public static readonly StreamingLicenseType OFFLINE_STREAMING = new StreamingLicenseType("OFFLINE_STREAMING");
    /// <summary>
    /// The private constructor means only these four instances exist, so == compares them.
    /// </summary>
    private StreamingLicenseType(System.String type) {
        this.type = type;
    }
    public override System.String ToString() {
        return type;
    }
    public static StreamingLicenseType fromString(System.String str) {
        // Matching is exact and case-sensitive, unlike KeyPassthroughOption.fromString. "ONLINE"
        // gives ONLINE, while "online", null and unknown text give null. Because each test
        // compares the whole string, the earlier ONLINE test does not catch "ONLINE_STREAMING".
        if (StringImpl.equals(ONLINE.ToString(), str))
            return ONLINE;
        if (StringImpl.equals(ONLINE_STREAMING.ToString(), str))
            return ONLINE_STREAMING;
        if (StringImpl.equals(OFFLINE.ToString(), str))
            return OFFLINE;
        if (StringImpl.equals(OFFLINE_STREAMING.ToString(), str))
            return OFFLINE_STREAMING;
        return null;
    }
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // StreamingLicenseType
} // com.obrotro.wing.types
