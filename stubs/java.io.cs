// A stand-in for the J# runtime's java.io, built on .NET's own classes: only the members that
// the library calls, with Java's behaviour.
namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException() { }
		public IOException(string message) : base(message) { }
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException() { }
		public UnsupportedEncodingException(string message) : base(message) { }
	}

	/// <summary>Marks a class whose instances Java may serialize.</summary>
	public interface Serializable
	{
	}

	/// <summary>A stream of bytes; named in a signature that the host implements.</summary>
	public abstract class InputStream
	{
	}

	public abstract class Reader
	{
		/// <summary>Reads up to len characters into buf at off; -1 at the end.</summary>
		public abstract int read(char[] buf, int off, int len);
	}

	public class StringReader : Reader
	{
		private readonly string text;
		private int next;

		public StringReader(string text)
		{
			this.text = text;
		}

		public override int read(char[] buf, int off, int len)
		{
			if (next >= text.Length)
			{
				return -1;
			}
			int n = global::System.Math.Min(len, text.Length - next);
			text.CopyTo(next, buf, off, n);
			next += n;
			return n;
		}
	}

	public class BufferedReader : Reader
	{
		private readonly Reader source;
		private readonly char[] buffer = new char[8192];
		private int position, count;

		public BufferedReader(Reader source)
		{
			this.source = source;
		}

		public override int read(char[] buf, int off, int len)
		{
			if (!fill())
			{
				return -1;
			}
			int n = global::System.Math.Min(len, count - position);
			global::System.Array.Copy(buffer, position, buf, off, n);
			position += n;
			return n;
		}

		/// <summary>A line ended by "\n", "\r" or "\r\n", without its end; null at the end of the text.</summary>
		public string readLine()
		{
			global::System.Text.StringBuilder line = new global::System.Text.StringBuilder();
			while (fill())
			{
				char c = buffer[position++];
				if (c == '\n')
				{
					return line.ToString();
				}
				if (c == '\r')
				{
					if (fill() && buffer[position] == '\n')
					{
						position++;
					}
					return line.ToString();
				}
				line.Append(c);
			}
			return line.Length > 0 ? line.ToString() : null;
		}

		private bool fill()
		{
			if (position < count)
			{
				return true;
			}
			count = source.read(buffer, 0, buffer.Length);
			position = 0;
			return count > 0;
		}
	}

	/// <summary>Prints text to a .NET TextWriter: PrintStream's and PrintWriter's print and println.</summary>
	public abstract class TextPrinter
	{
		private readonly global::System.IO.TextWriter output;

		protected TextPrinter(global::System.IO.TextWriter output)
		{
			this.output = output;
		}

		public void print(string s)
		{
			output.Write(s ?? "null");
		}

		public void println(string s)
		{
			output.WriteLine(s ?? "null");
		}
	}

	public class PrintStream : TextPrinter
	{
		public PrintStream(global::System.IO.TextWriter output) : base(output)
		{
		}
	}

	public class PrintWriter : TextPrinter
	{
		public PrintWriter(global::System.IO.TextWriter output) : base(output)
		{
		}
	}
}
