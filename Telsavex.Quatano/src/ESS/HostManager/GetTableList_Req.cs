/*
 * Carries a request for a page of tables: a sequence key, a game id string, a channel code, a
 * starting rank and a count to get. Save writes the five fields in that order and then a zero
 * optional count byte, and Load reads them back in the same order before skipping any optional
 * parameters. GetLength is the one place whose result depends on the content, through the encoded
 * size of gameId. The WithoutOptional pair drops the count byte, and ToString gives the JSON that
 * SaveJSON builds.
 */
namespace Telsavex.Quatano.ESS.HostManager
{
  public class	GetTableList_Req	: IDarMsg
  {
    /// メッセージID変数。
    public static uint	msgid_	= 2705711736;

    /// メッセージ名変数。
    public static string	msgname_	= "ESS::HostManager::GetTableList_Req";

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
    /// Init and Clear set it to the empty string; GetLength measures it in bytes of
    /// StreamHelper.defaultEncoder_, not in characters.
    /// </summary>
    public string	gameId;
    public int	channelCode;
    /// <summary>
    /// startRank and getCnt go to the wire and to JSON as given, each counted as 4 bytes.
    /// </summary>
    public int	startRank;
    public int	getCnt;

    public GetTableList_Req()
    {
      Init();
    }


    /// メッセージの初期化
    /// includeファイルの取り込んでいる関係でpublic
    public void Init()
    {
      seqKey = 0;
      gameId = "";
      channelCode = 0;
      startRank = 0;
      getCnt = 0;
    }

    /// メッセージのサイズを0にする
    /// Initだと再度生成がいるため、
    /// includeファイルの取り込んでいる関係でpublic
    public void Clear()
    {
      seqKey = 0;
      gameId = "";
      channelCode = 0;
      startRank = 0;
      getCnt = 0;
    }

    public IDarMsg	NewInstance()
    {
      return	new GetTableList_Req();
    }

    public int	GetLength()
    {
      int _length = 0;
      _length += 4;
      _length += 4;
      // gameId adds its encoded byte count after the 4 bytes counted before it; with an empty
      // gameId the total is 4 + 4 + 0 + 4 + 4 + 4 + 1 = 21, and a 5-byte id gives 26.
      _length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
      _length += 4;
      _length += 4;
      _length += 4;
      _length += 1;
      return	_length;
    }

    public bool	Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      // Field order here sets the wire layout and must stay the same in Save, SaveWithoutOptional,
      // Load and LoadWithoutOptional.
      StreamHelper.Save(stream, gameId);
      StreamHelper.Save(stream, channelCode);
      StreamHelper.Save(stream, startRank);
      StreamHelper.Save(stream, getCnt);
      byte optional = 0;
      StreamHelper.Save(stream, optional);
      return	true;
    }

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, gameId);
      StreamHelper.Save(stream, channelCode);
      StreamHelper.Save(stream, startRank);
      StreamHelper.Save(stream, getCnt);
      return	true;
    }
    
    public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      // A failed gameId read returns false before channelCode, startRank and getCnt are touched,
      // leaving them at their earlier values.
      if ( ! StreamHelper.Load(stream, out gameId, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out channelCode, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out startRank, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out getCnt, bRequareByteOrder)){ return false; }
      byte optionalParameterCount = 0;
      if ( ! StreamHelper.Load(stream, out optionalParameterCount, bRequareByteOrder)){ return false;}
      for (uint i = 0; i < optionalParameterCount; i++)
      {
        ushort optionalHeader = 0;
        if (!StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder)){ return false; }
        // The low three bits of each header select how many bytes to pass over; string parameters
        // carry their own int length first.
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
      // Reads the five fields with no count byte after them, matching SaveWithoutOptional.
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out gameId, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out channelCode, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out startRank, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out getCnt, bRequareByteOrder)){ return false; }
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
      Json_root.Add(new System.Net.Json.JsonStringValue( "gameId", gameId ));
      // Unlike seqKey, which is cast to Int64 first, the int fields go to JsonNumericValue
      // directly.
      Json_root.Add(new System.Net.Json.JsonNumericValue( "channelCode", channelCode ));
      Json_root.Add(new System.Net.Json.JsonNumericValue( "startRank", startRank ));
      Json_root.Add(new System.Net.Json.JsonNumericValue( "getCnt", getCnt ));
      return	true;
    }
  }
} // namespace Telsavex.Quatano.ESS.HostManager
