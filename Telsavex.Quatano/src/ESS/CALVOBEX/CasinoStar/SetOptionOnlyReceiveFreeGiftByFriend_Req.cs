/*
 * Holds a request with a sequence key and a string option value, and moves it between binary and
 * JSON forms. The binary order is seqKey, then value; Save and Load add a count byte for optional
 * fields after value, and the WithoutOptional pair leaves it out. Load steps over optional fields
 * using each field's header tag. There is no user key, so SaveJSON has no step that can fail and
 * always returns true.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{

/// <summary>
///프렌즈가 준 프리겔선물을 받기를 갱신요구
/// <summary>
public class SetOptionOnlyReceiveFreeGiftByFriend_Req : IDarMsg
{
    public static uint msgid_ = 3970438616u;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetOptionOnlyReceiveFreeGiftByFriend_Req";

    public uint GetMessageId()
    {
        return msgid_;
    }

    public string GetMessageName()
    {
        return msgname_;
    }

    /// <summary>
    ///요구의 시퀀스키
    /// <summary>
    public UInt32 seqKey;
    /// <summary>
    ///값(true:프렌즈가준 프리겔선물만 받기, false:프렌즈가준 프리겔선물 받기허용)
    /// <summary>
    public string value;
    
    public SetOptionOnlyReceiveFreeGiftByFriend_Req()
    {
        Init();
    }

    /// <summary>
    /// Init and Clear set the same two fields to the same values.
    /// </summary>
    public void Init()
    {
        seqKey = 0;
        value = "";
    }

    public void Clear()
    {
        seqKey = 0;
        value = "";
    }

    public IDarMsg NewInstance()
    {
        return new SetOptionOnlyReceiveFreeGiftByFriend_Req();
    }

    /// <summary>
    /// Counts seqKey, a four-byte prefix plus the encoded bytes of value, and the count byte. For
    /// value "true" at one byte per character the total is 4 + 4 + 4 + 1 = 13.
    /// </summary>
    public int GetLength()
    {
        int nLen = 0;

        nLen += sizeof(uint);
        nLen += sizeof(uint);
        nLen += StreamHelper.defaultEncoder_.GetByteCount(value);
        nLen++;   // optional flag

        return nLen;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        StreamHelper.Save(stream, this.value);

        byte optionalCount = 0;
        // A zero count means the reading side skips no optional fields.
        StreamHelper.Save(stream, optionalCount);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        StreamHelper.Save(stream, this.value);


        return true;
    }


    /// <summary>
    /// Returns false at the first failed read. If seqKey was read before that, it keeps its new
    /// value.
    /// </summary>
    public bool Load(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.value,bRequareByteOrder);
        if (false == ret) return false;


        byte nOptionalCount = 0;
        ret = StreamHelper.Load(stream, out nOptionalCount,bRequareByteOrder);
        if (false == ret) return false;

        // The low three bits of each two-byte header pick the skip: 0, 1, 2 and 3 skip 1, 2, 4 and
        // 8 bytes. For example, 0x000A & 7 is 2, so four bytes are skipped.
        for (uint i = 0; i < nOptionalCount; i++)
        {
            ushort nHeader = 0;
            ret = StreamHelper.Load(stream, out nHeader,bRequareByteOrder);
            if (false == ret) return false;

            ushort nWiretag = (ushort)(nHeader & 0x7);

            if (0 == nWiretag)        //1바이트
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (1 == nWiretag)   //2바이트
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (2 == nWiretag)   //4바이트
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (3 == nWiretag)   //8바이트
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (4 == nWiretag)   //가변 바이트
            {
                // Tag 4 reads a length and skips that many bytes. Tags 5 to 7 skip only their
                // header.
                int size = 0;
                ret = StreamHelper.Load(stream, out size,bRequareByteOrder);
                if (false == ret) return false;

                StreamHelper.Skip(stream, size);
            }
        }

        return true;
    }

    /// <summary>
    /// Pairs with SaveWithoutOptional, because it stops after value and does not read the count
    /// byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.value,bRequareByteOrder);
        if (false == ret) return false;


        return true;
    }


    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        // SaveJSON here always returns true, so the "{}" fallback is never reached.
        if (false == SaveJSON(Json_root)) return "{}";

        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new JsonStringValue("value", value));

        return true;
    }
}
}
