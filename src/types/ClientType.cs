using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;using
com.obrotro.wing.util;

/// <summary> 
/// Type-safe enumeration of the client types for remote sessions. These correspond to
/// the protocol the client wants to communicate with the server-side machine via.
/// </summary>
namespace com.obrotro.wing.types
{
	/// <summary>
	/// Built-in types are shared static instances. Custom types are created on each parse, so
	/// compare them with Equals, not ==.
	/// </summary>
	public sealed class ClientType
	{
		/// <summary> ICA protocol client.</summary>
		public static readonly ClientType ICA_30;
		
		/// <summary> MS Remote Desktop Protocol (a.k.a. Microsoft Terminal Services) client.</summary>
		public static readonly ClientType RDP;

		/// <summary> RADE Access Method client.</summary>
		public static readonly ClientType RADE;
		static ClientType()
		{
			{
				ICA_30 = new ClientType("ica30", AppAccessMethod.REMOTE, false);
				RDP = new ClientType("rdp", AppAccessMethod.REMOTE, false);
				RADE = new ClientType("rade", AppAccessMethod.STREAMING, false);
			}
		}

        private readonly System.String name;
        private readonly bool custom;
        private readonly AppAccessMethod appAccessMethod;

		private ClientType(System.String name, AppAccessMethod appAccessMethod, bool custom)
		{
			this.name = name;
			this.appAccessMethod = appAccessMethod;
			this.custom = custom;
		}
		
		public bool isCustom()
		{
			return custom;
		}

		public AppAccessMethod getAppAccessMethod()
		{
			return appAccessMethod;
		}

		/// <summary>  Returns the client type as a string.
		/// </summary>
		public override System.String ToString()
		{
		    return name;
		}
		
		/// <summary>  Returns the ClientType instance corresponding to the given input constant or for valid custom value.
		/// </summary>
		/// <param name="str">the constant to map to an instance.
		/// </param>
		/// <returns> the instance or null if the given constant is not the name of one
		/// of the above client types instances and a valid custom value was not detected.
		/// </returns>
		[JavaFlags(25)]
        public static ClientType fromString(System.String str)
		{
			// Built-in names are matched exactly and untrimmed. Only the custom path trims the
			// input.
			if (StringImpl.equals(ICA_30.ToString(), str))
				return ICA_30;
			if (StringImpl.equals(RDP.ToString(), str))
				return RDP;
			if (StringImpl.equals(RADE.ToString(), str))
				return RADE;
			// Maybe a user-supplied custom type name?
			System.String name_custom = str == null ? "" : StringImpl.trim(str);
			// Every accepted custom name uses the REMOTE access method and is flagged custom.
			return isLegalCustomClientTypeName(name_custom) ? new ClientType(name_custom, AppAccessMethod.REMOTE, true) : null;
		}
		
		public override int GetHashCode()
		{
			int hashCodeResult = 0;
			int mul = 31;
			int h = 1;
			// A 31-multiplier hash over the same three fields that Equals compares. The booleans
			// use 1231 and 1237, as java.lang.Boolean does.
			h = mul*h + ((appAccessMethod == null)?0:((object) appAccessMethod is System.String)?StringImpl.hashCode((System.String) (object) appAccessMethod):ObjectImpl.hashCode(appAccessMethod));
			hashCodeResult = h;			
			h = mul*h + (custom?1231:1237);
			hashCodeResult = h;
			h = mul*h + ((name == null)?0:StringImpl.hashCode(name));
			hashCodeResult = h;		
			return hashCodeResult;
		}		
		
		public override bool Equals(System.Object obj)
		{
			if (this == obj)
				return true;
			if (obj == null)
				return false;
			// Requires the exact same runtime type, not just a compatible one, before the cast.
			if (!(GetType().FullName.Equals(obj.GetType().FullName)))
				return false;
			ClientType that = (ClientType) obj;
			return objectsEqual(appAccessMethod, that.appAccessMethod) && custom == that.custom && objectsEqual(name, that.name);
		}

        private static bool objectsEqual(System.Object o1, System.Object o2)
        {
            return o1 == null ? o2 == null : o1.Equals(o2);
        }

		/// <summary>
		/// A name must be non-empty and free of control characters.
		/// </summary>
		private static bool isLegalCustomClientTypeName(System.String name)
        {
            return !Strings.isEmpty(name) && !Strings.hasControlChars(name);
        }

		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
