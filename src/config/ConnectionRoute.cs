using System;

namespace com.obrotro.wing.config
{
	/// <summary>
	/// The route that a connection takes, as the routing policy and its rules give it.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterface]
	public interface ConnectionRoute
	{
	}
}
