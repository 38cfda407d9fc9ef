/*
 * Carries a request naming a table by a 64-bit uid and a range bounded by start and end Date
 * objects, with a sequence key, and moves it through binary and JSON forms. Save writes seqKey,
 * tableUid, startDate, endDate and a zero optional count; Load reads the same order and then skips
 * any optional parameters a sender adds. The WithoutOptional variants leave the count byte out on
 * both sides. The two Date members are created with the message, and Clear and Load work on those
 * same instances.
 */
namespace Telsavex.Quatano.ESS.HostManager
{
  public class	GetDailyTableRecord_Req	: IDarMsg
  {
    /// メッセージID変数。
    public static uint	msgid_	= 1231440963;

    /// メッセージ名変数。
    public static string	msgname_	= "ESS::HostManager::GetDailyTableRecord_Req";

    /// メッセージIDを返す関数。
    public uint	GetMessageId()
    {
      return msgid_;
    }

    /// メッセージ名を返す関数。
    public string	GetMessageName()
    {
      return msgname_;
    }


    public uint	seqKey;
    /// <summary>
    /// Signed 64-bit uid; SaveJSON writes it as a string rather than a number.
    /// </summary>
    public long	tableUid;
    /// <summary>
    /// startDate and endDate are saved, loaded and measured one after the other, start first.
    /// </summary>
    public Telsavex.Quatano.Odin.HostManager.Date	startDate = new Telsavex.Quatano.Odin.HostManager.Date();
    public Telsavex.Quatano.Odin.HostManager.Date	endDate = new Telsavex.Quatano.Odin.HostManager.Date();

    public GetDailyTableRecord_Req()
    {
      Init();
    }


    /// メッセージの初期化
    /// includeファイルの取り込んでいる関係でpublic
    public void Init()
    {
      seqKey = 0;
      // Init resets only the scalars; startDate and endDate keep whatever they held, while Clear
      // also clears them.
      tableUid = 0;
    }

    /// メッセージのサイズを0にする
    /// Initだと再度生成がいるため、
    /// includeファイルの取り込んでいる関係でpublic
    public void Clear()
    {
      seqKey = 0;
      tableUid = 0;
      startDate.Clear();
      endDate.Clear();
    }

    public IDarMsg	NewInstance()
    {
      return	new GetDailyTableRecord_Req();
    }

    public int	GetLength()
    {
      int _length = 0;
      _length += 4;
      // 8 bytes for tableUid; with each Date measuring d bytes the total is 4 + 8 + 2d + 1, so
      // 6-byte dates would give 25.
      _length += 8;
      _length += startDate.GetLength();
      _length += endDate.GetLength();
      _length += 1;
      return	_length;
    }

    public bool	Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, tableUid);
      // A failed Date save returns false with seqKey and tableUid already written, so the stream
      // then holds a partial message.
      if( ! startDate.Save(stream) )
      {
        return	false;
      }
      if( ! endDate.Save(stream) )
      {
        return	false;
      }
      byte optional = 0;
      StreamHelper.Save(stream, optional);
      return	true;
    }

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, tableUid);
      if( ! startDate.Save(stream) )
      {
        return	false;
      }
      if( ! endDate.Save(stream) )
      {
        return	false;
      }
      return	true;
    }
    
    public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out tableUid, bRequareByteOrder)){ return false; }
      // Order here must match Save: reading endDate before startDate would swap the two dates.
      if ( ! startDate.Load(stream, bRequareByteOrder)){ return false; }
      if ( ! endDate.Load(stream, bRequareByteOrder)){ return false; }
      byte optionalParameterCount = 0;
      if ( ! StreamHelper.Load(stream, out optionalParameterCount, bRequareByteOrder)){ return false;}
      for (uint i = 0; i < optionalParameterCount; i++)
      {
        ushort optionalHeader = 0;
        if (!StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder)){ return false; }
        // Only the low three bits carry the type; for a string the next int is its byte count, and
        // that many bytes are skipped.
        ushort parameterType = (ushort)(optionalHeader & 0x7);
        if ( StreamHelper.eIDarMsgFieldType.eType_bool == parameterType ) { StreamHelper.Skip(stream, 1);}
        else if ( StreamHelper.eIDarMsgFieldType.eType_byte == parameterType ) { StreamHelper.Skip(stream, 2);}
        else if ( StreamHelper.eIDarMsgFieldType.eType_uint == parameterType ) { StreamHelper.Skip(stream, 4);}
        else if ( StreamHelper.eIDarMsgFieldType.eType_ulong == parameterType ) { StreamHelper.Skip(stream, 8);}
        else if ( StreamHelper.eIDarMsgFieldType.eType_string == parameterType )
        {
          int length = 0;
          if ( ! StreamHelper.Load(stream, out length, bRequareByteOrder)){ return false; }
          StreamHelper.Skip(stream, length);
        }
      }
      return	true;
    }

    public bool	LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      // Reads exactly what SaveWithoutOptional writes; pairing it with Save would leave the
      // optional count byte unread in the stream.
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out tableUid, bRequareByteOrder)){ return false; }
      if ( ! startDate.Load(stream, bRequareByteOrder)){ return false; }
      if ( ! endDate.Load(stream, bRequareByteOrder)){ return false; }
      return	true;
    }
    
    public override string	ToString()
    {
      System.Net.Json.JsonObjectCollection	json_root = new System.Net.Json.JsonObjectCollection();
      if( ! SaveJSON( json_root ) )
      {
        return "{}";
      }
      return	json_root.ToString();
    }

    public bool	SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
    {
      Json_root.Add(new System.Net.Json.JsonNumericValue( "seqKey", (System.Int64)seqKey ));
      // As text the full 64-bit value keeps every digit, for example 9007199254740993, whatever a
      // JSON reader does with numbers.
      Json_root.Add(new System.Net.Json.JsonStringValue( "tableUid", tableUid.ToString() ));
      {
        System.Net.Json.JsonObjectCollection	_startDate	= new System.Net.Json.JsonObjectCollection("startDate");
        if( ! startDate.SaveJSON(_startDate) )
        {
          return	false;
        }
        Json_root.Add( _startDate );
      }
      {
        System.Net.Json.JsonObjectCollection	_endDate	= new System.Net.Json.JsonObjectCollection("endDate");
        if( ! endDate.SaveJSON(_endDate) )
        {
          return	false;
        }
        Json_root.Add( _endDate );
      }
      return	true;
    }
  }
} // namespace Telsavex.Quatano.ESS.HostManager
