namespace Telsavex.Quatano.Gostop.Room
{
	/// <summary>
	/// Winner's kind of win (승리유형), sent as an int. Go is the default (0) of _EndGameWinnerInfo
	/// and PatiDualGostop.Tournament._WinInfo.
	/// </summary>
	public enum WinKind
	{
		Go = 0,
	}
}
