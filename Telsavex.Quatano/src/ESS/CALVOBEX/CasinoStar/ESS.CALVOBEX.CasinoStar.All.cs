/*
 * Defines request and response messages that a binary stream protocol exchanges, each implementing
 * IDarMsg. Every message writes its fixed fields in declaration order through StreamHelper, and
 * then writes a one-byte count of optional entries, which is always zero here. On reading, each
 * message loads the same fields in the same order and then skips any tagged optional entries the
 * count announces. So a newer sender can add entries without breaking this reader. Nested objects
 * from the CasinoStar and UserManager namespaces serialize themselves inside the parent's stream,
 * and each message can also render itself as JSON for ToString.
 */
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Response carrying a user key and that user's mission info, alongside the sequence key and error
/// code that every response here starts with.
/// </summary>
public class GetGostopUserTodayMission_Res : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	/// <summary>
	/// Static and shared by all instances, so GetMessageId gives the same number for every object
	/// of this class; the name string mirrors the namespace path.
	/// </summary>
	public static uint msgid_ = 1053010916;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetGostopUserTodayMission_Res";
	public uint seqKey;
	public uint errorCode;
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	public Telsavex.Quatano.CALVOBEX.CasinoStar.UserMissionInfo result = new Telsavex.Quatano.CALVOBEX.CasinoStar.UserMissionInfo();

	public GetGostopUserTodayMission_Res(){ Init();}
	/// <summary>
	/// The constructor's defaults: errorCode starts at 408, not 0, so a freshly built response
	/// differs from one reset by Clear. The nested objects are created by their field initializers
	/// and are not touched here.
	/// </summary>
	public void Init() {
		seqKey = 0;
		errorCode = 408;
	}
	/// <summary>
	/// Resets the scalars to zero and delegates to the nested objects' own Clear, so one instance
	/// can be reused for another Load.
	/// </summary>
	public void Clear() {
		seqKey = 0;
		errorCode = 0;
		userKey.Clear();
		result.Clear();
	}
	/// <summary>
	/// Lets a caller holding any IDarMsg create a blank object of the same concrete type without
	/// knowing that type.
	/// </summary>
	public IDarMsg NewInstance() { return new GetGostopUserTodayMission_Res(); }
	/// <summary>
	/// Sums the encoded sizes in the same order Save writes them: 4 bytes each for seqKey and
	/// errorCode, the nested lengths, then 1 byte for the optional count. If userKey reports 8 and
	/// result reports 20, the total is 4+4+8+20+1 = 37.
	/// </summary>
	public int GetLength() {
		int iBitMaskLength = 0;
		iBitMaskLength += 4;
		iBitMaskLength += 4;
		iBitMaskLength += userKey.GetLength();
		iBitMaskLength += result.GetLength();
		iBitMaskLength += 1;
		return iBitMaskLength;
	}

	/// <summary>
	/// Returns false as soon as a nested Save fails. By then seqKey and errorCode are already
	/// written, so the stream holds a partial message and the caller must discard it.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		// No optional entries are ever produced by this class; the zero is still written so that
		// Load's count byte is present.
		const byte optionalCount = 0;
		bool bResult = userKey.Save(stream);
		if(!bResult)
			return false;
		bResult = result.Save(stream);
		if(!bResult)
			return false;
		// The count goes after all fixed fields because Load reads it only after loading them.
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	/// <summary>
	/// The same layout minus the trailing count byte, so its output is one byte shorter than
	/// GetLength reports. It pairs only with LoadWithoutOptional; a reader using Load would consume
	/// the next message's first byte as the count.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		bool bResult = userKey.Save(stream);
		if(!bResult)
			return false;
		bResult = result.Save(stream);
		if(!bResult)
			return false;
		return true;
	}

	/// <summary>
	/// The byte-order flag is passed to every scalar load and to each nested Load, so the whole
	/// message is decoded the same way. On failure, fields loaded so far keep their new values.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = userKey.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = result.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		byte optionalCount;
		// A sender may append entries this class does not know. Each one is read only far enough
		// to skip it, so the stream is left positioned at the end of this message.
		bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
		if(!bResult)
			return false;
		for(uint i=0; i<optionalCount; i++)
		{
			ushort tag;
			bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
			if(!bResult)
				return false;
			// The low three bits of the tag give the payload width. For a tag of 0x13, 0x13 & 0x7
			// = 3, so 8 bytes are skipped; the remaining tag bits are not examined.
			ushort type = (ushort)(tag & 0x7);
			if(0 == type)
				StreamHelper.Skip(stream, 1);
			else if(1 == type)
				StreamHelper.Skip(stream, 2);
			else if(2 == type)
				StreamHelper.Skip(stream, 4);
			else if(3 == type)
				StreamHelper.Skip(stream, 8);
			else if(4 == type)
			{
				// Type 4 is variable length: a 4-byte size is read first, then that many bytes are
				// skipped.
				int nSize;
				bResult = StreamHelper.Load(stream, out nSize, bRequareByteOrder);
				if(!bResult)
					return false;
				StreamHelper.Skip(stream, nSize);
			}
		}
		return true;
	}

	/// <summary>
	/// Reads only the fixed fields and expects no count byte, matching SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = userKey.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = result.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		return true;
	}
	/// <summary>
	/// If SaveJSON fails part way, the partly filled collection is thrown away and "{}" is returned
	/// instead.
	/// </summary>
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	/// <summary>
	/// Adds the scalars first and then each nested object under its own named collection. A false
	/// result can leave the scalars already added to Json_root.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		// Widening the uint to long keeps values above int's range positive: 3000000000 stays
		// 3000000000 instead of turning negative.
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey",(long)seqKey));
		Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode",(long)errorCode));
		System.Net.Json.JsonObjectCollection json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
		bool bResult = userKey.SaveJSON(json_userKey);
		if(!bResult)
			return false;
		Json_root.Add(json_userKey);
		System.Net.Json.JsonObjectCollection json_result = new System.Net.Json.JsonObjectCollection("result");
		bResult = result.SaveJSON(json_result);
		if(!bResult)
			return false;
		Json_root.Add(json_result);
		return true;
	}
}

