namespace Telsavex.Quatano.PatiBase.Common
{
	/// <summary>
	/// Channel state by its max and current player count, sent as an int. Normal is the default.
	/// </summary>
	public enum PatiChannelState
	{
		Pati_Chan_Normal_State = 0,
	}
}
