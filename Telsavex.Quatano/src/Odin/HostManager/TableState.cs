#pragma warning disable CS8981 // the nested enum is named "type", as its callers read it
namespace Telsavex.Quatano.Odin.HostManager
{
	/// <summary>
	/// State of a table in TableInfo, sent as an int; Normal is the default.
	/// </summary>
	public static class TableState
	{
		public enum type
		{
			Normal = 0,
		}
	}
}
