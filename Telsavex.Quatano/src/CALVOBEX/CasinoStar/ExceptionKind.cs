namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// The kind of a forced end (PlayerInfo.exceptionKind), sent as its int value. Only
	/// EXCEPTION_NONE, the default, is named by the code.
	/// </summary>
	public class ExceptionKind
	{
		public enum Type
		{
			EXCEPTION_NONE = 0,
		}
	}
}
