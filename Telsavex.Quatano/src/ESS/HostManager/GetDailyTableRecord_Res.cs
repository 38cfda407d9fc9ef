/*
 * Carries the response for a daily table record query: a sequence key, an error code, the table
 * uid, the start and end Date objects and a DailyTableRecordList. Save and Load walk these six
 * members in that order, the nested objects through their own Save, Load and GetLength, and Save
 * ends with a zero optional count byte. Load then steps past whatever optional parameters the
 * count announces. The WithoutOptional pair omits that byte on both sides, and ToString renders
 * the members through SaveJSON as nested collections.
 */
namespace Telsavex.Quatano.ESS.HostManager
{
  public class	GetDailyTableRecord_Res	: IDarMsg
  {
    /// メッセージID変数。
    public static uint	msgid_	= 2585516936;

    /// メッセージ名変数。
    public static string	msgname_	= "ESS::HostManager::GetDailyTableRecord_Res";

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
    public uint	errorCode;
    /// <summary>
    /// Kept as a signed 64-bit value and written to JSON as a string.
    /// </summary>
    public long	tableUid;
    public Telsavex.Quatano.Odin.HostManager.Date	startDate = new Telsavex.Quatano.Odin.HostManager.Date();
    public Telsavex.Quatano.Odin.HostManager.Date	endDate = new Telsavex.Quatano.Odin.HostManager.Date();
    /// <summary>
    /// Created with the message; Clear empties it in place and Load passes this same instance to
    /// its own Load.
    /// </summary>
    public Telsavex.Quatano.Odin.HostManager.DailyTableRecordList	dailyRecordList = new Telsavex.Quatano.Odin.HostManager.DailyTableRecordList();

    public GetDailyTableRecord_Res()
    {
      Init();
    }


    /// メッセージの初期化
    /// includeファイルの取り込んでいる関係でpublic
    public void Init()
    {
      seqKey = 0;
      errorCode = 0;
      // Init leaves startDate, endDate and dailyRecordList untouched; only Clear resets them as
      // well.
      tableUid = 0;
    }

    /// メッセージのサイズを0にする
    /// Initだと再度生成がいるため、
    /// includeファイルの取り込んでいる関係でpublic
    public void Clear()
    {
      seqKey = 0;
      errorCode = 0;
      tableUid = 0;
      startDate.Clear();
      endDate.Clear();
      dailyRecordList.Clear();
    }

    public IDarMsg	NewInstance()
    {
      return	new GetDailyTableRecord_Res();
    }

    public int	GetLength()
    {
      int _length = 0;
      _length += 4;
      _length += 4;
      _length += 8;
      _length += startDate.GetLength();
      _length += endDate.GetLength();
      // The list's length depends on its contents, so the total changes with them: for dates of 6
      // bytes each and a list of 40, 4 + 4 + 8 + 6 + 6 + 40 + 1 = 69.
      _length += dailyRecordList.GetLength();
      _length += 1;
      return	_length;
    }

    public bool	Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      StreamHelper.Save(stream, tableUid);
      // Each nested save can fail; the first failure returns false and stops the write, leaving
      // the earlier fields in the stream.
      if( ! startDate.Save(stream) )
      {
        return	false;
      }
      if( ! endDate.Save(stream) )
      {
        return	false;
      }
      if( ! dailyRecordList.Save(stream) )
      {
        return	false;
      }
      // Zero optional parameters are sent, so a reader using Load skips nothing after the list.
      byte optional = 0;
      StreamHelper.Save(stream, optional);
      return	true;
    }

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      StreamHelper.Save(stream, tableUid);
      if( ! startDate.Save(stream) )
      {
        return	false;
      }
      if( ! endDate.Save(stream) )
      {
        return	false;
      }
      if( ! dailyRecordList.Save(stream) )
      {
        return	false;
      }
      return	true;
    }
    
    public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder)){ return false; }
      // tableUid is read between errorCode and startDate, matching where Save writes it and the 8
      // bytes GetLength counts for it.
      if ( ! StreamHelper.Load(stream, out tableUid, bRequareByteOrder)){ return false; }
      if ( ! startDate.Load(stream, bRequareByteOrder)){ return false; }
      if ( ! endDate.Load(stream, bRequareByteOrder)){ return false; }
      if ( ! dailyRecordList.Load(stream, bRequareByteOrder)){ return false; }
      byte optionalParameterCount = 0;
      if ( ! StreamHelper.Load(stream, out optionalParameterCount, bRequareByteOrder)){ return false;}
      // The count is a byte, so at most 255 optional parameters are passed over, none of them
      // kept.
      for (uint i = 0; i < optionalParameterCount; i++)
      {
        ushort optionalHeader = 0;
        if (!StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder)){ return false; }
        // Masking with 0x7 keeps three bits: 0x0015 gives 5, and a type not matched by the
        // branches below skips no bytes.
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
      // Must pair with SaveWithoutOptional, since neither side deals with the optional count byte.
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out tableUid, bRequareByteOrder)){ return false; }
      if ( ! startDate.Load(stream, bRequareByteOrder)){ return false; }
      if ( ! endDate.Load(stream, bRequareByteOrder)){ return false; }
      if ( ! dailyRecordList.Load(stream, bRequareByteOrder)){ return false; }
      return	true;
    }
    
    public override string	ToString()
    {
      System.Net.Json.JsonObjectCollection	json_root = new System.Net.Json.JsonObjectCollection();
      // A failed SaveJSON yields "{}" instead of a partly filled object.
      if( ! SaveJSON( json_root ) )
      {
        return "{}";
      }
      return	json_root.ToString();
    }

    public bool	SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
    {
      Json_root.Add(new System.Net.Json.JsonNumericValue( "seqKey", (System.Int64)seqKey ));
      Json_root.Add(new System.Net.Json.JsonNumericValue( "errorCode", (System.Int64)errorCode ));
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
      {
        // Each nested member goes into a collection named after it, added to the root only once
        // its SaveJSON succeeds, so a failure leaves earlier members already in the root.
        System.Net.Json.JsonObjectCollection	_dailyRecordList	= new System.Net.Json.JsonObjectCollection("dailyRecordList");
        if( ! dailyRecordList.SaveJSON(_dailyRecordList) )
        {
          return	false;
        }
        Json_root.Add( _dailyRecordList );
      }
      return	true;
    }
  }
} // namespace Telsavex.Quatano.ESS.HostManager
