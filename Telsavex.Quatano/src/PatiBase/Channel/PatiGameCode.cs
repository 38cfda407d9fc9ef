namespace Telsavex.Quatano.PatiBase.Common
{
	/// <summary>
	/// Pati game code, sent as an int. None (0) is the default.
	/// </summary>
	public enum PatiGameCode
	{
		None = 0,
	}
}
