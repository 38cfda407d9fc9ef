/*
 * Holds the winner's result for a round: a WinKind value, the player id, two int point totals and
 * ten short counters. Save writes them in declaration order, with the enum as an int, then a zero
 * optional-field count. Load reads them back in that order and discards any optional fields that
 * follow. GetLength predicts the byte size of Save's output. Init and Clear set identical
 * defaults, and SaveJSON renders every field as a JSON number, except the id, which is written as
 * a string.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
// / start of part#0
//
// class _WinInfo
//
public class _WinInfo : IDarMsg
{
	public _WinInfo()
	{
		// Every field gets its default through Init rather than through field initializers.
		Init();
	}
///// start of part#2
	
	public uint GetMessageId()
	{
		// The id is static, so all instances share it.
		return msgid_;
	}
	
	public string GetMessageName()
	{
		return msgname_;
	}

	/// member
	public Telsavex.Quatano.Gostop.Room.WinKind eWinKind;
	public string strPlayerId;
	public int CardPoint;
	public int TotalPoint;
	/// <summary>
	/// Each of the ten short fields takes 2 bytes on the wire and in GetLength, and widens to int
	/// in JSON.
	/// </summary>
	public short GwangPoint;
	public short YulPoint;
	public short TeaPoint;
	public short PeaPoint;
	public short DanInfo;
	public short GoNum;
	public short Mission;
	public short ShakeNum;
	public short Mungta;
	public short NagariCount;
/////// start of part#24
	
/////// start of part#25
	
	/***used in channel***/
	public static uint msgid_ = 0xd0ff8d5e;
    public static string msgname_ = "PatiDualGostop::Tournament::_WinInfo";
    /***used in channel***/
/////// end of part#25
/////// end of part#24
	/// member
