using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaInterfacesAttribute = com.ms.vjsharp.cor.JavaInterfacesAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using Throwable = java.lang.Throwable;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

	using LocalizableString = com.obrotro.wing.util.LocalizableString;

	/// <summary> Handles a fan-out of logging calls from the API components to a root application logger.
	/// </summary>
	/// <seealso cref="Logger">com.obrotro.wing.Logger
	/// </seealso>
	[JavaInterfaces("1;com/obrotro/wing/Logger;")]
	public class ComponentLogger:Logger
	{
		/// <summary>
		/// Both fields are fixed at construction and checked non-null, so every call forwards to a
		/// real logger.
		/// </summary>
		private Logger wrapped;
		private Component originator;
		
		/// <param name="toWrap">the root logger to wrap.
		/// </param>
		/// <param name="originator">the originating Wing API Component.
		/// </param>
		public ComponentLogger(Logger toWrap, Component originator)
		{
			if (toWrap == null)
			{
				throw new IllegalArgumentException("Attempt to wrap null logger");
			}
			if (originator == null)
			{
				throw new IllegalArgumentException("Attempt to have a null originating component");
			}
			wrapped = toWrap;
			this.originator = originator;
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(MessageType severity, System.String msg)
		{
			// Calls without a component are tagged with the originator passed to the constructor.
			return wrapped.log(originator, severity, msg);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(MessageType severity, LocalizableString msg)
		{
			return wrapped.log(originator, severity, msg);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(MessageType severity, System.String msg, Throwable t)
		{
			return wrapped.log(originator, severity, msg, t);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(MessageType severity, LocalizableString msg, Throwable t)
		{
			return wrapped.log(originator, severity, msg, t);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(Message msg)
		{
			return wrapped.log(originator, msg);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(Component component, MessageType severity, System.String msg)
		{
			// Calls that give a component pass it through unchanged, and the originator is not
			// used, so a null component reaches the wrapped logger as is.
			return wrapped.log(component, severity, msg);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(Component component, MessageType severity, LocalizableString msg)
		{
			return wrapped.log(component, severity, msg);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(Component component, MessageType severity, System.String msg, Throwable t)
		{
			return wrapped.log(component, severity, msg, t);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(Component component, MessageType severity, LocalizableString msg, Throwable t)
		{
			return wrapped.log(component, severity, msg, t);
		}
		
		/*
		* <p>Logging interface for clients of the API (not for internal use).</p>
		*/
		public virtual System.String log(Component component, Message msg)
		{
			return wrapped.log(component, msg);
		}
		
		//Start clone support code
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The clone is shallow, so it shares the same wrapped logger and originator.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//End clone support code
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
