/*
 * Holds a request with a sequence key, a user key and three strings (a product id, an item id and
 * a nickname), and turns it into binary or JSON and back. The binary order is seqKey, userKey,
 * productId, itemId, nickName. Save and Load add a count byte for optional fields after nickName,
 * and the WithoutOptional pair leaves it out, so each pair must be used together. Load skips any
 * optional fields it finds by their header tag. ToString shows the same fields as SaveJSON, in the
 * same order as the binary layout.
 */
using Telsavex.Quatano.Odin.UserManager;
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{

/// <summary>
///GDS장치의 SetNickNameAndDefaultAvatarReq
/// <summary>
public class SetNickNameAndDefaultAvatar_Req : IDarMsg
{
    public static uint msgid_ = 2938863624u;
    public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetNickNameAndDefaultAvatar_Req";

    public uint GetMessageId()
    {
        return msgid_;
    }

    public string GetMessageName()
    {
        return msgname_;
    }

    /// <summary>
    ///요구의 시퀀스키(C방식)
    /// <summary>
    public UInt32 seqKey;
    /// <summary>
    ///해당유저의 유저키(해당유저가 로그인중일때 유효값을가짐)
    /// <summary>
    public UserKey userKey = new UserKey();   
    /// <summary>
    ///제품아이디(0) 
    /// <summary>
    public string productId;
    /// <summary>
    ///아이템아이디(1.default pc picture -> default)
    /// <summary>
    public string itemId;
    /// <summary>
    ///유저닉네임
    /// <summary>
    public string nickName;
    
    public SetNickNameAndDefaultAvatar_Req()
    {
        Init();
    }

    /// <summary>
    /// Empties the three strings and seqKey but leaves userKey. Clear resets userKey as well.
    /// </summary>
    public void Init()
    {
        seqKey = 0;
        productId = "";
        itemId = "";
        nickName = "";
    }

    public void Clear()
    {
        seqKey = 0;
        userKey.Clear();
        productId = "";
        itemId = "";
        nickName = "";
    }

    public IDarMsg NewInstance()
    {
        return new SetNickNameAndDefaultAvatar_Req();
    }

    /// <summary>
    /// Each string adds a four-byte prefix plus its encoded byte count. Take productId "0", itemId
    /// "default", a nickname of n bytes and a user key of length k, with each character one byte: 4
    /// + k + (4 + 1) + (4 + 7) + (4 + n) + 1 = k + n + 25.
    /// </summary>
    public int GetLength()
    {
        int nLen = 0;

        nLen += sizeof(uint);
        nLen += userKey.GetLength();
        nLen += sizeof(uint);
        // GetByteCount is called on each string, so a string set to null instead of the empty
        // string Init gives would fail here.
        nLen += StreamHelper.defaultEncoder_.GetByteCount(productId);
        nLen += sizeof(uint);
        nLen += StreamHelper.defaultEncoder_.GetByteCount(itemId);
        nLen += sizeof(uint);
        nLen += StreamHelper.defaultEncoder_.GetByteCount(nickName);
        nLen++;   // optional flag

        return nLen;
    }

    public bool Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        // If the user key fails to write, this returns false after seqKey is written but before
        // any of the strings.
        if (false == this.userKey.Save(stream)) return false;
        StreamHelper.Save(stream, this.productId);
        StreamHelper.Save(stream, this.itemId);
        StreamHelper.Save(stream, this.nickName);

        byte optionalCount = 0;
        // Writes zero as the count, so Load's loop runs no times on this output.
        StreamHelper.Save(stream, optionalCount);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, this.seqKey);
        if (false == this.userKey.Save(stream)) return false;
        StreamHelper.Save(stream, this.productId);
        StreamHelper.Save(stream, this.itemId);
        StreamHelper.Save(stream, this.nickName);


        return true;
    }


    /// <summary>
    /// Reads in the order Save writes. It returns false at the first failed read, and any fields
    /// already read keep their new values.
    /// </summary>
    public bool Load(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = this.userKey.Load(stream,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.productId,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.itemId,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.nickName,bRequareByteOrder);
        if (false == ret) return false;


        byte nOptionalCount = 0;
        ret = StreamHelper.Load(stream, out nOptionalCount,bRequareByteOrder);
        if (false == ret) return false;

        // Each optional field's header is two bytes, and its low three bits set the skip: 0, 1, 2
        // and 3 skip 1, 2, 4 and 8 bytes. For example, 0x001C & 7 is 4, so a length is read and
        // that many bytes are skipped.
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
                // Only tag 4 has a length before its data. Tags 5 to 7 match nothing, so nothing
                // past their header is skipped.
                int size = 0;
                ret = StreamHelper.Load(stream, out size,bRequareByteOrder);
                if (false == ret) return false;

                StreamHelper.Skip(stream, size);
            }
        }

        return true;
    }

    /// <summary>
    /// Reads only what SaveWithoutOptional writes. Given data from Save, it leaves the count byte
    /// unread in the stream.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream,bool bRequareByteOrder)
    {
        bool ret = StreamHelper.Load(stream, out this.seqKey,bRequareByteOrder);
        if (false == ret) return false;

        ret = this.userKey.Load(stream,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.productId,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.itemId,bRequareByteOrder);
        if (false == ret) return false;

        ret = StreamHelper.Load(stream, out this.nickName,bRequareByteOrder);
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
    /// seqKey goes in before the user key. If the user key fails, seqKey is left in the collection
    /// and none of the three strings are added.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonNumericValue("seqKey", seqKey));

        JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
        if (false == this.userKey.SaveJSON(Json_userKey)) return false;

        Json_root.Add(Json_userKey);
        Json_root.Add(new JsonStringValue("productId", productId));
        Json_root.Add(new JsonStringValue("itemId", itemId));
        Json_root.Add(new JsonStringValue("nickName", nickName));

        return true;
    }
}
}
