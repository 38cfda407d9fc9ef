namespace Telsavex.Quatano.Service.Common
{
	/// <summary>
	/// Kind of player logging in, read as Player.Type and sent as an int. None is the default.
	/// </summary>
	public static class Player
	{
		public enum Type
		{
			None = 0,
		}
	}
}