///// end of part#2
	
	public void Init()
	{
		// The default kind is WinKind.Go and every count is zero. Clear repeats these exact
		// values, so a new field needs a reset in both methods.
		eWinKind=Telsavex.Quatano.Gostop.Room.WinKind.Go;
		strPlayerId="";
		CardPoint=0;
		TotalPoint=0;
		GwangPoint=0;
		YulPoint=0;
		TeaPoint=0;
		PeaPoint=0;
		DanInfo=0;
		GoNum=0;
		Mission=0;
		ShakeNum=0;
		Mungta=0;
		NagariCount=0;
	}
	
	public void Clear()
	{
		eWinKind=Telsavex.Quatano.Gostop.Room.WinKind.Go;
		strPlayerId="";
		CardPoint=0;
		TotalPoint=0;
		GwangPoint=0;
		YulPoint=0;
		TeaPoint=0;
		PeaPoint=0;
		DanInfo=0;
		GoNum=0;
		Mission=0;
		ShakeNum=0;
		Mungta=0;
		NagariCount=0;
	}

	public IDarMsg NewInstance()
	{
		// Gives code holding only an IDarMsg a fresh, default-valued winner record.
		return new _WinInfo();
	}
	
	public int GetLength()
	{
		// The fixed part is 4 (enum) + 4 (string prefix) + 4 + 4 (two ints) + 10 × 2 (shorts) + 1
		// (optional count) = 37 bytes, plus the encoder's byte count for strPlayerId. With an id
		// the encoder counts as 5 bytes, the total is 42.
		int len = 0;
		len += 4; // int
		len += 4;
		len += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
		len += 4; // int
		len += 4; // int
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 2; // short
		len += 1; // opt_module(1)
		return len;
	}

	public bool Save(BinaryWriter stream)
	{
		/// member
		StreamHelper.Save(stream, (int)eWinKind);
		// Load, LoadWithoutOptional and GetLength all follow this exact field order. Reordering or
		// adding a field means changing all of them together, or the reader will misalign.
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, CardPoint);
		StreamHelper.Save(stream, TotalPoint);
		StreamHelper.Save(stream, GwangPoint);
		StreamHelper.Save(stream, YulPoint);
		StreamHelper.Save(stream, TeaPoint);
		StreamHelper.Save(stream, PeaPoint);
		StreamHelper.Save(stream, DanInfo);
		StreamHelper.Save(stream, GoNum);
		StreamHelper.Save(stream, Mission);
		StreamHelper.Save(stream, ShakeNum);
		StreamHelper.Save(stream, Mungta);
		StreamHelper.Save(stream, NagariCount);
		
		/// member
		/***used in channel***/
		byte optionalCount = 0;
		// This closing byte is the 1 that GetLength adds last.
		StreamHelper.Save(stream, optionalCount);
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// Produces Save's layout without the trailing count byte, one byte less than GetLength
	/// reports.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		/// member
		StreamHelper.Save(stream, (int)eWinKind);
		StreamHelper.Save(stream, strPlayerId);
		StreamHelper.Save(stream, CardPoint);
		StreamHelper.Save(stream, TotalPoint);
		StreamHelper.Save(stream, GwangPoint);
		StreamHelper.Save(stream, YulPoint);
		StreamHelper.Save(stream, TeaPoint);
		StreamHelper.Save(stream, PeaPoint);
		StreamHelper.Save(stream, DanInfo);
		StreamHelper.Save(stream, GoNum);
		StreamHelper.Save(stream, Mission);
		StreamHelper.Save(stream, ShakeNum);
		StreamHelper.Save(stream, Mungta);
		StreamHelper.Save(stream, NagariCount);
		
		/// member
		return true;
	}

	/// <summary>
	/// Each read returns false at the first failure. Fields read before it stay overwritten, and
	/// later fields keep their old values.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		int type_eWinKind = 0;
		bool ret = StreamHelper.Load(stream, out type_eWinKind, bRequareByteOrder);
		if (!ret)
			return false;
		// The int is cast as-is, so a value that names no WinKind member is still stored
		// unchanged.
		eWinKind = (Telsavex.Quatano.Gostop.Room.WinKind)type_eWinKind;
		ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out CardPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out TotalPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out GwangPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out YulPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out TeaPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out PeaPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out DanInfo, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out GoNum, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out Mission, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out ShakeNum, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out Mungta, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out NagariCount, bRequareByteOrder);
		if (!ret)
			return false;
		
		/// member
		/***used in channel***/
		{
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret)
				return false;
			// When the count is 0, as this class's own Save writes it, the method finishes after
			// this single byte.
			for (uint j = 0; j < optionalCount; j++)
			{
				ushort header_container = 0;
				ret = StreamHelper.Load(stream, out header_container, bRequareByteOrder);
				if (!ret)
					return false;

				ushort wireType = (ushort)(header_container & 7);
				//skip length
				
				if (0 == wireType)
					StreamHelper.Skip(stream, 1);
				else if (1 == wireType)
					StreamHelper.Skip(stream, 2);
				else if (2 == wireType)
					StreamHelper.Skip(stream, 4);
				else if (3 == wireType)
					StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int len = 0;
					ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if (!ret)
						return false;
					StreamHelper.Skip(stream, len);
				}
			}
		}
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// Pairs only with SaveWithoutOptional. Used on output from Save, it leaves the trailing count
	/// byte unread, and whatever is read next starts one byte early.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		int type_eWinKind = 0;
		bool ret = StreamHelper.Load(stream, out type_eWinKind, bRequareByteOrder);
		if (!ret)
			return false;
		eWinKind = (Telsavex.Quatano.Gostop.Room.WinKind)type_eWinKind;
		ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out CardPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out TotalPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out GwangPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out YulPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out TeaPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out PeaPoint, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out DanInfo, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out GoNum, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out Mission, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out ShakeNum, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out Mungta, bRequareByteOrder);
		if (!ret)
			return false;
		ret = StreamHelper.Load(stream, out NagariCount, bRequareByteOrder);
		if (!ret)
			return false;
		
		/// member
		return true;
	}
	
/////// start of part#34
	///to-string
	public override string ToString()
	{
		// SaveJSON here returns true in every case, so for this type the "{}" branch is never
		// taken.
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if ( ! SaveJSON(Json_root) )
			return "{}";
		return Json_root.ToString();
	}

	///convert to JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// member
		Json_root.Add (new JsonNumericValue("eWinKind", (int)eWinKind));
		Json_root.Add (new JsonStringValue("strPlayerId", strPlayerId));
		Json_root.Add (new JsonNumericValue("CardPoint", CardPoint));
		Json_root.Add (new JsonNumericValue("TotalPoint", TotalPoint));
		// The short counters are cast to int for JsonNumericValue, and eWinKind above is written
		// as its number rather than its name.
		Json_root.Add (new JsonNumericValue("GwangPoint", (int)GwangPoint));
		Json_root.Add (new JsonNumericValue("YulPoint", (int)YulPoint));
		Json_root.Add (new JsonNumericValue("TeaPoint", (int)TeaPoint));
		Json_root.Add (new JsonNumericValue("PeaPoint", (int)PeaPoint));
		Json_root.Add (new JsonNumericValue("DanInfo", (int)DanInfo));
		Json_root.Add (new JsonNumericValue("GoNum", (int)GoNum));
		Json_root.Add (new JsonNumericValue("Mission", (int)Mission));
		Json_root.Add (new JsonNumericValue("ShakeNum", (int)ShakeNum));
		Json_root.Add (new JsonNumericValue("Mungta", (int)Mungta));
		Json_root.Add (new JsonNumericValue("NagariCount", (int)NagariCount));
		/// member
		return true;
	}
/////// end of part#34
}
// end of class _WinInfo
//
// / end of part#0
}
