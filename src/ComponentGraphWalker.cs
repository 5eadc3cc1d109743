using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaInterfaceAttribute = com.ms.vjsharp.cor.JavaInterfaceAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using HashSet = java.util.HashSet;
	using Set = java.util.Set;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

	/// <summary> Walks any API Component graph and passes each Component to a Visitor instance.
	/// 
	/// Guards to catch and prevent cycles in the loaded Components one can walk.
    /// 
    /// </summary>
	/// <seealso cref="Component">
	/// </seealso>
	/// <seealso cref="ComponentGraphWalker.Visitor">
	/// </seealso>
	public sealed class ComponentGraphWalker
	{
		private Component graph;
		
		//*** constructor ***
		public ComponentGraphWalker(Component graph)
		{
			// A null graph is allowed here, and walk then returns without visiting anything.
			this.graph = null;
			this.graph = graph;
		}
		//*** end constructor ***
		
		/// <summary> Walk the AppLaunchData or ServerQueryResponse graph applying the Visitor passed to each node in turn. The walk will
		/// terminate if the Visitor returns false to any invocation of visit().
		/// </summary>
		/// <seealso cref="ComponentGraphWalker.Visitor">
		/// </seealso>
		/// <seealso cref="Visitor.visit(Component)">
		/// </seealso>
		/// <seealso cref="AppLaunchData">
		/// </seealso>
		/// <seealso cref="ServerQueryResponse">
		/// </seealso>
		public void  walk(Visitor visitor)
		{
			if (visitor == null)
			{
				// The visitor is checked before the graph, so a null visitor throws even when the
				// graph is empty.
				throw new IllegalArgumentException("visitor must be non-null");
			}
			if (graph == null)
			{
				return ;
			}
			// The set compares nodes with equals/hashCode, so two distinct components that are
			// equal are treated as the same node and only the first is visited.
			Set visitedSet = new HashSet();
			
			// The walk's boolean result is dropped, so callers cannot tell whether a visitor
			// stopped the walk early.
			doWalk(visitedSet, graph, visitor);
		}
		
		private bool doWalk(Set visitedSet, Component node, Visitor visitor)
		{
			if (node == null)
			{
				return true;
			}
			
			if (visitedSet.contains(node))
			{
				return true;
			}
			// The node is marked before it is visited and before its children, so a cycle back to
			// it ends at the check above instead of looping forever.
			visitedSet.add(node);
				
			// Returning false stops the walk right away: this node's children and any later
			// siblings are not visited.
			if (!visitor.visit(node))
			{
				return false;
			}
			Component[] childComponents = node.getChildComponents();
			if (childComponents != null)
			{
				// The walk is depth first, pre-order, in array order, and it recurses, so a very
				// deep graph can overflow the stack. Null entries in the array are skipped.
				for (int index = 0; index < childComponents.Length; ++index)
				{
					if (doWalk(visitedSet, childComponents[index], visitor) == false)
					{
						return false;
					}
				}
			}
			
			return true;
		}
		
		//*** start clone support code ***
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//*** end clone support code ***
		
		//*** start toString ***
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		//*** end toString ***
		
		/// <summary> This is the callback interface for Visitor instances used via ComponentGraphWalker.walk.
		/// 
		/// The visit method will be invoked on the Visitor each time a component that
		/// has not already been visited is encountered in the walk. The visit method returns a
		/// boolean to indicate whether the ComponentGraphWalker.walk invocation should
		/// continue, or if it should terminate.
		/// 
		/// </summary>
		[JavaFlags(0x609), JavaInterface]
		public interface Visitor
		{
			bool visit(Component component);
		}
	}
}
