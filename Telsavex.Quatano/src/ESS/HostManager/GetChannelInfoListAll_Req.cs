/*
 * Carries a request holding a single unsigned sequence key, with binary save and load through
 * StreamHelper and a JSON text form. Save writes the key followed by a zero byte that counts
 * optional parameters, and GetLength reports those 5 bytes. Load reads the key and the count, then
 * steps past each optional parameter it finds without keeping it. The WithoutOptional pair writes
 * and reads the key alone, and ToString builds its text through SaveJSON.
 */
namespace Telsavex.Quatano.ESS.HostManager
{
  public class	GetChannelInfoListAll_Req	: IDarMsg
  {
    /// メッセージID変数。
    public static uint	msgid_	= 1053255581;

    /// メッセージ名変数。
    public static string	msgname_	= "ESS::HostManager::GetChannelInfoListAll_Req";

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


    /// <summary>
    /// Sequence key; it is the one field this message carries on the wire and in JSON.
    /// </summary>
    public uint	seqKey;

    public GetChannelInfoListAll_Req()
    {
      Init();
    }


    /// メッセージの初期化
    /// includeファイルの取り込んでいる関係でpublic
    public void Init()
    {
      seqKey = 0;
    }

    /// メッセージのサイズを0にする
    /// Initだと再度生成がいるため、
    /// includeファイルの取り込んでいる関係でpublic
    public void Clear()
    {
      seqKey = 0;
    }

    public IDarMsg	NewInstance()
    {
      return	new GetChannelInfoListAll_Req();
    }

    public int	GetLength()
    {
      int _length = 0;
      // 4 bytes for seqKey plus 1 for the optional count byte, so the result is 5 whatever seqKey
      // holds.
      _length += 4;
      _length += 1;
      return	_length;
    }

    public bool	Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      // Written as zero, so this message never sends optional parameters, though Load still
      // accepts them from a peer.
      byte optional = 0;
      StreamHelper.Save(stream, optional);
      return	true;
    }

    public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      return	true;
    }
    
    public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      // Any failed read returns false at once, and fields read before it keep their new values.
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      byte optionalParameterCount = 0;
      if ( ! StreamHelper.Load(stream, out optionalParameterCount, bRequareByteOrder)){ return false;}
      for (uint i = 0; i < optionalParameterCount; i++)
      {
        ushort optionalHeader = 0;
        if (!StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder)){ return false; }
        // The low three bits of the header pick the type, so a header of 0x000B masks to 3; a type
        // not matched by the branches below skips no bytes.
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
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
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
      return	true;
    }
  }
} // namespace Telsavex.Quatano.ESS.HostManager
