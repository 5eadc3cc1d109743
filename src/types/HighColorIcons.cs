/*
 * Builds up a mask of wanted high-colour icon sizes. It starts unset and accepts either "none" or
 * any mix of 16, 32 and 48, but never both.
 */
using System;
using java.lang;
using com.ms.vjsharp.lang;
namespace com.obrotro.wing.types {
public class HighColorIcons {
    /// <summary>
    /// SIZE_16, SIZE_32 and SIZE_48 are separate bits that can be ORed together. SIZE_UNSET and
    /// SIZE_NONE are whole-value states, not bits.
    /// </summary>
    public const int SIZE_UNSET = -1;
    public const int SIZE_NONE = 0;
    public const int SIZE_16 = 1;
    public const int SIZE_32 = 2;
    public const int SIZE_48 = 4;
    private int sizes;
    public HighColorIcons() {
        sizes = SIZE_UNSET;
    }
    public virtual void addIconSize(int iconSize) {
        if (iconSize == SIZE_NONE) {
            // Choosing none fails once a real size is recorded (sizes above 0). It is accepted
            // from unset, or again after none.
            if (sizes > SIZE_NONE)
                throw new IllegalStateException("incompatible icon sizes");
            sizes = iconSize;
        }
        else if (iconSize == SIZE_16 || iconSize == SIZE_32 || iconSize == SIZE_48) {
            // A real size after none fails. The first real size replaces -1 outright, since ORing
            // into -1 would leave -1. Later sizes are ORed in, so 16 then 48 gives 1|4 = 5.
            if (sizes == SIZE_NONE)
                throw new IllegalStateException("incompatible icon sizes");
            if (sizes == SIZE_UNSET)
                sizes = iconSize;
            else
                sizes |= iconSize;
        }
        else {
            throw new IllegalArgumentException("unsupported icon size");
        }
    }
    public virtual int getSizes() {
        return sizes;
    }
    #region Object Members
    public override bool Equals(System.Object obj) {
        bool areEqual = false;
        if (obj is HighColorIcons) {
            HighColorIcons that = (HighColorIcons) obj;
            areEqual = (sizes == that.sizes);
        }
        return areEqual;
    }
    public override int GetHashCode() {
        return sizes;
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
    #endregion
} // HighColorIcons
} // com.obrotro.wing.types
