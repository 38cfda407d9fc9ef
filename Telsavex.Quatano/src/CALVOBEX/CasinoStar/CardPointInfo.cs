namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// The last action of a player (PlayerInfo.cardPointInfo), sent as its int value. Only NONE, the
	/// default, is named by the code.
	/// </summary>
	public class CardPointInfo
	{
		public enum Type
		{
			NONE = 0,
		}
	}
}
