/*
 * Immutable pair of an account name and an account type, compared by value.
 */
using java.lang;
using com.ms.vjsharp.lang;

namespace com.obrotro.wing.types
{

	public class AccountInformation
	{
		private readonly AccountInfoType type;
		private readonly string name;

		public virtual string getName()
		{
			return name;
		}

		public virtual AccountInfoType getType()
		{
			return type;
		}

		/// <summary>
		/// Rejects a null name or type up front, so Equals and GetHashCode can use both without
		/// null checks.
		/// </summary>
		public AccountInformation(string name, AccountInfoType type)
		{
			if (name == null)
			{
				throw new IllegalArgumentException("name cannot be null!");
			}
			if (type == null)
			{
				throw new IllegalArgumentException("type cannot be null!");
			}
			this.name = name;
			this.type = type;
		}

		public override bool Equals(object o)
		{
			if (o == null || !(o is AccountInformation))
			{
				return false;
			}
			AccountInformation ai = (AccountInformation) o;
			return (StringImpl.equals(name, ai.getName()) && type.Equals(ai.getType()));
		}

		/// <summary>
		/// XORs the name hash with the type hash, using the same two fields that Equals compares.
		/// </summary>
		public override int GetHashCode()
		{
			return StringImpl.hashCode(name) ^ type.GetHashCode();
		}
	}

}
