/*
 * Exception carrying the id of a resource that was not found, alongside the message passed to the
 * base exception.
 */
using System;

namespace com.obrotro.wing
{	
	public class NoSuchResourceException:java.lang.Exception
	{
		/// <summary>
		/// The field is public, so it can be read or reassigned without the getter.
		/// </summary>
		public System.String resourceId;
		
		public NoSuchResourceException(System.String msg, System.String resourceId) : base(msg)
		{
			this.resourceId = resourceId;
		}
		
		public virtual System.String getResourceId()
		{
			return resourceId;
		}

		public override System.Object MemberwiseClone()
		{
			return com.ms.vjsharp.lang.ObjectImpl.clone(this);
		}
	}
}
