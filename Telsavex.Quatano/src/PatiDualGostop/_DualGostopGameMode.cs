namespace Telsavex.Quatano.PatiDualGostop
{
	/// <summary>
	/// Dual gostop room game mode, sent as an int; one enum for PatiDualGostop.Channel and .Lobby.
	/// Normal is the default.
	/// </summary>
	public enum _DualGostopGameMode
	{
		Normal = 0,
	}
}
