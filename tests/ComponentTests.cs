using System.Collections.Generic;
using com.obrotro.wing;
using com.obrotro.wing.util;
using Xunit;

public class ComponentTests
{
	/// <summary>A component of a test graph, named for the visitor.</summary>
	private sealed class Node : Component
	{
		internal readonly string name;
		/// <summary>
		/// Starts empty so a leaf needs no setup; the tests replace the array to build cycles and
		/// shared children.
		/// </summary>
		internal Component[] children = new Component[0];
		internal Node(string name) { this.name = name; }
		public string getComponentDescription() { return name; }
		public int getComponentVersionMajor() { return Version.MAJOR; }
		public int getComponentVersionMinor() { return Version.MINOR; }
		public long getComponentRevision() { return Version.REVISION; }
		public string getComponentVendor() { return Version.VENDOR; }
		public Component[] getChildComponents() { return children; }
	}

	/// <summary>The application's logger: it records each call as text.</summary>
	private sealed class RecordingLogger : Logger
	{
		internal readonly List<string> calls = new List<string>();

		/// <summary>
		/// A null component prints as "-". Calls that pass a Message have no separate severity, so
		/// that field stays empty and the Message's own text carries it.
		/// </summary>
		private string record(Component c, object severity, object msg, java.lang.Throwable t)
		{
			calls.Add((c == null ? "-" : c.getComponentDescription()) + "|" + severity + "|" + msg + (t == null ? "" : "|" + t.Message));
			return "logged";
		}

		public string log(MessageType s, string m) { return record(null, s, m, null); }
		public string log(MessageType s, LocalizableString m) { return record(null, s, m, null); }
		public string log(MessageType s, string m, java.lang.Throwable t) { return record(null, s, m, t); }
		public string log(MessageType s, LocalizableString m, java.lang.Throwable t) { return record(null, s, m, t); }
		public string log(Message m) { return record(null, null, m, null); }
		public string log(Component c, MessageType s, string m) { return record(c, s, m, null); }
		public string log(Component c, MessageType s, LocalizableString m) { return record(c, s, m, null); }
		public string log(Component c, MessageType s, string m, java.lang.Throwable t) { return record(c, s, m, t); }
		public string log(Component c, MessageType s, LocalizableString m, java.lang.Throwable t) { return record(c, s, m, t); }
		public string log(Component c, Message m) { return record(c, null, m, null); }
	}

	[Fact]
	public void LogCallsFanOutToTheApplicationsLogger()
	{
		RecordingLogger root = new RecordingLogger();
		ComponentLogger logger = new ComponentLogger(root, new Node("api"));
		// The logger hands back the root's return value unchanged, so "logged" shows the call
		// reached the root.
		Assert.Equal("logged", logger.log(MessageType.WARNING, "disk low"));
		logger.log(MessageType.ERROR, new LocalizableString("failed"), new java.lang.Exception("boom"));
		logger.log(new Message(MessageType.INFORMATION, "started"));
		logger.log(new Node("farm"), MessageType.ERROR, "down");
		// An explicit null component is recorded as "-" rather than replaced by "api", unlike the
		// overloads above that take no component.
		logger.log(null, new Message(MessageType.ERROR, new LocalizableString("lost")));
		Assert.Equal(new[] {"api|WARNING|disk low", "api|ERROR|failed|boom", "api||INFORMATION: started", "farm|ERROR|down", "-||ERROR: lost"}, root.calls);
		Assert.Throws<java.lang.IllegalArgumentException>(() => new ComponentLogger(null, new Node("api")));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new ComponentLogger(root, null));
	}

	[Fact]
	public void MessageTypesRankAndMessagesTakeOnlyReportableTypes()
	{
		Assert.True(MessageType.ERROR.isHigherPriorityThan(MessageType.INFORMATION));
		Assert.False(MessageType.WARNING.isHigherPriorityThan(MessageType.WARNING));
		// ERROR ranks two steps above INFORMATION, so compareTo returns 2.
		Assert.Equal(2, MessageType.ERROR.compareTo(MessageType.INFORMATION));
		Assert.Throws<java.lang.ClassCastException>(() => MessageType.ERROR.compareTo("ERROR"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new Message(MessageType.SUCCESS, "done"));
		Assert.Throws<java.lang.IllegalArgumentException>(() => new Message(null, "done"));
	}

	[Fact]
	public void WalkVisitsEachNodeOnceAndStopsWhenAsked()
	{
		Node a = new Node("a"), b = new Node("b"), c = new Node("c"), d = new Node("d");
		a.children = new Component[] {b, null, c};
		b.children = new Component[] {a, d};
		c.children = new Component[] {d};
		List<string> visited = new List<string>();
		// The walk is depth first from a. b is entered before c, b's link back to a is not
		// followed again, and d is reached first through b, so c's child d is skipped and the null
		// child is passed over.
		new ComponentGraphWalker(a).walk(new Visitor(n => { visited.Add(n); return true; }));
		Assert.Equal(new[] {"a", "b", "d", "c"}, visited);
		visited.Clear();
		// Returning false at d ends the whole walk, not just d's branch, so c is never visited.
		new ComponentGraphWalker(a).walk(new Visitor(n => { visited.Add(n); return n != "d"; }));
		Assert.Equal(new[] {"a", "b", "d"}, visited);
		visited.Clear();
		new ComponentGraphWalker(null).walk(new Visitor(n => { visited.Add(n); return true; }));
		Assert.Empty(visited);
		Assert.Throws<java.lang.IllegalArgumentException>(() => new ComponentGraphWalker(a).walk(null));
	}

	private sealed class Visitor : ComponentGraphWalker.Visitor
	{
		private readonly System.Func<string, bool> onVisit;
		internal Visitor(System.Func<string, bool> onVisit) { this.onVisit = onVisit; }
		public bool visit(Component component) { return onVisit(((Node) component).name); }
	}
}
