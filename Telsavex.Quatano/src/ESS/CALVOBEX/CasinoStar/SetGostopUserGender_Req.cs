/*
 * Holds a request made of a sequence key, a user key and a gender string, and writes it to and
 * reads it from a binary stream or a JSON collection. Both binary paths use the order seqKey,
 * userKey, gender. The full pair of methods adds a count byte at the end; the WithoutOptional pair
 * does not, so writer and reader must be from the same pair. When Load finds optional fields after
 * gender, it skips them by their header tag and keeps none of them.
 */
using Telsavex.Quatano.Odin.UserManager;
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{

/// <summary>
///성별갱신요구
/// <summary>
public class SetGostopUserGender_Req : IDarMsg
{
    public static uint msgid_ = 2967689914u;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetGostopUserGender_Req";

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
    ///유저키
    /// <summary>
    public UserKey userKey = new UserKey();   
    /// <summary>
    ///성별남성 "M",여성"F"
    /// <summary>
    public string gender;
    
    public SetGostopUserGender_Req()
    {
        Init();
    }

    /// <summary>
    /// Clears seqKey and gender but keeps userKey. Clear resets all three.
    /// </summary>
    public void Init()
    {
        seqKey = 0;
        gender = "";
    }

    public void Clear()
    {
        seqKey = 0;
        userKey.Clear();
        gender = "";
    }

    public IDarMsg NewInstance()
    {
        return new SetGostopUserGender_Req();
    }

    /// <summary>
    /// Counts seqKey, the user key, a four-byte prefix plus the encoded bytes of gender, and the
    /// count byte. If "F" encodes to one byte and the user key has length k, the total is 4 + k + 4
    /// + 1 + 1 = k + 10.
    /// </summary>
    public int GetLength()
    {
        int nLen = 0;

        nLen += sizeof(uint);
        nLen += userKey.GetLength();
        nLen += sizeof(uint);
        // Uses the same encoder as the string write, so the count matches what goes on the wire
        // for any gender value, including an empty one.
        nLen += StreamHelper.defaultEncoder_.GetByteCount(gender);
        nLen++;   // optional flag

        return nLen;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        // A failure here returns false with seqKey already written and gender not yet written.
        if (false == this.userKey.Save(stream)) return false;
        StreamHelper.Save(stream, this.gender);

        byte optionalCount = 0;
        // The count is always zero, so Load's optional loop does not run on this output.
        StreamHelper.Save(stream, optionalCount);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        if (false == this.userKey.Save(stream)) return false;
        StreamHelper.Save(stream, this.gender);


        return true;
    }


    /// <summary>
    /// Stops on the first failed read, leaving the fields read before it already overwritten.
    /// </summary>
    public bool Load(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = this.userKey.Load(stream,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.gender,bRequareByteOrder);
        if (false == ret) return false;


        byte nOptionalCount = 0;
        ret = StreamHelper.Load(stream, out nOptionalCount,bRequareByteOrder);
        if (false == ret) return false;

        // Reads a two-byte header for each optional field and keeps its low three bits: 0, 1, 2
        // and 3 skip 1, 2, 4 and 8 bytes. Header 0x000B, for example, gives 3, so eight bytes are
        // skipped.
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
                // For tag 4 a length is read first and then that many bytes are skipped. Tags 5 to
                // 7 have no branch, so only their header is used up.
                int size = 0;
                ret = StreamHelper.Load(stream, out size,bRequareByteOrder);
                if (false == ret) return false;

                StreamHelper.Skip(stream, size);
            }
        }

        return true;
    }

    /// <summary>
    /// Use this only on data written by SaveWithoutOptional, because it does not read the count
    /// byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = this.userKey.Load(stream,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.gender,bRequareByteOrder);
        if (false == ret) return false;


        return true;
    }


    public override string ToString()
    {
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (false == SaveJSON(Json_root)) return "{}";

        return Json_root.ToString();
    }

    /// <summary>
    /// seqKey is added before the user key. If the user key fails, seqKey stays in the collection
    /// and gender is never added.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));

        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == this.userKey.SaveJSON(Json_userKey)) return false;

        Json_root.Add(Json_userKey);
        Json_root.Add(new JsonStringValue("gender", gender));

        return true;
    }
}
}
