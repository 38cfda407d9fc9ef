/*
 * Holds the reply carrying a sequence key, an error code and a user key, and serializes it to
 * binary or JSON and back. Save and Load use the order seqKey, errorCode, userKey, then a count
 * byte for optional fields. The WithoutOptional methods leave that byte out, so a stream must be
 * read with the method that matches how it was written. Load reads any optional fields it meets
 * and discards them.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{

/// <summary>
///GDS장치의 SetNickNameAndDefaultAvatar_Req에 대한 응답메시지
/// <summary>
public class SetNickNameAndDefaultAvatar_Res : IDarMsg
{
    public static uint msgid_ = 4205166855u;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetNickNameAndDefaultAvatar_Res";

    public uint GetMessageId()
    {
        return msgid_;
    }

    public string GetMessageName()
    {
        return msgname_;
    }

    /// <summary>
    ///응답의 시퀀스키(D방식)
    /// <summary>
    public UInt32 seqKey;
    /// <summary>
    ///해당유저의 유저키(해당유저가 로그인중일때 유효값을가짐)
    /// <summary>
    public UserKey userKey = new UserKey();   
    /// <summary>
    ///오류코드
    /// <summary>
    public UInt32 errorCode;
    
    public SetNickNameAndDefaultAvatar_Res()
    {
        Init();
    }

    /// <summary>
    /// Sets errorCode to 408, whereas Clear gives 0. Neither the constructor nor Init resets
    /// userKey.
    /// </summary>
    public void Init()
    {
        seqKey = 0;
        errorCode = 408;
    }

    public void Clear()
    {
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new SetNickNameAndDefaultAvatar_Res();
    }

    /// <summary>
    /// Matches Save's output: two four-byte integers, the user key and the count byte. With a user
    /// key of k bytes the result is k + 9.
    /// </summary>
    public int GetLength()
    {
        int nLen = 0;

        nLen += sizeof(uint);
        nLen += sizeof(uint);
        nLen += userKey.GetLength();
        nLen++;   // optional flag

        return nLen;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        StreamHelper.Save(stream, this.errorCode);
        // If the user key fails to write, seqKey and errorCode are already written when this
        // returns false.
        if (false == this.userKey.Save(stream)) return false;

        byte optionalCount = 0;
        // A count of zero means Load reads this byte and then skips nothing.
        StreamHelper.Save(stream, optionalCount);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        StreamHelper.Save(stream, this.errorCode);
        if (false == this.userKey.Save(stream)) return false;


        return true;
    }


    /// <summary>
    /// Reads fields in Save's order and returns false at the first failed read. Fields filled
    /// before that point keep their new values.
    /// </summary>
    public bool Load(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.errorCode,bRequareByteOrder);
        if (false == ret) return false;

        ret = this.userKey.Load(stream,bRequareByteOrder);
        if (false == ret) return false;


        byte nOptionalCount = 0;
        ret = StreamHelper.Load(stream, out nOptionalCount,bRequareByteOrder);
        if (false == ret) return false;

        // Uses the low three bits of each two-byte header as the tag. For example, 0x0010 & 7 is
        // 0, so one byte is skipped.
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
                // For tag 4 a length comes first and that many bytes are skipped. Tags 5 to 7 have
                // no branch, so nothing after their header is consumed.
                int size = 0;
                ret = StreamHelper.Load(stream, out size,bRequareByteOrder);
                if (false == ret) return false;

                StreamHelper.Skip(stream, size);
            }
        }

        return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.errorCode,bRequareByteOrder);
        if (false == ret) return false;

        ret = this.userKey.Load(stream,bRequareByteOrder);
        if (false == ret) return false;


        return true;
    }


    public override string ToString()
    {
        // Returns "{}" when the user key cannot be converted, and drops any partial entries.
        JsonObjectCollection Json_root = new JsonObjectCollection();
        if (false == SaveJSON(Json_root)) return "{}";

        return Json_root.ToString();
    }

    /// <summary>
    /// The numeric entries are added before the user key is converted, so on failure they stay in
    /// Json_root and userKey is not added.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new JsonNumericValue("errorCode", errorCode));

        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == this.userKey.SaveJSON(Json_userKey)) return false;

        Json_root.Add(Json_userKey);

        return true;
    }
}
}
