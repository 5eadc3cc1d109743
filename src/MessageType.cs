/*
 * Defines a fixed set of four message types, ordered by level: SUCCESS 0, INFORMATION 1, WARNING
 * 2, ERROR 3. The private constructor leaves these static instances as the only values. Callers
 * can compare them by identity or by level.
 */
using System;

namespace com.obrotro.wing
{	
	public class MessageType : java.lang.Comparable
	{
		
		private int level;
		
		private System.String name;
		
		private MessageType(int level, System.String name)
		{
			this.level = 0;
			this.name = null;
			this.level = level;
			this.name = name;
		}
		
		public virtual int asInteger()
		{
			return level;
		}
		
		public override System.String ToString()
		{
			return name;
		}
		
		/// <summary>
		/// Matches the exact, case-sensitive name from ToString. For example, "WARNING" gives
		/// WARNING, while "warning" or an unknown name gives null.
		/// </summary>
		public static MessageType fromString(System.String str)
		{
			if (ERROR.ToString().Equals(str))
			{
				return ERROR;
			}
			if (WARNING.ToString().Equals(str))
			{
				return WARNING;
			}
			if (INFORMATION.ToString().Equals(str))
			{
				return INFORMATION;
			}
			if (SUCCESS.ToString().Equals(str))
			{
				return SUCCESS;
			}
			return null;
		}
		
		public virtual bool isHigherPriorityThan(MessageType m)
		{
			// For example, ERROR against WARNING gives 3 - 2 = 1, so this is true. Equal types
			// give 0, so it is false. A null argument throws through compareTo.
			return (compareTo(m) > 0?1:0) != 0;
		}
		
		public virtual int compareTo(System.Object o)
		{
			if (o == null || !(o is com.obrotro.wing.MessageType))
			{
				throw new java.lang.ClassCastException("Object was incorrect type");
			}
			MessageType other = (MessageType) o;
			// The level difference keeps the sign the Comparable contract needs. With levels from
			// 0 to 3, it cannot overflow.
			return asInteger() - other.asInteger();
		}

		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public readonly static MessageType SUCCESS;
		public readonly static MessageType INFORMATION;
		public readonly static MessageType WARNING;
		public readonly static MessageType ERROR;
		/// <summary>
		/// Each level is unique, so compareTo returns 0 only when the same instance is compared
		/// with itself.
		/// </summary>
		static MessageType()
		{
			{
				SUCCESS = new MessageType(0, "SUCCESS");
				INFORMATION = new MessageType(1, "INFORMATION");
				WARNING = new MessageType(2, "WARNING");
				ERROR = new MessageType(3, "ERROR");
			}
		}
	}
}
