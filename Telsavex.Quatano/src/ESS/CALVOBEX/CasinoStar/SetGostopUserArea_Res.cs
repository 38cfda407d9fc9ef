/*
 * Holds a reply made of a sequence key, an error code and a user key, and moves it between memory,
 * a binary stream and a JSON collection. Save and Load use the same order: seqKey, errorCode,
 * userKey, then one count byte for optional fields. SaveWithoutOptional and LoadWithoutOptional
 * leave that count byte out, so output from one must be read back with the other. Load reads any
 * optional fields it finds and throws them away. ToString builds its text through SaveJSON, so
 * both show the same fields.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{

/// <summary>
///GDS장치의 SetGostopUserArea_Req에 대한 응답메시지
/// <summary>
public class SetGostopUserArea_Res : IDarMsg
{
    /// <summary>
    /// These are static and public, so changing either one changes what GetMessageId or
    /// GetMessageName returns for every instance.
    /// </summary>
    public static uint msgid_ = 476408062u;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetGostopUserArea_Res";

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
    
    public SetGostopUserArea_Res()
    {
        Init();
    }

    /// <summary>
    /// Sets errorCode to 408, while Clear sets it to 0. userKey is not touched here, so a reused
    /// instance keeps its old user key after Init.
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
        return new SetGostopUserArea_Res();
    }

    /// <summary>
    /// Counts bytes in the layout that Save writes: two four-byte integers, the user key's own
    /// length and the count byte. With a user key of length k the result is 4 + 4 + k + 1.
    /// SaveWithoutOptional writes one byte fewer than this.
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
        // If the user key fails to write, the method stops here, but seqKey and errorCode are
        // already in the stream.
        if (false == this.userKey.Save(stream)) return false;

        byte optionalCount = 0;
        // Always writes a count of zero, so Load's skip loop does not run when it reads this
        // output.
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
    /// Reads in Save's order and passes bRequareByteOrder to every read. On the first failed read
    /// it returns false, and the fields read before that keep their new values.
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

        // Each optional field starts with a two-byte header, and its low three bits pick how much
        // to skip. For example, header 0x0012 gives 0x12 & 7 = 2, so four bytes are skipped.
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
                // Tag 4 has an int length before its data; the length is read and then that many
                // bytes are skipped. Tags 5 to 7 match no branch, so nothing after their header is
                // skipped and the next header is read at once.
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
        JsonObjectCollection Json_root = new JsonObjectCollection();
        // If the user key cannot be written to JSON, the whole result is "{}" and any entries
        // already added are dropped.
        if (false == SaveJSON(Json_root)) return "{}";

        return Json_root.ToString();
    }

    /// <summary>
    /// seqKey and errorCode go into the caller's collection before the user key. If the user key
    /// fails, those two entries stay in Json_root and userKey is not added.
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
