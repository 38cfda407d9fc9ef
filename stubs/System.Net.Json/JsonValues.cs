// Stand-in for the System.Net.Json library's plain values: numbers in invariant culture,
// escaped strings and booleans, each named or unnamed.
using System.Globalization;
using System.Text;

namespace System.Net.Json
{
	public class JsonNumericValue : JsonObject
	{
		private readonly string number;

		public JsonNumericValue(long value) : this(null, value) { }
		public JsonNumericValue(ulong value) : this(null, value) { }
		public JsonNumericValue(double value) : this(null, value) { }
		public JsonNumericValue(string name, long value) : base(name) { number = value.ToString(CultureInfo.InvariantCulture); }
		public JsonNumericValue(string name, ulong value) : base(name) { number = value.ToString(CultureInfo.InvariantCulture); }
		public JsonNumericValue(string name, double value) : base(name) { number = value.ToString("R", CultureInfo.InvariantCulture); }

		internal override void WriteValue(StringBuilder text)
		{
			text.Append(number);
		}
	}

	public class JsonStringValue : JsonObject
	{
		public string Value { get; set; }

		public JsonStringValue(string value) : this(null, value) { }
		public JsonStringValue(string name, string value) : base(name) { Value = value; }

		internal override void WriteValue(StringBuilder text)
		{
			WriteString(text, Value);
		}
	}

	/// <summary>A boolean, or null when it holds no value.</summary>
	public class JsonBooleanValue : JsonObject
	{
		public bool? Value { get; set; }

		public JsonBooleanValue(bool? value) : this(null, value) { }
		public JsonBooleanValue(string name, bool? value) : base(name) { Value = value; }

		internal override void WriteValue(StringBuilder text)
		{
			text.Append(Value == null ? "null" : Value.Value ? "true" : "false");
		}
	}
}
