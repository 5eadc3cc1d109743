namespace com.obrotro.wing.config
{
	
	/// <summary> This class is a "typesafe enum" pattern and provides an object
	/// instance for each possible addressing type, each of which has a name.
	/// </summary>
	public sealed class MPSAddressingType
	{
		/// <summary> This instance indicates that the addressing scheme will use
		/// the host name in all DNS-callbacks without a host specific
		/// port number.
		/// </summary>
		public static readonly MPSAddressingType DNS = new MPSAddressingType("DNS");
		
		/// <summary> This instance indicates that the addressing scheme will use
		/// the host name in all DNS-callbacks together with a host specific
		/// port number where one is configured.
		/// </summary>
		public static readonly MPSAddressingType DNS_PORT = new MPSAddressingType("DNS_PORT");
		
		/// <summary> This instance indicates that the addressing scheme will use
		/// the ip address of the servername without a host specific port number.
		/// </summary>
		public static readonly MPSAddressingType IPv4 = new MPSAddressingType("IPv4");

        /// <summary> This instance indicates that the addressing scheme will use
		/// the ip address of the servername together with a host specific
		/// port number where one is configured.
        /// </summary>
        public static readonly MPSAddressingType IPv4_PORT = new MPSAddressingType("IPv4Port");

        /// <summary> This instance indicates to use xml callback. 
        /// </summary>
        public static readonly MPSAddressingType URI = new MPSAddressingType("URI");

		
		/// <summary>
		/// Instances exist only as the five static fields because the constructor is private, so
		/// reference comparison identifies a type.
		/// </summary>
		private System.String type = null;
		
		private MPSAddressingType(System.String type)
		{
			this.type = type;
		}

		/// <summary>
		/// The text returned can differ from the field name: IPv4_PORT gives "IPv4Port".
		/// </summary>
		public override System.String ToString()
		{
			return type;
		}

		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
