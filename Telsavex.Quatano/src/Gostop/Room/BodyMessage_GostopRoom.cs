#pragma warning disable 109

/*
	YourTurn_Noti : IDarMsg
	_EndGameLoserInfo : IDarMsg
	_EndGameWinnerInfo : IDarMsg
*/

namespace Telsavex.Quatano.Gostop.Room
{
using System.IO;

using System.Net.Json;

/// <summary>
/// This is a turn notice carrying only PlayerId. Save always writes an empty optional block, and
/// Load skips any optional entries it finds.
/// </summary>
public class YourTurn_Noti : IDarMsg
{
	// member

	public string PlayerId;	/// 소유권을 가진 플레이어 식별자	

	/// <summary>
	/// msgid_ and msgname_ are static, so every instance of this type reports the same id and name.
	/// </summary>
	public uint GetMessageId() { return msgid_; } public static uint msgid_ = 3217738620u;
	public string GetMessageName() { return msgname_; } public static string msgname_ = "Gostop::Room::YourTurn_Noti";
	public YourTurn_Noti()
	{
		Init();
	}
	public void Init()
	{
		PlayerId = "";	/// 소유권을 가진 플레이어 식별자	
	}
	public void Clear()
	{
		PlayerId = "";	/// 소유권을 가진 플레이어 식별자	
	}

	/// <summary>
	/// This returns a new, Init-ed instance of the same type for callers that hold only an IDarMsg.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new YourTurn_Noti();
	}
	/// <summary>
	/// This counts Save's layout: 4 + n for a PlayerId of n encoded bytes, plus 1 for the zero
	/// optional count, giving 5 + n. SaveWithoutOptional writes one byte fewer.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// member

		nLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(PlayerId) * sizeof(sbyte);	/// 소유권을 가진 플레이어 식별자	

		nLength += sizeof(sbyte);	// optional memberCount


		return nLength;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		/// 소유권을 가진 플레이어 식별자	
		StreamHelper.Save(stream, PlayerId );


		// optional

		/// optional member count
		byte byOptionalSize = (byte)0;
		StreamHelper.Save(stream, byOptionalSize);

		return true;
	}
	
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		/// 소유권을 가진 플레이어 식별자	
		StreamHelper.Save(stream, PlayerId );


		return true;
	}
	
	/// <summary>
	/// bRequareByteOrder is passed unchanged to every read, including the optional count, headers
	/// and lengths.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder )
	{
		
		/// 소유권을 가진 플레이어 식별자	
		if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder ) )
			return false;




		// optional
		
		/// optional member count
		byte byOptionalSize = 0;
		if( false == StreamHelper.Load(stream, out byOptionalSize, bRequareByteOrder ) )
			return false;

		// This message has no optional members, so every entry is skipped by its type bits. The
		// loop must still run so that the stream ends up past the whole message.
		for(uint n=0; n<byOptionalSize; n++)
		{
			ushort usOptionalHead = 0x0000;

			if( false == StreamHelper.Load(stream, out usOptionalHead, bRequareByteOrder ) )
				return false;
			
			ushort usOptionalType = (ushort)(usOptionalHead & 0x0007);
			
			if (0 == usOptionalType)
			{
				StreamHelper.Skip(stream, sizeof(byte) ); // UINT8
			}
			else if (1 == usOptionalType)
			{
				StreamHelper.Skip(stream, sizeof(short) ); // UINT16
			}
			else if (2 == usOptionalType)
			{
				StreamHelper.Skip(stream, sizeof(int) ); // UINT32
			}
			else if (3 == usOptionalType)
			{
				StreamHelper.Skip(stream, sizeof(long) ); // UINT64
			}
			else if (4 == usOptionalType)
			{
				// A type 4 entry carries its own 4-byte length in front of its bytes.
				int nLength = 0;
				if (false == StreamHelper.Load(stream, out nLength, bRequareByteOrder))
					return false;

				StreamHelper.Skip(stream, nLength);
			}
		}

		return true;
	}
	
	
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder )
	{
		
		/// 소유권을 가진 플레이어 식별자	
		if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder ) )
			return false;




		return true;
	}
	
	/// <summary>
	/// SaveJSON in this class always returns true, so the "{}" fallback is never reached here.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if( false == SaveJSON(Json_root) )
			return "{}";

		return Json_root.ToString();
	}
	
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// 소유권을 가진 플레이어 식별자	
		Json_root.Add(new JsonStringValue("PlayerId", PlayerId ));

		return true;
	}
	
}
}




