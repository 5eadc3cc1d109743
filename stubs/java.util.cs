// A stand-in for the J# runtime's java.util, built on .NET's own classes: only the members that
// the library calls, with Java's behaviour (null keys and elements allowed, equality by Equals).
using System.Collections.Generic;
using System.Linq;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();
		object next();
	}

	public interface Collection
	{
		int size();
		bool contains(object o);
		bool add(object o);
		bool addAll(Collection c);
		void clear();
		Iterator iterator();
	}

	public interface List : Collection
	{
		object get(int index);
	}

	public interface Set : Collection
	{
	}

	public interface Map
	{
		int size();
		bool containsKey(object key);
		object get(object key);
		object put(object key, object value);
		object remove(object key);
		void putAll(Map m);
		Set keySet();
	}

	/// <summary>An Iterator over a .NET sequence.</summary>
	internal sealed class SequenceIterator : Iterator
	{
		private readonly IEnumerator<object> items;
		private bool ready, more;

		internal SequenceIterator(IEnumerable<object> items)
		{
			this.items = items.GetEnumerator();
		}

		public bool hasNext()
		{
			if (!ready)
			{
				more = items.MoveNext();
				ready = true;
			}
			return more;
		}

		public object next()
		{
			if (!hasNext())
			{
				// This stub throws InvalidOperationException, where Java's Iterator.next throws
				// NoSuchElementException.
				throw new global::System.InvalidOperationException("No more elements");
			}
			ready = false;
			return items.Current;
		}
	}

	/// <summary>Shared by the collections: add each element of another collection.</summary>
	public abstract class AbstractCollection : Collection
	{
		public abstract int size();
		public abstract bool contains(object o);
		public abstract bool add(object o);
		public abstract void clear();
		public abstract Iterator iterator();

		public bool addAll(Collection c)
		{
			bool changed = false;
			for (Iterator it = c.iterator(); it.hasNext();)
			{
				changed |= add(it.next());
			}
			return changed;
		}

	}

	public class ArrayList : AbstractCollection, List
	{
		internal List<object> items = new List<object>();

		public ArrayList()
		{
		}

		public ArrayList(Collection c)
		{
			addAll(c);
		}

		public override int size() { return items.Count; }
		public override bool contains(object o) { return items.Contains(o); }
		public override bool add(object o) { items.Add(o); return true; }
		public override void clear() { items.Clear(); }
		public override Iterator iterator() { return new SequenceIterator(items); }
		public object get(int index) { return items[index]; }

		/// <summary>List.equals: the same elements in the same order.</summary>
		public override bool Equals(object o)
		{
			// Only another ArrayList can be equal here, where Java's List.equals accepts any List
			// with the same elements in order.
			return o is ArrayList && items.SequenceEqual(((ArrayList) o).items);
		}

		/// <summary>List.hashCode, over the elements in order.</summary>
		public override int GetHashCode()
		{
			int h = 1;
			foreach (object e in items)
			{
				h = unchecked(31 * h + (e == null ? 0 : e.GetHashCode()));
			}
			return h;
		}
	}

	/// <summary>
	/// Equals is not overridden, so two sets are equal only when they are the same object, unlike
	/// Java's HashSet, which compares elements.
	/// </summary>
	public class HashSet : AbstractCollection, Set
	{
		private readonly HashSet<object> items = new HashSet<object>();

		public override int size() { return items.Count; }
		public override bool contains(object o) { return items.Contains(o); }
		public override bool add(object o) { return items.Add(o); }
		public override void clear() { items.Clear(); }
		public override Iterator iterator() { return new SequenceIterator(items); }
	}

	public class HashMap : Map
	{
		/// <summary>Holds a key, null included, for the dictionary.</summary>
		private readonly struct Key : global::System.IEquatable<Key>
		{
			internal readonly object value;
			internal Key(object value) { this.value = value; }
			public bool Equals(Key other) { return object.Equals(value, other.value); }
			public override bool Equals(object o) { return o is Key && Equals((Key) o); }
			public override int GetHashCode() { return value == null ? 0 : value.GetHashCode(); }
		}

		private readonly Dictionary<Key, object> entries = new Dictionary<Key, object>();

		public HashMap()
		{
		}

		/// <summary>
		/// The capacity is ignored, and a negative one does not throw IllegalArgumentException as
		/// Java's does.
		/// </summary>
		public HashMap(int initialCapacity)
		{
		}

		public int size() { return entries.Count; }
		public bool containsKey(object key) { return entries.ContainsKey(new Key(key)); }

		public object get(object key)
		{
			object value;
			return entries.TryGetValue(new Key(key), out value) ? value : null;
		}

		public object put(object key, object value)
		{
			object old = get(key);
			entries[new Key(key)] = value;
			return old;
		}

		public object remove(object key)
		{
			object old;
			entries.Remove(new Key(key), out old);
			return old;
		}

		public void putAll(Map m)
		{
			for (Iterator it = m.keySet().iterator(); it.hasNext();)
			{
				object key = it.next();
				put(key, m.get(key));
			}
		}

		/// <summary>A live view of the keys.</summary>
		public Set keySet()
		{
			return new KeySet(this);
		}

		private sealed class KeySet : AbstractCollection, Set
		{
			private readonly HashMap map;
			internal KeySet(HashMap map) { this.map = map; }
			public override int size() { return map.size(); }
			public override bool contains(object o) { return map.containsKey(o); }
			/// <summary>
			/// Adding throws NotSupportedException in this stub, where Java's key set throws
			/// UnsupportedOperationException.
			/// </summary>
			public override bool add(object o) { throw new global::System.NotSupportedException(); }
			public override void clear() { map.entries.Clear(); }
			public override Iterator iterator() { return new SequenceIterator(map.entries.Keys.Select(k => k.value)); }
		}
	}

	public static class Collections
	{
		/// <summary>A stable sort: strings in Java's (ordinal) order, other elements through Comparable.</summary>
		public static void sort(List list)
		{
			// Any List other than ArrayList fails this cast, though Java's Collections.sort takes
			// any List.
			ArrayList array = (ArrayList) list;
			array.items = array.items.OrderBy(e => e, Comparer<object>.Create(compare)).ToList();
		}

		private static int compare(object a, object b)
		{
			if (a is string && b is string)
			{
				return string.CompareOrdinal((string) a, (string) b);
			}
			return ((java.lang.Comparable) a).compareTo(b);
		}
	}

	public sealed class Locale
	{
		public static readonly Locale ENGLISH = new Locale("en");

		private readonly string language;
		private readonly string country;

		public Locale(string language) : this(language, "")
		{
		}

		public Locale(string language, string country)
		{
			this.language = language.ToLowerInvariant();
			this.country = country.ToUpperInvariant();
		}

		public string getLanguage() { return language; }
		public string getCountry() { return country; }
		public string getVariant() { return ""; }
	}
}
