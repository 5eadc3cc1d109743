/*
 * A fixed set of three key passthrough options, LOCAL, REMOTE and FULL_SCREEN_ONLY, each a shared
 * instance named by its string.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public sealed class KeyPassthroughOption {
    private System.String name = null;
    public static readonly KeyPassthroughOption LOCAL = new KeyPassthroughOption("LOCAL");
    public static readonly KeyPassthroughOption REMOTE = new KeyPassthroughOption("REMOTE");
    public static readonly KeyPassthroughOption FULL_SCREEN_ONLY = new KeyPassthroughOption("FULL_SCREEN_ONLY");
    /// <summary>
    /// The constructor is private, so only the three shared instances exist and comparing options
    /// by reference is enough.
    /// </summary>
    private KeyPassthroughOption(System.String name) {
        this.name = name;
    }
    public override System.String ToString() {
        return name;
    }
    [com.ms.vjsharp.cor.JavaFlags(25)]
    public static KeyPassthroughOption fromString(System.String str) {
        if (StringImpl.equalsIgnoreCase(LOCAL.ToString(), str))
            return LOCAL;
        if (StringImpl.equalsIgnoreCase(REMOTE.ToString(), str))
            return REMOTE;
        if (StringImpl.equalsIgnoreCase(FULL_SCREEN_ONLY.ToString(), str))
            return FULL_SCREEN_ONLY;
        return null;
    }
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [com.ms.vjsharp.cor.JavaFlags(4227077)]
    public object MemberwiseClone() {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // KeyPassthroughOption
} // com.obrotro.wing.types