/// <summary>
/// Request with only a sequence key and no payload; its response counterpart is
/// GetHalloweenEventPrizeInfo_Res.
/// </summary>
public class GetHalloweenEventPrizeInfo_Req : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint msgid_ = 1363105654;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetHalloweenEventPrizeInfo_Req";
	public uint seqKey;

	public GetHalloweenEventPrizeInfo_Req(){ Init();}
	public void Init() {
		seqKey = 0;
	}
	public void Clear() {
		seqKey = 0;
	}
	public IDarMsg NewInstance() { return new GetHalloweenEventPrizeInfo_Req(); }
	/// <summary>
	/// 4 bytes for seqKey plus 1 for the optional count gives 5.
	/// </summary>
	public int GetLength() {
		int iBitMaskLength = 0;
		iBitMaskLength += 4;
		iBitMaskLength += 1;
		return iBitMaskLength;
	}

	/// <summary>
	/// The written bytes are seqKey followed by a single zero count byte.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		const byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	/// <summary>
	/// Writes just seqKey, four bytes, with no count byte.
	/// </summary>
	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		return true;
	}

	/// <summary>
	/// The same skip loop as the other messages; the sequence key is the only fixed field before
	/// the count.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		byte optionalCount;
		bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
		if(!bResult)
			return false;
		for(uint i=0; i<optionalCount; i++)
		{
			ushort tag;
			bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
			if(!bResult)
				return false;
			ushort type = (ushort)(tag & 0x7);
			if(0 == type)
				StreamHelper.Skip(stream, 1);
			else if(1 == type)
				StreamHelper.Skip(stream, 2);
			else if(2 == type)
				StreamHelper.Skip(stream, 4);
			else if(3 == type)
				StreamHelper.Skip(stream, 8);
			else if(4 == type)
			{
				int nSize;
				bResult = StreamHelper.Load(stream, out nSize, bRequareByteOrder);
				if(!bResult)
					return false;
				StreamHelper.Skip(stream, nSize);
			}
		}
		return true;
	}

	/// <summary>
	/// Succeeds after the sequence key alone.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		return true;
	}
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	/// <summary>
	/// Only seqKey appears in the JSON, as a number.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey",(long)seqKey));
		return true;
	}
}

