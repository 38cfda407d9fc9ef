using System;
using System.Net.Json;
using System.IO;
using Telsavex.Quatano.ESS.CALVOBEX.CasinoStar;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
  /// <summary>
  /// Slot tournament end notice. All fields are fixed width, so the encoded size never depends on
  /// the values.
  /// </summary>
  public class OnEndGameSlotTournament_Noti : IDarMsg 
  {
    public static uint msgid_ = 171892001;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::OnEndGameSlotTournament_Noti";
    public uint GetMessageId()
    {
      return msgid_;
    }

    public string GetMessageName()
    {
      return msgname_;
    }

    public long uid;
    public long gameUid;
    public int tournamentNo;
    public long prizeMoney;
    public int rank;
    public int totPlayerCnt;

    public OnEndGameSlotTournament_Noti()
    {
      Init();
    }

    public void Init()
    {
      uid = 0;
      gameUid = 0;
      tournamentNo = 0;
      prizeMoney = 0;
      rank = 0;
      totPlayerCnt = 0;
    }

    public void Clear()
    {
      uid = 0;
      gameUid = 0;
      tournamentNo = 0;
      prizeMoney = 0;
      rank = 0;
      totPlayerCnt = 0;
    }

    public IDarMsg NewInstance()
    {
      return new OnEndGameSlotTournament_Noti();
    }

    /// <summary>
    /// The size is always 8+8+4+8+4+4 = 36 bytes of fields plus 1 count byte, which is 37. Changing
    /// a field's type means changing the matching number here.
    /// </summary>
    public int GetLength()
    {
      int _Length = 0;
      _Length += 8;
      _Length += 8;
      _Length += 4;
      _Length += 8;
      _Length += 4;
      _Length += 4;
      _Length += 1;
      return _Length;
    }

    public bool Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, uid);
      StreamHelper.Save(stream, gameUid);
      StreamHelper.Save(stream, tournamentNo);
      StreamHelper.Save(stream, prizeMoney);
      StreamHelper.Save(stream, rank);
      StreamHelper.Save(stream, totPlayerCnt);
      // The optional-field count is always 0. Readers using Load expect this byte after
      // totPlayerCnt.
      byte optionalCount = (byte)0;
      StreamHelper.Save(stream, optionalCount);
      return true;
    }
    /// <summary>
    /// The output is 36 bytes, without the count byte, and pairs only with LoadWithoutOptional.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, uid);
      StreamHelper.Save(stream, gameUid);
      StreamHelper.Save(stream, tournamentNo);
      StreamHelper.Save(stream, prizeMoney);
      StreamHelper.Save(stream, rank);
      StreamHelper.Save(stream, totPlayerCnt);
      return true;
    }
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      bool ret;
      ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out rank, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out totPlayerCnt, bRequareByteOrder);
      if (!ret)
        return false;
      // Optional fields sent by newer peers are skipped rather than rejected.
      byte ___loop_num = (byte) 0;
      ret = StreamHelper.Load(stream, out ___loop_num, bRequareByteOrder);
      if (!ret)
        return false;
      uint i;
      for (i = (uint) 0; i < ___loop_num; ++i)
      {
        ushort ___field_prop;
        ret = StreamHelper.Load(stream, out ___field_prop, bRequareByteOrder);
        if (!ret)
          return false;
        // The low three bits choose the width: 1, 2, 4 or 8 bytes, or a 4-byte length followed by
        // the data. Codes 5 to 7 skip nothing.
        ushort wireType = (ushort) (___field_prop & (ushort) 0x7);
        if (0 == wireType)
          StreamHelper.Skip(stream, 1);
        else if ( 1 == wireType)
          StreamHelper.Skip(stream, 2);
        else if ( 2 == wireType)
          StreamHelper.Skip(stream, 4);
        else if ( 3 == wireType)
          StreamHelper.Skip(stream, 8);
        else if ( 4 == wireType)
        {
          int ___field_len = 0;
          ret = StreamHelper.Load(stream, out ___field_len, bRequareByteOrder);
          if (!ret)
            return false;
          StreamHelper.Skip(stream, ___field_len); // field length
        }
      }
      return true;
    }

    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      bool ret;
      ret = StreamHelper.Load(stream, out uid, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out gameUid, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out tournamentNo, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out rank, bRequareByteOrder);
      if (!ret)
        return false;
      ret = StreamHelper.Load(stream, out totPlayerCnt, bRequareByteOrder);
      if (!ret)
        return false;
      return true;
    }
		
    public override String ToString() 
    {
      JsonObjectCollection Json_root = new JsonObjectCollection(); 
      if (!SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {

      // The longs uid, gameUid and prizeMoney become JSON strings so that large values stay exact.
      // The int fields stay numeric.
      Json_root.Add(new JsonStringValue("uid", 
        uid.ToString()));
      Json_root.Add(new JsonStringValue("gameUid", 
        gameUid.ToString()));
      Json_root.Add(new JsonNumericValue("tournamentNo", 
        tournamentNo));
      Json_root.Add(new JsonStringValue("prizeMoney", 
        prizeMoney.ToString()));
      Json_root.Add(new JsonNumericValue("rank", 
        rank));
      Json_root.Add(new JsonNumericValue("totPlayerCnt", 
	      totPlayerCnt));

      return true;
    }

  }
};
