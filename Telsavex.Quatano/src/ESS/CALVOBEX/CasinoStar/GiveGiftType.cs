namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// The type of a gift (GiveGiftToUser_Dlv.type), sent as its int value; the code names no
	/// member and uses 0 as the default.
	/// </summary>
	public class GiveGiftType
	{
		public enum Type
		{
			NONE = 0,
		}
	}
}