/// <summary>
/// Response with the standard seqKey and errorCode header followed by one nested prize-info object.
/// </summary>
public class GetHalloweenEventPrizeInfo_Res : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint msgid_ = 2994931269;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetHalloweenEventPrizeInfo_Res";
	public uint seqKey;
	public uint errorCode;
	public Telsavex.Quatano.CALVOBEX.CasinoStar.HalloweenEventPrizeInfo halloweenEventPrizeInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.HalloweenEventPrizeInfo();

	public GetHalloweenEventPrizeInfo_Res(){ Init();}
	/// <summary>
	/// errorCode defaults to 408 on construction but to 0 after Clear, as in the other responses.
	/// </summary>
	public void Init() {
		seqKey = 0;
		errorCode = 408;
	}
	public void Clear() {
		seqKey = 0;
		errorCode = 0;
		halloweenEventPrizeInfo.Clear();
	}
	public IDarMsg NewInstance() { return new GetHalloweenEventPrizeInfo_Res(); }
	public int GetLength() {
		int iBitMaskLength = 0;
		iBitMaskLength += 4;
		iBitMaskLength += 4;
		// Whatever the nested object reports is added between the 8 header bytes and the trailing
		// count byte.
		iBitMaskLength += halloweenEventPrizeInfo.GetLength();
		iBitMaskLength += 1;
		return iBitMaskLength;
	}

	/// <summary>
	/// The nested object is written after the header and before the count. A nested failure returns
	/// false with the header already written.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		const byte optionalCount = 0;
		bool bResult = halloweenEventPrizeInfo.Save(stream);
		if(!bResult)
			return false;
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		bool bResult = halloweenEventPrizeInfo.Save(stream);
		if(!bResult)
			return false;
		return true;
	}

	/// <summary>
	/// Mirrors Save's order: header, nested object, count, then skipping of optional entries.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = halloweenEventPrizeInfo.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		byte optionalCount;
		bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
		if(!bResult)
			return false;
		for(uint i=0; i<optionalCount; i++)
		{
			ushort tag;
			bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
			if(!bResult)
				return false;
			ushort type = (ushort)(tag & 0x7);
			if(0 == type)
				StreamHelper.Skip(stream, 1);
			else if(1 == type)
				StreamHelper.Skip(stream, 2);
			else if(2 == type)
				StreamHelper.Skip(stream, 4);
			else if(3 == type)
				StreamHelper.Skip(stream, 8);
			else if(4 == type)
			{
				int nSize;
				bResult = StreamHelper.Load(stream, out nSize, bRequareByteOrder);
				if(!bResult)
					return false;
				StreamHelper.Skip(stream, nSize);
			}
		}
		return true;
	}

	/// <summary>
	/// Stops after the nested object and reads no count byte.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = halloweenEventPrizeInfo.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		return true;
	}
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	/// <summary>
	/// The nested JSON is attached under the key "halloweenEventPrizeInfo" only if the nested
	/// SaveJSON succeeds.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey",(long)seqKey));
		Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode",(long)errorCode));
		System.Net.Json.JsonObjectCollection json_halloweenEventPrizeInfo = new System.Net.Json.JsonObjectCollection("halloweenEventPrizeInfo");
		bool bResult = halloweenEventPrizeInfo.SaveJSON(json_halloweenEventPrizeInfo);
		if(!bResult)
			return false;
		Json_root.Add(json_halloweenEventPrizeInfo);
		return true;
	}
}

