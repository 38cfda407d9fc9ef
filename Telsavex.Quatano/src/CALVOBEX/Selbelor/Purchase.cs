/*
 * Defines three message types that write their fields through StreamHelper to a BinaryWriter in a
 * fixed order and read them back from a BinaryReader in the same order, and that render themselves
 * as JSON for ToString. After the fixed fields, Save writes a one-byte count of optional entries.
 * Each entry starts with a UInt16 key: the bits above the low 3 give an id and the low 3 bits give
 * a type, and Load uses the type to step over entries it does not recognise. SaveWithoutOptional
 * and LoadWithoutOptional leave out the count and the entries, so they only pair with each other.
 * PurchaseReward nests an AvatarInfo, which writes and reads itself before chargeMoney.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
/// <summary>
/// Carries an AvatarInfo and a 64-bit chargeMoney, and defines no optional ids, so Save writes a
/// zero count and Load skips every entry it finds.
/// </summary>
public class PurchaseReward : IDarMsg
{
    /// <summary>
    /// The id and name are static, so every instance shares them and GetMessageId and
    /// GetMessageName return them unchanged; because they are public and not readonly, assigning
    /// either one changes it for all instances.
    /// </summary>
    public static uint msgid_ = 2407808785;
    public static string msgname_ = "CALVOBEX::Selbelor::PurchaseReward";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// Created once with the message and reused: Clear resets it in place instead of replacing it,
    /// and Init does not touch it.
    /// </summary>
    public AvatarInfo avatarInfo = new AvatarInfo();
    public Int64 chargeMoney;

    public PurchaseReward()
    {
        Init();
    }
    /// <summary>
    /// Init only zeroes chargeMoney, while Clear also resets the nested avatarInfo, so Init alone
    /// does not empty a reused message.
    /// </summary>
    public void Init()
    {
        chargeMoney = 0;
    }
    public void Clear()
    {
        avatarInfo.Clear();
        chargeMoney = 0;
    }
    
    public IDarMsg NewInstance()
    {
        return new PurchaseReward();
    }
    
    /// <summary>
    /// Counts the bytes Save produces: AvatarInfo's own length, 8 for chargeMoney and 1 for the
    /// optional count byte. SaveWithoutOptional writes one byte fewer than this.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += avatarInfo.GetLength();
        length += 8;
        length += 1;
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        // If the nested write fails, the method returns before chargeMoney is written, and
        // whatever AvatarInfo already wrote stays in the stream.
        if(!avatarInfo.Save(stream))
            return false;
        StreamHelper.Save(stream, chargeMoney);
        // No optional entries follow, but Load reads this byte unconditionally, so it has to be
        // written anyway.
        Byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        if(!avatarInfo.Save(stream))
            return false;
        StreamHelper.Save(stream, chargeMoney);
        return true;
    }
    
    /// <summary>
    /// Reads in the order Save writes and passes bRequareByteOrder unchanged to every StreamHelper
    /// and nested load. It returns false at the first failed read, and any fields read before that
    /// point keep their new values.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_type_ = 0;
        int _o_skip_ = 0;
    
        if(!avatarInfo.Load(stream, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        // Each entry is stepped over by its type: types 0 to 3 skip 1, 2, 4 or 8 bytes, and type 4
        // reads an int length and then skips that many bytes. The count is a Byte, so the loop
        // walks at most 255 entries.
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
    
            // Only the low 3 bits are examined here. For the key 0xF1A4 that UserKey writes, they
            // are 4, the length-prefixed form.
            _o_type_ = (UInt16)((int)_o_bitkey_ & (int)7);
            if((int)_o_type_ == 0)
            {
                StreamHelper.Skip(stream, 1);
                continue;
            }
            if((int)_o_type_ == 1)
            {
                StreamHelper.Skip(stream, 2);
                continue;
            }
            if((int)_o_type_ == 2)
            {
                StreamHelper.Skip(stream, 4);
                continue;
            }
            if((int)_o_type_ == 3)
            {
                StreamHelper.Skip(stream, 8);
                continue;
            }
            if((int)_o_type_ == 4)
            {
                _o_skip_ = 0;
                if(!StreamHelper.Load(stream, out _o_skip_, bRequareByteOrder))
                    return false;
                StreamHelper.Skip(stream, _o_skip_);
                continue;
            }
        }
    
        return true;
    }
    
    /// <summary>
    /// Reads only the fixed fields and expects no count byte. Use it only on bytes from
    /// SaveWithoutOptional, otherwise the count byte is left in the stream for the next read.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!avatarInfo.Load(stream, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out chargeMoney, bRequareByteOrder))
            return false;
    
        return true;
    }
    
    override public string ToString()
    {    
        // make json root
        JsonObjectCollection json = new JsonObjectCollection();
        if (false == SaveJSON(json))
            return "{}";
    
        return json.ToString();
    }
    
    /// <summary>
    /// chargeMoney is written as a JSON string produced by ToString, not as a number. If
    /// AvatarInfo's SaveJSON fails, nothing is added to the root and ToString returns "{}".
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        JsonObjectCollection Json_avatarInfo = new JsonObjectCollection("avatarInfo");
        if (false == avatarInfo.SaveJSON(Json_avatarInfo))
            return false;
        Json_root.Add(Json_avatarInfo);
        Json_root.Add(new JsonStringValue("chargeMoney", chargeMoney.ToString()));
    
        return true;
    }
}
/// <summary>
/// uid is a fixed field, while clientIP travels only as optional entry 7732, so SaveWithoutOptional
/// leaves clientIP out entirely.
/// </summary>
public class UserKey : IDarMsg
{
    public static uint msgid_ = 885509602;
    public static string msgname_ = "CALVOBEX::Selbelor::UserKey";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    public Int64 uid;
    public string clientIP;

    public UserKey()
    {
        Init();
    }
    public void Init()
    {
        uid = 0;
        clientIP = "";
    }
    public void Clear()
    {
        uid = 0;
        clientIP = "";
    }
    
    public IDarMsg NewInstance()
    {
        return new UserKey();
    }
    
    /// <summary>
    /// Adds 8 for uid, 1 for the count byte, 2 for the key and 4 for the entry length, then the
    /// string as 4 bytes plus its encoded byte count. A clientIP of 9 encoded bytes gives
    /// 8+1+2+4+4+9 = 28.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += 8;
        length += 1;
        length += 2;
        length += 4;
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(clientIP);
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, uid);
        Byte optionalCount = 0x1;
    
        StreamHelper.Save(stream, optionalCount);
        // 0xF1A4 >> 3 = 7732 and 0xF1A4 & 7 = 4, so this key matches the clientIP case in Load and
        // the length-prefixed type that other readers skip.
        UInt16 _o_bitkey_ = 0xF1A4;
    
        StreamHelper.Save(stream, _o_bitkey_);
        // The entry length covers the 4 bytes GetLength counts ahead of the string plus the
        // string's bytes, so a reader taking the type-4 path skips exactly the string. A 9-byte
        // clientIP stores 13.
        UInt32 _o_bitlen_ = (UInt32)(StreamHelper.defaultEncoder_.GetByteCount(clientIP) + 4);
    
        StreamHelper.Save(stream, _o_bitlen_);
        StreamHelper.Save(stream, clientIP);
    
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, uid);
    
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_id_ = 0;
        UInt16 _o_type_ = 0;
        UInt32 _o_bitlen_ = 0;
        int _o_skip_ = 0;
    
        if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        // If no clientIP entry arrives, clientIP keeps the value it had before Load, so a reused
        // instance keeps the old value unless Clear ran first.
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
            // A recognised id is read as its field. Any other id falls through to the skip-by-type
            // steps below, which is how entries added by a newer writer are passed over.
            _o_id_ = (UInt16)(_o_bitkey_ >> 3);
            _o_type_ = (UInt16)((int)_o_bitkey_ & (int)7);
            switch(_o_id_)
            {
                case 7732: // clientIP
                {
                    _o_bitlen_ = 0;
                    // The stored entry length is read to advance the stream; clientIP is then read
                    // in its own string format.
                    if(!StreamHelper.Load(stream, out _o_bitlen_, bRequareByteOrder))
                        return false;
                    if(!StreamHelper.Load(stream, out clientIP, bRequareByteOrder))
                        return false;
                    continue;
                }
            }
            if((int)_o_type_ == 0)
            {
                StreamHelper.Skip(stream, 1);
                continue;
            }
            if((int)_o_type_ == 1)
            {
                StreamHelper.Skip(stream, 2);
                continue;
            }
            if((int)_o_type_ == 2)
            {
                StreamHelper.Skip(stream, 4);
                continue;
            }
            if((int)_o_type_ == 3)
            {
                StreamHelper.Skip(stream, 8);
                continue;
            }
            if((int)_o_type_ == 4)
            {
                _o_skip_ = 0;
                if(!StreamHelper.Load(stream, out _o_skip_, bRequareByteOrder))
                    return false;
                StreamHelper.Skip(stream, _o_skip_);
                continue;
            }
        }
    
        return true;
    }
    
    /// <summary>
    /// Reads uid only and leaves clientIP unchanged.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
            return false;
    
        return true;
    }
    
    override public string ToString()
    {    
        // make json root
        JsonObjectCollection json = new JsonObjectCollection();
        if (false == SaveJSON(json))
            return "{}";
    
        return json.ToString();
    }
    
    /// <summary>
    /// uid is emitted as a JSON string made by ToString, not as a number.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("uid", uid.ToString()));
        Json_root.Add(new JsonStringValue("clientIP", clientIP));
    
        return true;
    }
}
/// <summary>
/// Has the same layout as UserKey, with a suid string between uid and the count byte. clientIP uses
/// the same key 0xF1A4 and id 7732.
/// </summary>
public class UserKeyEx : IDarMsg
{
    public static uint msgid_ = 1974649031;
    public static string msgname_ = "CALVOBEX::Selbelor::UserKeyEx";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    public Int64 uid;
    public string suid;
    public string clientIP;

    public UserKeyEx()
    {
        Init();
    }
    public void Init()
    {
        uid = 0;
        suid = "";
        clientIP = "";
    }
    public void Clear()
    {
        uid = 0;
        suid = "";
        clientIP = "";
    }
    
    public IDarMsg NewInstance()
    {
        return new UserKeyEx();
    }
    
    /// <summary>
    /// Differs from UserKey's length only by 4 plus suid's encoded byte count. A 5-byte suid
    /// therefore adds 9.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += 8;
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(suid);
        length += 1;
        length += 2;
        length += 4;
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(clientIP);
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, suid);
        Byte optionalCount = 0x1;
    
        StreamHelper.Save(stream, optionalCount);
        UInt16 _o_bitkey_ = 0xF1A4;
    
        StreamHelper.Save(stream, _o_bitkey_);
        UInt32 _o_bitlen_ = (UInt32)(StreamHelper.defaultEncoder_.GetByteCount(clientIP) + 4);
    
        StreamHelper.Save(stream, _o_bitlen_);
        StreamHelper.Save(stream, clientIP);
    
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, uid);
        StreamHelper.Save(stream, suid);
    
        return true;
    }
    
    /// <summary>
    /// suid comes before the count byte because Save writes it there. Reading the count first would
    /// misread the string prefix.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_id_ = 0;
        UInt16 _o_type_ = 0;
        UInt32 _o_bitlen_ = 0;
        int _o_skip_ = 0;
    
        if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out suid, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
            _o_id_ = (UInt16)(_o_bitkey_ >> 3);
            _o_type_ = (UInt16)((int)_o_bitkey_ & (int)7);
            switch(_o_id_)
            {
                case 7732: // clientIP
                {
                    _o_bitlen_ = 0;
                    if(!StreamHelper.Load(stream, out _o_bitlen_, bRequareByteOrder))
                        return false;
                    if(!StreamHelper.Load(stream, out clientIP, bRequareByteOrder))
                        return false;
                    continue;
                }
            }
            if((int)_o_type_ == 0)
            {
                StreamHelper.Skip(stream, 1);
                continue;
            }
            if((int)_o_type_ == 1)
            {
                StreamHelper.Skip(stream, 2);
                continue;
            }
            if((int)_o_type_ == 2)
            {
                StreamHelper.Skip(stream, 4);
                continue;
            }
            if((int)_o_type_ == 3)
            {
                StreamHelper.Skip(stream, 8);
                continue;
            }
            if((int)_o_type_ == 4)
            {
                _o_skip_ = 0;
                if(!StreamHelper.Load(stream, out _o_skip_, bRequareByteOrder))
                    return false;
                StreamHelper.Skip(stream, _o_skip_);
                continue;
            }
        }
    
        return true;
    }
    
    /// <summary>
    /// Reads uid and suid but no count byte, leaving clientIP as it was.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out suid, bRequareByteOrder))
            return false;
    
        return true;
    }
    
    override public string ToString()
    {    
        // make json root
        JsonObjectCollection json = new JsonObjectCollection();
        if (false == SaveJSON(json))
            return "{}";
    
        return json.ToString();
    }
    
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        Json_root.Add(new JsonStringValue("uid", uid.ToString()));
        Json_root.Add(new JsonStringValue("suid", suid));
        Json_root.Add(new JsonStringValue("clientIP", clientIP));
    
        return true;
    }
}

}