namespace Telsavex.Quatano.Gostop.Room
{
using System.IO;

using System.Net.Json;

/// <summary>
/// This is the loser's end-of-game result. The fixed fields come first. llTodayNetProfitMoney,
/// tTodayNetProfitMoneyUpdateTime and bLimit1RoundLoseMoney travel as optional entries with indexes
/// 4822, 4324 and 6246.
/// </summary>
public class _EndGameLoserInfo : IDarMsg
{
	// member

	public string PlayerId;	/// 플레이어 식별자	
	public long LoseMoney;	/// 잃은 자금	
	public int Gwangbak;	/// 손실한 광박 횟수	
	public int Peabak;	/// 손실한 피박 횟수	
	public int Gobak;	/// 손실한 고박 횟수	
	public int LosePoint;	/// 손실 점수	
	public long llTodayNetProfitMoney;	/// 오늘 누적 손익 획득 머니	
	public long tTodayNetProfitMoneyUpdateTime;	/// 오늘 누적 손익을 업데이트한 시간	
	public bool bLimit1RoundLoseMoney;	/// 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림	

	public uint GetMessageId() { return msgid_; } public static uint msgid_ = 1611464335u;
	public string GetMessageName() { return msgname_; } public static string msgname_ = "Gostop::Room::_EndGameLoserInfo";
	public _EndGameLoserInfo()
	{
		Init();
	}
	/// <summary>
	/// The constructor calls this, so a new instance starts with PlayerId empty rather than null.
	/// Clear sets the same defaults.
	/// </summary>
	public void Init()
	{
		PlayerId = "";	/// 플레이어 식별자	
		LoseMoney = 0;	/// 잃은 자금	
		Gwangbak = 0;	/// 손실한 광박 횟수	
		Peabak = 0;	/// 손실한 피박 횟수	
		Gobak = 0;	/// 손실한 고박 횟수	
		LosePoint = 0;	/// 손실 점수	
		llTodayNetProfitMoney = 0;	/// 오늘 누적 손익 획득 머니	
		tTodayNetProfitMoneyUpdateTime = 0;	/// 오늘 누적 손익을 업데이트한 시간	
		bLimit1RoundLoseMoney = false;	/// 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림	
	}
	public void Clear()
	{
		PlayerId = "";	/// 플레이어 식별자	
		LoseMoney = 0;	/// 잃은 자금	
		Gwangbak = 0;	/// 손실한 광박 횟수	
		Peabak = 0;	/// 손실한 피박 횟수	
		Gobak = 0;	/// 손실한 고박 횟수	
		LosePoint = 0;	/// 손실 점수	
		llTodayNetProfitMoney = 0;	/// 오늘 누적 손익 획득 머니	
		tTodayNetProfitMoneyUpdateTime = 0;	/// 오늘 누적 손익을 업데이트한 시간	
		bLimit1RoundLoseMoney = false;	/// 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림	
	}

	public IDarMsg NewInstance()
	{
		return new _EndGameLoserInfo();
	}
	/// <summary>
	/// The result must equal the byte count Save writes. A string counts as a 4-byte length plus
	/// its bytes under StreamHelper.defaultEncoder_. For a PlayerId of n encoded bytes: 4 + n + 8 +
	/// 4*4 + 1 + 3*(2 + value) = 52 + n.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// member

		nLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(PlayerId) * sizeof(sbyte);	/// 플레이어 식별자	
		nLength += sizeof(long);	/// 잃은 자금	
		nLength += sizeof(int);	/// 손실한 광박 횟수	
		nLength += sizeof(int);	/// 손실한 피박 횟수	
		nLength += sizeof(int);	/// 손실한 고박 횟수	
		nLength += sizeof(int);	/// 손실 점수	

		nLength += sizeof(sbyte);	// optional memberCount
		nLength += sizeof(short);	/// 오늘 누적 손익 획득 머니	
		nLength += sizeof(long);
		nLength += sizeof(short);	/// 오늘 누적 손익을 업데이트한 시간	
		nLength += sizeof(long);
		nLength += sizeof(short);	/// 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림	
		nLength += sizeof(bool);


		return nLength;
	}
	
	/// <summary>
	/// The order here is the wire order and must match Load. The optional count byte and three
	/// header-value pairs follow the fixed fields.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		
		/// 플레이어 식별자	
		StreamHelper.Save(stream, PlayerId );
			