/// <summary>
/// Payload-free request whose response counterpart is GetJackpotInfo_Res; its wire form is seqKey
/// plus a zero count byte, 5 bytes.
/// </summary>
public class GetJackpotInfo_Req : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint msgid_ = 1062772439;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetJackpotInfo_Req";
	public uint seqKey;

	public GetJackpotInfo_Req(){ Init();}
	public void Init() {
		seqKey = 0;
	}
	public void Clear() {
		seqKey = 0;
	}
	public IDarMsg NewInstance() { return new GetJackpotInfo_Req(); }
	/// <summary>
	/// 4 + 1 = 5, since the sequence key is the only fixed field.
	/// </summary>
	public int GetLength() {
		int iBitMaskLength = 0;
		iBitMaskLength += 4;
		iBitMaskLength += 1;
		return iBitMaskLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		const byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		byte optionalCount;
		bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
		if(!bResult)
			return false;
		for(uint i=0; i<optionalCount; i++)
		{
			ushort tag;
			bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
			if(!bResult)
				return false;
			ushort type = (ushort)(tag & 0x7);
			if(0 == type)
				StreamHelper.Skip(stream, 1);
			else if(1 == type)
				StreamHelper.Skip(stream, 2);
			else if(2 == type)
				StreamHelper.Skip(stream, 4);
			else if(3 == type)
				StreamHelper.Skip(stream, 8);
			else if(4 == type)
			{
				int nSize;
				bResult = StreamHelper.Load(stream, out nSize, bRequareByteOrder);
				if(!bResult)
					return false;
				StreamHelper.Skip(stream, nSize);
			}
		}
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		return true;
	}
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey",(long)seqKey));
		return true;
	}
}

/// <summary>
/// Response with the standard header and a nested jackpot-info object, serialized like the
/// Halloween response.
/// </summary>
public class GetJackpotInfo_Res : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint msgid_ = 1335425461;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetJackpotInfo_Res";
	public uint seqKey;
	public uint errorCode;
	public Telsavex.Quatano.CALVOBEX.CasinoStar.JackpotInfo jackpotInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.JackpotInfo();

	public GetJackpotInfo_Res(){ Init();}
	public void Init() {
		seqKey = 0;
		errorCode = 408;
	}
	/// <summary>
	/// Clears the nested jackpot info in place; the object reference itself is kept.
	/// </summary>
	public void Clear() {
		seqKey = 0;
		errorCode = 0;
		jackpotInfo.Clear();
	}
	public IDarMsg NewInstance() { return new GetJackpotInfo_Res(); }
	public int GetLength() {
		int iBitMaskLength = 0;
		iBitMaskLength += 4;
		iBitMaskLength += 4;
		iBitMaskLength += jackpotInfo.GetLength();
		iBitMaskLength += 1;
		return iBitMaskLength;
	}

	/// <summary>
	/// The order is seqKey, errorCode, jackpotInfo and then the count. Changing this order here
	/// requires the same change in GetLength, both Load methods and SaveWithoutOptional.
	/// </summary>
	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		const byte optionalCount = 0;
		bool bResult = jackpotInfo.Save(stream);
		if(!bResult)
			return false;
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, errorCode);
		bool bResult = jackpotInfo.Save(stream);
		if(!bResult)
			return false;
		return true;
	}

	/// <summary>
	/// Optional entries after the nested object are skipped so the reader ends exactly at this
	/// message's end.
	/// </summary>
	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = jackpotInfo.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		byte optionalCount;
		bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
		if(!bResult)
			return false;
		for(uint i=0; i<optionalCount; i++)
		{
			ushort tag;
			bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
			if(!bResult)
				return false;
			ushort type = (ushort)(tag & 0x7);
			if(0 == type)
				StreamHelper.Skip(stream, 1);
			else if(1 == type)
				StreamHelper.Skip(stream, 2);
			else if(2 == type)
				StreamHelper.Skip(stream, 4);
			else if(3 == type)
				StreamHelper.Skip(stream, 8);
			else if(4 == type)
			{
				int nSize;
				bResult = StreamHelper.Load(stream, out nSize, bRequareByteOrder);
				if(!bResult)
					return false;
				StreamHelper.Skip(stream, nSize);
			}
		}
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = jackpotInfo.Load(stream, bRequareByteOrder);
		if(!bResult)
			return false;
		return true;
	}
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	/// <summary>
	/// errorCode is written as a number; its value is not interpreted here.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey",(long)seqKey));
		Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode",(long)errorCode));
		System.Net.Json.JsonObjectCollection json_jackpotInfo = new System.Net.Json.JsonObjectCollection("jackpotInfo");
		bool bResult = jackpotInfo.SaveJSON(json_jackpotInfo);
		if(!bResult)
			return false;
		Json_root.Add(json_jackpotInfo);
		return true;
	}
}

