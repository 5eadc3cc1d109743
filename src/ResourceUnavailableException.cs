/*
 * Resource-use exception for an unavailable resource that passes resolution queries on to its
 * cause. Both query methods answer only when the cause is itself resolvable; otherwise they return
 * null or false.
 */
using com.ms.vjsharp.lang;

namespace com.obrotro.wing
{

	using ErrorResolution = com.obrotro.wing.types.ErrorResolution;

	public class ResourceUnavailableException : ResourceUseException, ResolvableException
	{
		public ResourceUnavailableException(string msg, string resourceId) : base(msg, resourceId)
		{
		}

		public ResourceUnavailableException(string msg, string resourceId, java.lang.Throwable cause) : base(msg, resourceId, cause)
		{
		}

		/// <summary>
		/// Returns null, not an empty array, when there is no cause or the cause cannot suggest
		/// resolutions.
		/// </summary>
		public virtual ErrorResolution[] getSuggestedResolutions()
		{
			ErrorResolution[] sr = null;
			java.lang.Throwable cause = this.getCause();
			if (cause != null && cause is ResolvableException)
			{
				sr = ((ResolvableException) cause).getSuggestedResolutions();
			}
			return sr;
		}

		public virtual bool hasSuggestedResolution(ErrorResolution resolution)
		{
			java.lang.Throwable cause = this.getCause();
			bool found = false;
			if (cause != null && cause is ResolvableException)
			{
				found = ((ResolvableException) cause).hasSuggestedResolution(resolution);
			}
			return found;
		}
	}

}