		/// 잃은 자금	
		StreamHelper.Save(stream, LoseMoney );
			
		/// 손실한 광박 횟수	
		StreamHelper.Save(stream, Gwangbak );
			
		/// 손실한 피박 횟수	
		StreamHelper.Save(stream, Peabak );
			
		/// 손실한 고박 횟수	
		StreamHelper.Save(stream, Gobak );
			
		/// 손실 점수	
		StreamHelper.Save(stream, LosePoint );


		// optional

		/// optional member count
		byte byOptionalSize = (byte)3;
		StreamHelper.Save(stream, byOptionalSize);

		
		// The header packs the field index above a 3-bit wire type. Here 38579 >> 3 = 4822 and
		// 38579 & 7 = 3, the 8-byte type, which matches case 4822 in Load.
		ushort usSendOptionalIndex0 = 38579;
		StreamHelper.Save(stream, usSendOptionalIndex0);

		// 오늘 누적 손익 획득 머니	
		StreamHelper.Save(stream, llTodayNetProfitMoney );

		// 34595 >> 3 = 4324 and 34595 & 7 = 3, an 8-byte value, which matches case 4324 in Load.
		ushort usSendOptionalIndex1 = 34595;
		StreamHelper.Save(stream, usSendOptionalIndex1);

		// 오늘 누적 손익을 업데이트한 시간	
		StreamHelper.Save(stream, tTodayNetProfitMoneyUpdateTime );

		// 49968 >> 3 = 6246 and 49968 & 7 = 0, a 1-byte value for the bool, which matches case
		// 6246 in Load.
		ushort usSendOptionalIndex2 = 49968;
		StreamHelper.Save(stream, usSendOptionalIndex2);

		// 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림	
		StreamHelper.Save(stream, bLimit1RoundLoseMoney );

