/*
 * Pairs a MessageType with its text and checks the type when the message is built. Either
 * constructor throws IllegalArgumentException for SUCCESS, null or any type other than ERROR,
 * WARNING or INFORMATION. The fields have no setters, so a built message keeps its type and text.
 * Its string form is the type name, ": ", then the text's string form.
 */
using System;
using com.obrotro.wing.util;

namespace com.obrotro.wing
{
	using System;
	
	
	public class Message
	{
		
		private com.obrotro.wing.MessageType type;
		
		private com.obrotro.wing.util.LocalizableString text;
		
		public Message(com.obrotro.wing.MessageType type, System.String text)
		{
			Message self = this;
			this.type = MessageType.INFORMATION;
			this.text = null;
			// The check runs before the argument is stored, so a rejected type throws while the
			// fields still hold their placeholder values.
			self.validateType(type);
			this.type = type;
			this.text = new LocalizableString(text);
		}
		
		public Message(com.obrotro.wing.MessageType type, com.obrotro.wing.util.LocalizableString text)
		{
			Message self = this;
			this.type = MessageType.INFORMATION;
			this.text = null;
			self.validateType(type);
			this.type = type;
			// The given LocalizableString is stored as is, not wrapped in a new one as the string
			// overload does.
			this.text = text;
		}
		
		public virtual com.obrotro.wing.MessageType getType()
		{
			return type;
		}
		
		public virtual com.obrotro.wing.util.LocalizableString getText()
		{
			return text;
		}
		
		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append(type.ToString()).append(": ").append(text.ToString()).ToString();
		}
		
		private void validateType(com.obrotro.wing.MessageType type)
		{
			// These are reference comparisons. They work because MessageType's constructor is
			// private, leaving only the four static instances.
			if ((System.Object) type != (System.Object) MessageType.ERROR && (System.Object) type != (System.Object) MessageType.WARNING && (System.Object) type != (System.Object) MessageType.INFORMATION)
			{
				throw new java.lang.IllegalArgumentException(new java.lang.StringBuffer().append("Illegal message type: ").append((System.Object) type).ToString());
			}
		}

		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
