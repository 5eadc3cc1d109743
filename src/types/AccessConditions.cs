/*
 * Serializable value holder that pairs a session id, farm name and farm id with a list of
 * condition strings. All four are fixed at construction and exposed only through getters.
 */
namespace com.obrotro.wing.types
{

	/*
	* Wrapper for Access Conditions.
	*/
	public class AccessConditions : java.io.Serializable
	{
		private string sessionId = null;
		private string[] conditions = null;
		private string farmName = null;
		private string farmId = null;

		public AccessConditions(string sessionId, string[] conditions, string farmName, string farmId)
		{
			this.sessionId = sessionId;
			this.conditions = conditions;
			this.farmName = farmName;
			this.farmId = farmId;
		}

		public virtual string getSessionId()
		{
			return sessionId;
		}

		/// <summary>
		/// Returns the array reference given to the constructor, not a copy.
		/// </summary>
		public virtual string[] getConditions()
		{
			return conditions;
		}

		public virtual string getFarmName()
		{
			return farmName;
		}

		public virtual string getFarmId()
		{
			return farmId;
		}
	}

}