		return true;
	}
	
	/// <summary>
	/// Only the fixed fields are written, with no optional count byte. This output pairs only with
	/// LoadWithoutOptional, because Load would take the next byte in the stream as the optional
	/// count.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		/// 플레이어 식별자	
		StreamHelper.Save(stream, PlayerId );
			
		/// 잃은 자금	
		StreamHelper.Save(stream, LoseMoney );
			
		/// 손실한 광박 횟수	
		StreamHelper.Save(stream, Gwangbak );
			
		/// 손실한 피박 횟수	
		StreamHelper.Save(stream, Peabak );
			
		/// 손실한 고박 횟수	
		StreamHelper.Save(stream, Gobak );
			
		/// 손실 점수	
		StreamHelper.Save(stream, LosePoint );


		return true;
	}
	
	/// <summary>
	/// Fixed fields are read in Save's order, then the optional block. On a false return, the
	/// fields read before the failure keep their new values.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder )
	{
		
		/// 플레이어 식별자	
		if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder ) )
			return false;
		/// 잃은 자금	
		if (false == StreamHelper.Load(stream, out LoseMoney, bRequareByteOrder ) )
			return false;
		/// 손실한 광박 횟수	
		if (false == StreamHelper.Load(stream, out Gwangbak, bRequareByteOrder ) )
			return false;
		/// 손실한 피박 횟수	
		if (false == StreamHelper.Load(stream, out Peabak, bRequareByteOrder ) )
			return false;
		/// 손실한 고박 횟수	
		if (false == StreamHelper.Load(stream, out Gobak, bRequareByteOrder ) )
			return false;
		/// 손실 점수	
		if (false == StreamHelper.Load(stream, out LosePoint, bRequareByteOrder ) )
			return false;



		// optional
		
		/// optional member count
		byte byOptionalSize = 0;
		if( false == StreamHelper.Load(stream, out byOptionalSize, bRequareByteOrder ) )
			return false;

		for(uint n=0; n<byOptionalSize; n++)
		{
			ushort usOptionalHead = 0x0000;

			if( false == StreamHelper.Load(stream, out usOptionalHead, bRequareByteOrder ) )
				return false;
			
			// The upper 13 bits pick the field. The low 3 bits are used only to skip an index this
			// class does not know.
			ushort usOpionalIndex = (ushort)(usOptionalHead >> 3);
			ushort usOptionalType = (ushort)(usOptionalHead & 0x0007);
			
			// Entries may arrive in any order. A repeated index overwrites the earlier value. A
			// field whose index never appears keeps what it held before this call, because Load
			// does not reset it.
			switch(usOpionalIndex)
			{
			case 4822: // 오늘 누적 손익 획득 머니
			{
				if (false == StreamHelper.Load(stream, out llTodayNetProfitMoney, bRequareByteOrder))
					return false;
				break;
			}
			case 4324: // 오늘 누적 손익을 업데이트한 시간
			{
				if (false == StreamHelper.Load(stream, out tTodayNetProfitMoneyUpdateTime, bRequareByteOrder))
					return false;
				break;
			}
			case 6246: // 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림
			{
				if (false == StreamHelper.Load(stream, out bLimit1RoundLoseMoney, bRequareByteOrder))
					return false;
				break;
			}
			// Unknown indexes are stepped over by type. Types 0 to 3 skip 1, 2, 4 or 8 bytes. Type
			// 4 reads a 4-byte length and then skips that many bytes.
			default:
			{
				if (0 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(byte) ); // UINT8
				}
				else if (1 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(short) ); // UINT16
				}
				else if (2 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(int) ); // UINT32
				}
				else if (3 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(long) ); // UINT64
				}
				else if (4 == usOptionalType)
				{
					int nLength = 0;
					if (false == StreamHelper.Load(stream, out nLength, bRequareByteOrder))
						return false;

					StreamHelper.Skip(stream, nLength);
				}
				break;
			}
			}
		}

		return true;
	}
	
	
	/// <summary>
	/// This pairs with SaveWithoutOptional. The three optional fields are left as they were.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder )
	{
		
		/// 플레이어 식별자	
		if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder ) )
			return false;
		/// 잃은 자금	
		if (false == StreamHelper.Load(stream, out LoseMoney, bRequareByteOrder ) )
			return false;
		/// 손실한 광박 횟수	
		if (false == StreamHelper.Load(stream, out Gwangbak, bRequareByteOrder ) )
			return false;
		/// 손실한 피박 횟수	
		if (false == StreamHelper.Load(stream, out Peabak, bRequareByteOrder ) )
			return false;
		/// 손실한 고박 횟수	
		if (false == StreamHelper.Load(stream, out Gobak, bRequareByteOrder ) )
			return false;
		/// 손실 점수	
		if (false == StreamHelper.Load(stream, out LosePoint, bRequareByteOrder ) )
			return false;


		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if( false == SaveJSON(Json_root) )
			return "{}";

		return Json_root.ToString();
	}
	
	/// <summary>
	/// 64-bit values are written as JSON strings and 32-bit ones as numbers, so a reader must parse
	/// the longs from text. The optional fields are always included, whether or not Load saw them.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// 플레이어 식별자	
		Json_root.Add(new JsonStringValue("PlayerId", PlayerId ));
		/// 잃은 자금	
		Json_root.Add(new JsonStringValue("LoseMoney", LoseMoney.ToString() ));
		/// 손실한 광박 횟수	
		Json_root.Add(new JsonNumericValue("Gwangbak", Gwangbak ));
		/// 손실한 피박 횟수	
		Json_root.Add(new JsonNumericValue("Peabak", Peabak ));
		/// 손실한 고박 횟수	
		Json_root.Add(new JsonNumericValue("Gobak", Gobak ));
		/// 손실 점수	
		Json_root.Add(new JsonNumericValue("LosePoint", LosePoint ));
		/// 오늘 누적 손익 획득 머니	
		Json_root.Add(new JsonStringValue("llTodayNetProfitMoney", llTodayNetProfitMoney.ToString() ));
		/// 오늘 누적 손익을 업데이트한 시간	
		Json_root.Add(new JsonStringValue("tTodayNetProfitMoneyUpdateTime", tTodayNetProfitMoneyUpdateTime.ToString() ));
		/// 차감한 플레이어 는 1회당 최대획득머니 제한이 걸림	
		Json_root.Add(new JsonBooleanValue("bLimit1RoundLoseMoney", bLimit1RoundLoseMoney ));

		return true;
	}
	
}
}




namespace Telsavex.Quatano.Gostop.Room
{
using System.IO;

using System.Net.Json;
/// <summary>
/// This is the winner's end-of-game result. Its optional indexes are 4822, 4324 and 7211. The first
/// two share index and field name with _EndGameLoserInfo.
/// </summary>
public class _EndGameWinnerInfo : IDarMsg
{
	// member

