// A stand-in for the J# runtime's java.net, built on .NET's own classes: only the members that
// the library calls, with Java's behaviour.
using System.Net;

namespace java.net
{
	public class UnknownHostException : java.io.IOException
	{
		public UnknownHostException() { }
		public UnknownHostException(string message) : base(message) { }
	}

	/// <summary>An IPv4 or IPv6 address, equal to another with the same bytes.</summary>
	public class InetAddress
	{
		private readonly IPAddress address;

		private InetAddress(IPAddress address)
		{
			this.address = address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address;
		}

		/// <summary>A literal address as it is; any other name through the system's resolver.</summary>
		public static InetAddress getByName(string host)
		{
			IPAddress literal;
			if (IPAddress.TryParse(host, out literal))
			{
				return new InetAddress(literal);
			}
			try
			{
				return new InetAddress(Dns.GetHostAddresses(host)[0]);
			}
			catch (global::System.Exception)
			{
				throw new UnknownHostException(host);
			}
		}

		public sbyte[] getAddress()
		{
			return (sbyte[]) (global::System.Array) address.GetAddressBytes();
		}

		/// <summary>Java's text: dotted decimal, or eight groups of hex with no group left out.</summary>
		public string getHostAddress()
		{
			byte[] bytes = address.GetAddressBytes();
			if (bytes.Length == 4)
			{
				return address.ToString();
			}
			string[] groups = new string[8];
			for (int i = 0; i < 8; i++)
			{
				groups[i] = ((bytes[2 * i] << 8) | bytes[2 * i + 1]).ToString("x");
			}
			return string.Join(":", groups);
		}

		public override bool Equals(object o)
		{
			return o is InetAddress && global::System.Linq.Enumerable.SequenceEqual(address.GetAddressBytes(), ((InetAddress) o).address.GetAddressBytes());
		}

		public override int GetHashCode()
		{
			int h = 0;
			foreach (byte b in address.GetAddressBytes())
			{
				h = unchecked(31 * h + b);
			}
			return h;
		}
	}
}
