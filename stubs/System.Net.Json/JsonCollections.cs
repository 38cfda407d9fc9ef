// Stand-in for the System.Net.Json library's collections: a JSON object of named members and
// a JSON array of items.
using System.Collections.Generic;
using System.Text;

namespace System.Net.Json
{
	public abstract class JsonCollection : JsonObject
	{
		protected readonly List<JsonObject> items = new List<JsonObject>();

		protected JsonCollection(string name) : base(name) { }

		public int Count { get { return items.Count; } }

		public void Add(JsonObject item)
		{
			items.Add(item);
		}
	}

	/// <summary>A JSON object: each item is written as "name": value.</summary>
	public class JsonObjectCollection : JsonCollection
	{
		public JsonObjectCollection() : base(null) { }
		public JsonObjectCollection(string name) : base(name) { }

		internal override void WriteValue(StringBuilder text)
		{
			text.Append('{');
			for (int i = 0; i < items.Count; i++)
			{
				if (i > 0) text.Append(',');
				WriteString(text, items[i].Name);
				text.Append(':');
				items[i].WriteValue(text);
			}
			text.Append('}');
		}
	}

	/// <summary>A JSON array: the items' names are not written.</summary>
	public class JsonArrayCollection : JsonCollection
	{
		public JsonArrayCollection() : base(null) { }
		public JsonArrayCollection(string name) : base(name) { }

		internal override void WriteValue(StringBuilder text)
		{
			text.Append('[');
			for (int i = 0; i < items.Count; i++)
			{
				if (i > 0) text.Append(',');
				items[i].WriteValue(text);
			}
			text.Append(']');
		}
	}
}