	public WinKind WinKind;	/// 승리유형	
	public long WinMoney;	/// 획득한 금액	
	public string PlayerId;	/// 승자	
	public int CardPoint;	/// 획득한 점수	
	public int TotalPoint;	/// 현재까지 누적 승자 점수	
	public int Nagari;	/// 몇회나 무효게임을 거쳤는가	
	public int Mission;	/// 총 미션 수행 횟수	
	public int ShakeNum;	/// 몇 번 흔들었는가	
	public int Mungta;	/// 몇 번 멍따했는가	
	public int GoNum;	/// 승리시 잡은 고 횟수	
	public int ContinueChongtong;	/// 승자가 연속해서 총통한 횟수	
	public int SuspendResult;	/// 승자결정 중지 해결방법	
	public long llTodayNetProfitMoney;	/// 오늘 누적 손익 획득 머니	
	public long tTodayNetProfitMoneyUpdateTime;	/// 오늘 누적 손익을 업데이트한 시간	
	public long llAddSavingMoney;	/// 적금 지급 금액	

	public uint GetMessageId() { return msgid_; } public static uint msgid_ = 2609484672u;
	public string GetMessageName() { return msgname_; } public static string msgname_ = "Gostop::Room::_EndGameWinnerInfo";
	public _EndGameWinnerInfo()
	{
		Init();
	}
	/// <summary>
	/// WinKind starts at the enum value 0, whether or not it has a named member.
	/// </summary>
	public void Init()
	{
		WinKind = (WinKind)0;	/// 승리유형	
		WinMoney = 0;	/// 획득한 금액	
		PlayerId = "";	/// 승자	
		CardPoint = 0;	/// 획득한 점수	
		TotalPoint = 0;	/// 현재까지 누적 승자 점수	
		Nagari = 0;	/// 몇회나 무효게임을 거쳤는가	
		Mission = 0;	/// 총 미션 수행 횟수	
		ShakeNum = 0;	/// 몇 번 흔들었는가	
		Mungta = 0;	/// 몇 번 멍따했는가	
		GoNum = 0;	/// 승리시 잡은 고 횟수	
		ContinueChongtong = 0;	/// 승자가 연속해서 총통한 횟수	
		SuspendResult = 0;	/// 승자결정 중지 해결방법	
		llTodayNetProfitMoney = 0;	/// 오늘 누적 손익 획득 머니	
		tTodayNetProfitMoneyUpdateTime = 0;	/// 오늘 누적 손익을 업데이트한 시간	
		llAddSavingMoney = 0;	/// 적금 지급 금액	
	}
	public void Clear()
	{
		WinKind = (WinKind)0;	/// 승리유형	
		WinMoney = 0;	/// 획득한 금액	
		PlayerId = "";	/// 승자	
		CardPoint = 0;	/// 획득한 점수	
		TotalPoint = 0;	/// 현재까지 누적 승자 점수	
		Nagari = 0;	/// 몇회나 무효게임을 거쳤는가	
		Mission = 0;	/// 총 미션 수행 횟수	
		ShakeNum = 0;	/// 몇 번 흔들었는가	
		Mungta = 0;	/// 몇 번 멍따했는가	
		GoNum = 0;	/// 승리시 잡은 고 횟수	
		ContinueChongtong = 0;	/// 승자가 연속해서 총통한 횟수	
		SuspendResult = 0;	/// 승자결정 중지 해결방법	
		llTodayNetProfitMoney = 0;	/// 오늘 누적 손익 획득 머니	
		tTodayNetProfitMoneyUpdateTime = 0;	/// 오늘 누적 손익을 업데이트한 시간	
		llAddSavingMoney = 0;	/// 적금 지급 금액	
	}

