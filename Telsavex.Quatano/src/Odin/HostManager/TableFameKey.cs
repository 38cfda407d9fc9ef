#pragma warning disable CS8981 // the nested enum is named "type", as its callers read it
namespace Telsavex.Quatano.Odin.HostManager
{
	/// <summary>
	/// Fame kind of TableFameInfo and TableFameMasterInfo, sent as an int; 0 is the default.
	/// </summary>
	public static class TableFameKey
	{
		public enum type
		{
			None = 0,
		}
	}
}
