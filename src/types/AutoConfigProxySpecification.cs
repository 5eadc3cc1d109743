using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/// <summary> Specification of a proxy  that is specified  by a configuration file (also known as
/// an automatic-detection script).
/// <p>This type of proxy specificarion is only valid when connecting using HTTPS.</p>
/// <p>This class is immutable and thread-safe.</p>
/// </summary>
namespace com.obrotro.wing.types
{
	[JavaInterfaces("1;com/obrotro/wing/types/ProxySpecification;")]
	public sealed class AutoConfigProxySpecification:ProxySpecification
	{
		/// <summary>
		/// Never null once construction succeeds, so Equals and GetHashCode can use it without a
		/// null check.
		/// </summary>
		private System.String configURL;
		
		/// <summary>  Construct a new auto-config proxy specification.
		/// </summary>
		/// <param name="configURL">the URL of the auto-config file
		/// @throws IllegalArgumentException if configURL is null
		/// </param>
		public AutoConfigProxySpecification(System.String configURL)
		{
			this.configURL = null;
			// A null URL is rejected so the object is never left without a config file.
			if (configURL == null)
				{
					throw new java.lang.IllegalArgumentException("Auto-config URL must be non-null");
				}
			this.configURL = configURL;
		}
		
		/// <summary>  Returns the URL of the  auto-config file associated with this object.
		/// </summary>
		/// <returns> the auto-config URL
		/// </returns>
		public System.String getConfigURL()
		{
			return configURL;
		}

		/// <seealso cref="ProxySpecification.getType()">
		/// </seealso>
		/// <returns> ProxyType.SCRIPT
		/// </returns>
		public ProxyType getType()
		{
			return ProxyType.SCRIPT;
		}
		
		/// <summary>
		/// Built from the URL alone, matching Equals, which compares only the URL.
		/// </summary>
		public override int GetHashCode()
		{
			return StringImpl.hashCode(configURL);
		}
		
		public override bool Equals(System.Object toComp)
		{
			if (toComp == null || !(toComp is AutoConfigProxySpecification))
				{
					return false;
				}
			return StringImpl.equals(configURL, ((AutoConfigProxySpecification) toComp).configURL);
		}
		
		/// <summary>
		/// Gives the proxy type followed by the URL in parentheses.
		/// </summary>
		public override System.String ToString()
		{
			return ProxyType.SCRIPT + "(" + configURL + ")";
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
