/*
 * Checked exception for a failed launch conversion, carrying a message and a
 * LaunchConversionErrorType that getErrorType hands back.
 */
using System;
using com.obrotro.wing.types;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing
{
	public class LaunchConversionException : java.lang.Exception
	{
		public LaunchConversionException(System.String msg, LaunchConversionErrorType errorType) : base(msg)
		{
			// InitBlock sets the field to null first; the constructor then stores the given type,
			// which may itself be null.
			InitBlock();
			this.errorType = errorType;
		}
		
		virtual public LaunchConversionErrorType getErrorType()
		{
			return errorType;
		}
		
		private LaunchConversionErrorType errorType;
		
		private void  InitBlock()
		{
			errorType = null;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
