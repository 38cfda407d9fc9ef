/*
 * Carries the response that pairs a sequence key and an error code with a ChannelInfoList, and
 * turns it to and from binary and JSON. Save and Load handle the fields in one fixed order,
 * seqKey, errorCode, infoList, then a byte counting optional parameters, and the two sides must
 * keep that order. The WithoutOptional pair drops the count byte. GetLength adds the list's own
 * length to the fixed 9 bytes, and ToString nests the list under infoList through SaveJSON.
 */
namespace Telsavex.Quatano.ESS.HostManager
{
  public class	GetChannelInfoListAll_Res	: IDarMsg
  {
    /// メッセージID変数。
    public static uint	msgid_	= 2975159446;

    /// メッセージ名変数。
    public static string	msgname_	= "ESS::HostManager::GetChannelInfoListAll_Res";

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
    /// Created with the message and never replaced here, so Clear and Load work on this one
    /// instance.
    /// </summary>
    public Telsavex.Quatano.Odin.HostManager.ChannelInfoList	infoList = new Telsavex.Quatano.Odin.HostManager.ChannelInfoList();

    public GetChannelInfoListAll_Res()
    {
      Init();
    }


    /// メッセージの初期化
    /// includeファイルの取り込んでいる関係でpublic
    public void Init()
    {
      // Unlike Clear, Init does not touch infoList, so calling Init on a used message keeps the
      // old list contents.
      seqKey = 0;
      errorCode = 0;
    }

    /// メッセージのサイズを0にする
    /// Initだと再度生成がいるため、
    /// includeファイルの取り込んでいる関係でpublic
    public void Clear()
    {
      seqKey = 0;
      errorCode = 0;
      infoList.Clear();
    }

    public IDarMsg	NewInstance()
    {
      return	new GetChannelInfoListAll_Res();
    }

    public int	GetLength()
    {
      int _length = 0;
      _length += 4;
      _length += 4;
      // Worked: with infoList.GetLength() at 20 the total is 4 + 4 + 20 + 1 = 29.
      _length += infoList.GetLength();
      _length += 1;
      return	_length;
    }

    public bool	Save(System.IO.BinaryWriter stream)
    {
      StreamHelper.Save(stream, seqKey);
      StreamHelper.Save(stream, errorCode);
      // A failed list save returns false before the optional count byte, so the stream is left
      // holding a partial message.
      if( ! infoList.Save(stream) )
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
      StreamHelper.Save(stream, errorCode);
      if( ! infoList.Save(stream) )
      {
        return	false;
      }
      return	true;
    }
    
    public bool	Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
      if ( ! StreamHelper.Load(stream, out seqKey, bRequareByteOrder)){ return false; }
      if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder)){ return false; }
      // The list reads with the same byte-order flag as the scalar fields.
      if ( ! infoList.Load(stream, bRequareByteOrder)){ return false; }
      byte optionalParameterCount = 0;
      if ( ! StreamHelper.Load(stream, out optionalParameterCount, bRequareByteOrder)){ return false;}
      // Each optional parameter is read and passed over; none of them is stored in this message.
      for (uint i = 0; i < optionalParameterCount; i++)
      {
        ushort optionalHeader = 0;
        if (!StreamHelper.Load(stream, out optionalHeader, bRequareByteOrder)){ return false; }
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
      if ( ! StreamHelper.Load(stream, out errorCode, bRequareByteOrder)){ return false; }
      if ( ! infoList.Load(stream, bRequareByteOrder)){ return false; }
      return	true;
    }
    
    public override string	ToString()
    {
      System.Net.Json.JsonObjectCollection	json_root = new System.Net.Json.JsonObjectCollection();
      // If SaveJSON fails, ToString gives an empty object rather than a partial one.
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
      {
        // The list is written into its own named collection, which is added to the root only after
        // the list's SaveJSON succeeds.
        System.Net.Json.JsonObjectCollection	_infoList	= new System.Net.Json.JsonObjectCollection("infoList");
        if( ! infoList.SaveJSON(_infoList) )
        {
          return	false;
        }
        Json_root.Add( _infoList );
      }
      return	true;
    }
  }
} // namespace Telsavex.Quatano.ESS.HostManager