	public IDarMsg NewInstance()
	{
		return new _EndGameWinnerInfo();
	}
	/// <summary>
	/// This counts Save's layout with the optional block included. For a PlayerId of n encoded
	/// bytes: 4 + 8 + (4 + n) + 10*4 + 1 + 3*(2 + 8) = 87 + n.
	/// </summary>
	public int GetLength()
	{
		int nLength = 0;

		// member

		nLength += sizeof(int);	/// 승리유형	
		nLength += sizeof(long);	/// 획득한 금액	
		nLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(PlayerId) * sizeof(sbyte);	/// 승자	
		nLength += sizeof(int);	/// 획득한 점수	
		nLength += sizeof(int);	/// 현재까지 누적 승자 점수	
		nLength += sizeof(int);	/// 몇회나 무효게임을 거쳤는가	
		nLength += sizeof(int);	/// 총 미션 수행 횟수	
		nLength += sizeof(int);	/// 몇 번 흔들었는가	
		nLength += sizeof(int);	/// 몇 번 멍따했는가	
		nLength += sizeof(int);	/// 승리시 잡은 고 횟수	
		nLength += sizeof(int);	/// 승자가 연속해서 총통한 횟수	
		nLength += sizeof(int);	/// 승자결정 중지 해결방법	

		nLength += sizeof(sbyte);	// optional memberCount
		nLength += sizeof(short);	/// 오늘 누적 손익 획득 머니	
		nLength += sizeof(long);
		nLength += sizeof(short);	/// 오늘 누적 손익을 업데이트한 시간	
		nLength += sizeof(long);
		nLength += sizeof(short);	/// 적금 지급 금액	
		nLength += sizeof(long);


		return nLength;
	}
	
	public bool Save(BinaryWriter stream)
	{
		
		/// 승리유형	
		int nWinKind = (int)WinKind;
		StreamHelper.Save(stream, nWinKind );
			
		/// 획득한 금액	
		StreamHelper.Save(stream, WinMoney );
			
		/// 승자	
		StreamHelper.Save(stream, PlayerId );
			
		/// 획득한 점수	
		StreamHelper.Save(stream, CardPoint );
			
		/// 현재까지 누적 승자 점수	
		StreamHelper.Save(stream, TotalPoint );
			
		/// 몇회나 무효게임을 거쳤는가	
		StreamHelper.Save(stream, Nagari );
			
		/// 총 미션 수행 횟수	
		StreamHelper.Save(stream, Mission );
			
		/// 몇 번 흔들었는가	
		StreamHelper.Save(stream, ShakeNum );
			
		/// 몇 번 멍따했는가	
		StreamHelper.Save(stream, Mungta );
			
		/// 승리시 잡은 고 횟수	
		StreamHelper.Save(stream, GoNum );
			
		/// 승자가 연속해서 총통한 횟수	
		StreamHelper.Save(stream, ContinueChongtong );
			
		/// 승자결정 중지 해결방법	
		StreamHelper.Save(stream, SuspendResult );


		// optional

		/// optional member count
		byte byOptionalSize = (byte)3;
		StreamHelper.Save(stream, byOptionalSize);

		
		// This is the same header as in _EndGameLoserInfo: index 4822, type 3.
		ushort usSendOptionalIndex0 = 38579;
		StreamHelper.Save(stream, usSendOptionalIndex0);

		// 오늘 누적 손익 획득 머니	
		StreamHelper.Save(stream, llTodayNetProfitMoney );

		// This is the same header as in _EndGameLoserInfo: index 4324, type 3.
		ushort usSendOptionalIndex1 = 34595;
		StreamHelper.Save(stream, usSendOptionalIndex1);

		// 오늘 누적 손익을 업데이트한 시간	
		StreamHelper.Save(stream, tTodayNetProfitMoneyUpdateTime );

		// 57691 >> 3 = 7211 and 57691 & 7 = 3, an 8-byte value, which matches case 7211 in Load.
		ushort usSendOptionalIndex2 = 57691;
		StreamHelper.Save(stream, usSendOptionalIndex2);

		// 적금 지급 금액	
		StreamHelper.Save(stream, llAddSavingMoney );

		return true;
	}
	
	/// <summary>
	/// Only the fixed fields are written, with no count byte. Read this output only with
	/// LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		
		/// 승리유형	
		int nWinKind = (int)WinKind;
		StreamHelper.Save(stream, nWinKind );
			
		/// 획득한 금액	
		StreamHelper.Save(stream, WinMoney );
			
		/// 승자	
		StreamHelper.Save(stream, PlayerId );
			
		/// 획득한 점수	
		StreamHelper.Save(stream, CardPoint );
			
		/// 현재까지 누적 승자 점수	
		StreamHelper.Save(stream, TotalPoint );
			
		/// 몇회나 무효게임을 거쳤는가	
		StreamHelper.Save(stream, Nagari );
			
		/// 총 미션 수행 횟수	
		StreamHelper.Save(stream, Mission );
			
		/// 몇 번 흔들었는가	
		StreamHelper.Save(stream, ShakeNum );
			
