namespace Telsavex.Quatano.Service.Common
{
	/// <summary>
	/// Where a player is, read as Location.Type and sent as an int. None is the default.
	/// </summary>
	public static class Location
	{
		public enum Type
		{
			None = 0,
		}
	}
}
