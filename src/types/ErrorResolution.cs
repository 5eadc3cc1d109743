using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace com.obrotro.wing.types
{

    /// <summary>
    /// The constructor is private, so the static resolutions are the only instances and are
    /// compared by reference.
    /// </summary>
    public class ErrorResolution
    {
        private System.String resolution;

        /// <summary> The type of the error is not known.  Restarting the Desktop will
        /// resolve this issue.
        /// </summary>
        public static readonly ErrorResolution RESTART_DESKTOP;
        static ErrorResolution()
        {
            {
                RESTART_DESKTOP = new ErrorResolution("RESTART_DESKTOP");
            }
        }



        private ErrorResolution(System.String resolution)
        {
            this.resolution = null;
            this.resolution = resolution;
        }

        /// <summary> Return the symbolic name for the error.</summary>
        /// <returns> a String containing the symbolic name.
        /// </returns>
        public override System.String ToString()
        {
            return resolution;
        }
        /// <exception cref="java.lang.CloneNotSupportedException"/>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