/// <summary>
/// Request carrying a game identifier string after the sequence key.
/// </summary>
public class GetJackPotWinningHistory_Req : IDarMsg
{
	public uint GetMessageId(){ return msgid_; }
	public string GetMessageName(){ return msgname_; }
	public static uint msgid_ = 2324145585;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetJackPotWinningHistory_Req";
	public uint seqKey;
	public string gameId;

	public GetJackPotWinningHistory_Req(){ Init();}
	/// <summary>
	/// gameId starts as an empty string rather than null, so GetLength and Save can run on a fresh
	/// instance.
	/// </summary>
	public void Init() {
		seqKey = 0;
		gameId = "";
	}
	public void Clear() {
		seqKey = 0;
		gameId = "";
	}
	public IDarMsg NewInstance() { return new GetJackPotWinningHistory_Req(); }
	/// <summary>
	/// A string is counted as 4 bytes plus its byte count under StreamHelper's default encoder. If
	/// gameId encodes to 6 bytes, the total is 4 + 4 + 6 + 1 = 15.
	/// </summary>
	public int GetLength() {
		int iBitMaskLength = 0;
		iBitMaskLength += 4;
		iBitMaskLength += 4;
		iBitMaskLength += StreamHelper.defaultEncoder_.GetByteCount(gameId);
		iBitMaskLength += 1;
		return iBitMaskLength;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		// The string goes through StreamHelper's own string encoding, which GetLength assumes
		// takes 4 bytes plus the encoded bytes.
		StreamHelper.Save(stream, gameId);
		const byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);
		StreamHelper.Save(stream, gameId);
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		// The string must be loaded before the count byte, matching Save's order.
		bResult = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
		if(!bResult)
			return false;
		byte optionalCount;
		bResult = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
		if(!bResult)
			return false;
		for(uint i=0; i<optionalCount; i++)
		{
			ushort tag;
			bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
			if(!bResult)
				return false;
			ushort type = (ushort)(tag & 0x7);
			if(0 == type)
				StreamHelper.Skip(stream, 1);
			else if(1 == type)
				StreamHelper.Skip(stream, 2);
			else if(2 == type)
				StreamHelper.Skip(stream, 4);
			else if(3 == type)
				StreamHelper.Skip(stream, 8);
			else if(4 == type)
			{
				int nSize;
				bResult = StreamHelper.Load(stream, out nSize, bRequareByteOrder);
				if(!bResult)
					return false;
				StreamHelper.Skip(stream, nSize);
			}
		}
		return true;
	}

	/// <summary>
	/// Reads seqKey and gameId and stops, with no count byte expected.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		bool bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
		if(!bResult)
			return false;
		bResult = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
		if(!bResult)
			return false;
		return true;
	}
	public override string ToString()
	{
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if(!SaveJSON(json_root))
			return "{}";
		return json_root.ToString();
	}

	/// <summary>
	/// Unlike the numeric fields, gameId is added as a JSON string value.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
	{
		Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey",(long)seqKey));
		Json_root.Add(new System.Net.Json.JsonStringValue("gameId", gameId));
		return true;
	}
}
}
