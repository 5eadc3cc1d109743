/*
 * Exception carrying a resource id and an optional cause in its own field. Each printStackTrace
 * overload prints this exception's trace, then "Root cause: " and the cause's trace when a cause
 * is set.
 */
using System;
using com.obrotro.wing.types;

namespace com.obrotro.wing
{	
	public class ResourceUseException:java.lang.Exception
	{
		
		private System.String resourceId;
		
		/// <summary>
		/// The cause is kept here rather than passed to the base constructor, which receives only
		/// the message. It stays null when the two-argument constructor is used.
		/// </summary>
		private java.lang.Throwable cause;
		
		public ResourceUseException(System.String msg, System.String resourceId) : base(msg)
		{
			this.resourceId = resourceId;
		}
		
		public ResourceUseException(System.String msg, System.String resourceId, java.lang.Throwable cause) : base(msg)
		{
			this.resourceId = resourceId;
			this.cause = cause;
		}
		
		public virtual System.String getResourceId()
		{
			return resourceId;
		}
		
		public virtual java.lang.Throwable getCause()
		{
			return cause;
		}
        
		public override void printStackTrace(java.io.PrintWriter s)
        {
            base.printStackTrace(s);
            if (cause != null)
            {
                s.print("Root cause: ");
                cause.printStackTrace(s);
            }
        }
		
		public override void printStackTrace(java.io.PrintStream s)
        {
            base.printStackTrace(s);
            if (cause != null)
            {
                s.print("Root cause: ");
                cause.printStackTrace(s);
            }
        }
        
		/// <summary>
		/// Sends output to java.lang.System.err through the PrintStream overload, so the root cause
		/// is printed as well.
		/// </summary>
		public override void printStackTrace()
        {
            printStackTrace(java.lang.System.err);
        }

		public override System.Object MemberwiseClone()
		{
			return com.ms.vjsharp.lang.ObjectImpl.clone(this);
		}
	}
}
