// Stand-in for the System.Net.Json library (outside code that no registry serves): only the
// members the message library calls. Each value may carry a name, which its enclosing object
// writes before it; ToString gives JSON text.
using System.Globalization;
using System.Text;

namespace System.Net.Json
{
	/// <summary>The base of every JSON value: an optional name and its JSON text.</summary>
	public abstract class JsonObject
	{
		public string Name { get; set; }

		protected JsonObject(string name)
		{
			Name = name;
		}

		/// <summary>Writes the value alone, without its name.</summary>
		internal abstract void WriteValue(StringBuilder text);

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			WriteValue(text);
			return text.ToString();
		}

		internal static void WriteString(StringBuilder text, string value)
		{
			text.Append('"');
			foreach (char c in value ?? "")
			{
				switch (c)
				{
					case '"': text.Append("\\\""); break;
					case '\\': text.Append("\\\\"); break;
					case '\n': text.Append("\\n"); break;
					case '\r': text.Append("\\r"); break;
					case '\t': text.Append("\\t"); break;
					case '\b': text.Append("\\b"); break;
					case '\f': text.Append("\\f"); break;
					default:
						if (c < ' ')
							text.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
						else
							text.Append(c);
						break;
				}
			}
			text.Append('"');
		}
	}
}
