/*
 * Describes an icon variant by size, bits per pixel and format string. These are checked once in
 * the constructor and never change afterwards, since there are no setters.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public class IconType {
    private int size;
    private int bpp;
    private System.String format;
    public IconType(int size, int bpp, System.String format) {
        // Every check runs before any field is set. A size or bpp of zero or below, or a null
        // format, throws IllegalArgumentException; an empty format string passes.
        if (size <= 0)
            throw new IllegalArgumentException("IconType size must be greater than zero");
        if (bpp <= 0)
            throw new IllegalArgumentException("IconType bpp must be greater than zero");
        if (format == null)
            throw new IllegalArgumentException("IconType format cannot be null");
        this.size = size;
        this.bpp = bpp;
        this.format = format;
    }
    public virtual int getSize() {
        return size;
    }
    public virtual int getBpp() {
        return bpp;
    }
    public virtual System.String getFormat() {
        return format;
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
} // IconType
} // com.obrotro.wing.types