		/// 몇 번 멍따했는가	
		StreamHelper.Save(stream, Mungta );
			
		/// 승리시 잡은 고 횟수	
		StreamHelper.Save(stream, GoNum );
			
		/// 승자가 연속해서 총통한 횟수	
		StreamHelper.Save(stream, ContinueChongtong );
			
		/// 승자결정 중지 해결방법	
		StreamHelper.Save(stream, SuspendResult );


		return true;
	}
	
	/// <summary>
	/// Fixed fields are read in Save's order. On failure, the fields already read stay changed.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder )
	{
		
		/// 승리유형	
		int nWinKind = 0;
		if (false == StreamHelper.Load(stream, out nWinKind, bRequareByteOrder ) )
			return false;
		// Any int converts to the enum, so a value with no named WinKind member passes through
		// unchanged.
		WinKind = (WinKind)nWinKind;
		/// 획득한 금액	
		if (false == StreamHelper.Load(stream, out WinMoney, bRequareByteOrder ) )
			return false;
		/// 승자	
		if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder ) )
			return false;
		/// 획득한 점수	
		if (false == StreamHelper.Load(stream, out CardPoint, bRequareByteOrder ) )
			return false;
		/// 현재까지 누적 승자 점수	
		if (false == StreamHelper.Load(stream, out TotalPoint, bRequareByteOrder ) )
			return false;
		/// 몇회나 무효게임을 거쳤는가	
		if (false == StreamHelper.Load(stream, out Nagari, bRequareByteOrder ) )
			return false;
		/// 총 미션 수행 횟수	
		if (false == StreamHelper.Load(stream, out Mission, bRequareByteOrder ) )
			return false;
		/// 몇 번 흔들었는가	
		if (false == StreamHelper.Load(stream, out ShakeNum, bRequareByteOrder ) )
			return false;
		/// 몇 번 멍따했는가	
		if (false == StreamHelper.Load(stream, out Mungta, bRequareByteOrder ) )
			return false;
		/// 승리시 잡은 고 횟수	
		if (false == StreamHelper.Load(stream, out GoNum, bRequareByteOrder ) )
			return false;
		/// 승자가 연속해서 총통한 횟수	
		if (false == StreamHelper.Load(stream, out ContinueChongtong, bRequareByteOrder ) )
			return false;
		/// 승자결정 중지 해결방법	
		if (false == StreamHelper.Load(stream, out SuspendResult, bRequareByteOrder ) )
			return false;



		// optional
		
		/// optional member count
		byte byOptionalSize = 0;
		if( false == StreamHelper.Load(stream, out byOptionalSize, bRequareByteOrder ) )
			return false;

		for(uint n=0; n<byOptionalSize; n++)
		{
			ushort usOptionalHead = 0x0000;

			if( false == StreamHelper.Load(stream, out usOptionalHead, bRequareByteOrder ) )
				return false;
			
			// Same split as in _EndGameLoserInfo: the index comes from the upper bits and the type
			// from the low 3 bits.
			ushort usOpionalIndex = (ushort)(usOptionalHead >> 3);
			ushort usOptionalType = (ushort)(usOptionalHead & 0x0007);
			
			switch(usOpionalIndex)
			{
			case 4822: // 오늘 누적 손익 획득 머니
			{
				if (false == StreamHelper.Load(stream, out llTodayNetProfitMoney, bRequareByteOrder))
					return false;
				break;
			}
			case 4324: // 오늘 누적 손익을 업데이트한 시간
			{
				if (false == StreamHelper.Load(stream, out tTodayNetProfitMoneyUpdateTime, bRequareByteOrder))
					return false;
				break;
			}
			case 7211: // 적금 지급 금액
			{
				if (false == StreamHelper.Load(stream, out llAddSavingMoney, bRequareByteOrder))
					return false;
				break;
			}
			default:
			{
				if (0 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(byte) ); // UINT8
				}
				else if (1 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(short) ); // UINT16
				}
				else if (2 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(int) ); // UINT32
				}
				else if (3 == usOptionalType)
				{
					StreamHelper.Skip(stream, sizeof(long) ); // UINT64
				}
				else if (4 == usOptionalType)
				{
					int nLength = 0;
					if (false == StreamHelper.Load(stream, out nLength, bRequareByteOrder))
						return false;

					StreamHelper.Skip(stream, nLength);
				}
				break;
			}
			}
		}

		return true;
	}
	
	
	/// <summary>
	/// This pairs with SaveWithoutOptional. The three optional fields are left as they were.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder )
	{
		
		/// 승리유형	
		int nWinKind = 0;
		if (false == StreamHelper.Load(stream, out nWinKind, bRequareByteOrder ) )
			return false;
		WinKind = (WinKind)nWinKind;
		/// 획득한 금액	
		if (false == StreamHelper.Load(stream, out WinMoney, bRequareByteOrder ) )
			return false;
		/// 승자	
		if (false == StreamHelper.Load(stream, out PlayerId, bRequareByteOrder ) )
			return false;
		/// 획득한 점수	
		if (false == StreamHelper.Load(stream, out CardPoint, bRequareByteOrder ) )
			return false;
		/// 현재까지 누적 승자 점수	
		if (false == StreamHelper.Load(stream, out TotalPoint, bRequareByteOrder ) )
			return false;
		/// 몇회나 무효게임을 거쳤는가	
		if (false == StreamHelper.Load(stream, out Nagari, bRequareByteOrder ) )
			return false;
		/// 총 미션 수행 횟수	
		if (false == StreamHelper.Load(stream, out Mission, bRequareByteOrder ) )
			return false;
		/// 몇 번 흔들었는가	
		if (false == StreamHelper.Load(stream, out ShakeNum, bRequareByteOrder ) )
			return false;
		/// 몇 번 멍따했는가	
		if (false == StreamHelper.Load(stream, out Mungta, bRequareByteOrder ) )
			return false;
		/// 승리시 잡은 고 횟수	
		if (false == StreamHelper.Load(stream, out GoNum, bRequareByteOrder ) )
			return false;
		/// 승자가 연속해서 총통한 횟수	
		if (false == StreamHelper.Load(stream, out ContinueChongtong, bRequareByteOrder ) )
			return false;
		/// 승자결정 중지 해결방법	
		if (false == StreamHelper.Load(stream, out SuspendResult, bRequareByteOrder ) )
			return false;


		return true;
	}
	
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if( false == SaveJSON(Json_root) )
			return "{}";

		return Json_root.ToString();
	}
	
	/// <summary>
	/// As in _EndGameLoserInfo, longs go out as strings and ints as numbers. All three optional
	/// fields are always present.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// 승리유형	
		Json_root.Add(new JsonNumericValue("WinKind", (int)WinKind ));
		/// 획득한 금액	
		Json_root.Add(new JsonStringValue("WinMoney", WinMoney.ToString() ));
		/// 승자	
		Json_root.Add(new JsonStringValue("PlayerId", PlayerId ));
		/// 획득한 점수	
		Json_root.Add(new JsonNumericValue("CardPoint", CardPoint ));
		/// 현재까지 누적 승자 점수	
		Json_root.Add(new JsonNumericValue("TotalPoint", TotalPoint ));
		/// 몇회나 무효게임을 거쳤는가	
		Json_root.Add(new JsonNumericValue("Nagari", Nagari ));
		/// 총 미션 수행 횟수	
		Json_root.Add(new JsonNumericValue("Mission", Mission ));
		/// 몇 번 흔들었는가	
		Json_root.Add(new JsonNumericValue("ShakeNum", ShakeNum ));
		/// 몇 번 멍따했는가	
		Json_root.Add(new JsonNumericValue("Mungta", Mungta ));
		/// 승리시 잡은 고 횟수	
		Json_root.Add(new JsonNumericValue("GoNum", GoNum ));
		/// 승자가 연속해서 총통한 횟수	
		Json_root.Add(new JsonNumericValue("ContinueChongtong", ContinueChongtong ));
		/// 승자결정 중지 해결방법	
		Json_root.Add(new JsonNumericValue("SuspendResult", SuspendResult ));
		/// 오늘 누적 손익 획득 머니	
		Json_root.Add(new JsonStringValue("llTodayNetProfitMoney", llTodayNetProfitMoney.ToString() ));
		/// 오늘 누적 손익을 업데이트한 시간	
		Json_root.Add(new JsonStringValue("tTodayNetProfitMoneyUpdateTime", tTodayNetProfitMoneyUpdateTime.ToString() ));
		/// 적금 지급 금액	
		Json_root.Add(new JsonStringValue("llAddSavingMoney", llAddSavingMoney.ToString() ));

		return true;
	}
	
}
}
