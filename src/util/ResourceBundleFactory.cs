using System;

namespace com.obrotro.wing.util
{
	/// <summary>
	/// Gives resource bundles; the host that implements StaticEnvironmentAdaptor supplies it.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterface]
	public interface ResourceBundleFactory
	{
	}
}
