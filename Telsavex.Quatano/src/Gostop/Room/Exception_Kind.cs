namespace Telsavex.Quatano.Gostop.Room
{
	/// <summary>
	/// Exception case of SendMyCard_Ans, sent as an Int32; EXCEPTION_NONE is the default.
	/// </summary>
	public enum Exception_Kind
	{
		EXCEPTION_NONE = 0,
	}
}
