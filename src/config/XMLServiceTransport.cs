/*
 * A fixed set of transport kinds (http, https, ssl_relay), each a shared static instance whose
 * name ToString returns.
 */
using System;

namespace com.obrotro.wing.config
{
	public sealed class XMLServiceTransport
	{
		private System.String type = null;
		public static readonly XMLServiceTransport HTTP = new XMLServiceTransport("http");
		public static readonly XMLServiceTransport HTTPS = new XMLServiceTransport("https");
		public static readonly XMLServiceTransport SSL_RELAY = new XMLServiceTransport("ssl_relay");


		/// <summary>
		/// Private, so outside code gets instances only from the static fields or by cloning.
		/// </summary>
		private XMLServiceTransport(System.String type)
		{
			this.type = type;
		}

		public override System.String ToString()
		{
			return type;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public new System.Object MemberwiseClone()
		{
			// Called before the shallow copy; if it throws, no copy is made.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	} //XMLServiceTransport
}
