namespace Telsavex.Quatano.Gostop.Room
{
	/// <summary>
	/// State of a mission in MissionInfo, sent as an int; Progressing is the default.
	/// </summary>
	public enum MissionProgress
	{
		Progressing = 0,
	}
}
