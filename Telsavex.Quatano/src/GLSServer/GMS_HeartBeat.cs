/*
 * Defines heartbeat, server-status notification, registration request and registration answer
 * messages that all serialize through StreamHelper with the same layout: fixed fields in
 * declaration order, then a one-byte optional count. None of these types writes optional entries,
 * so every Save ends with a zero byte, and every Load reads the count and steps over each entry by
 * the type in the low 3 bits of its key. ServerStatus and ServerStatusEx are nested and write and
 * read themselves, and a false from them makes the outer Save, Load or SaveJSON return false. The
 * registration request and answer both carry a UInt32 seqKey.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.GLSServer
{
/// <summary>
/// Has no fields, so its entire Save output is the single zero count byte.
/// </summary>
public class GMS_HeartBeat : IDarMsg
{
    /// <summary>
    /// The id and name are static, shared by every instance and returned unchanged by GetMessageId
    /// and GetMessageName; being public and not readonly, assigning either changes it for all
    /// instances.
    /// </summary>
    public static uint msgid_ = 3093128728;
    public static string msgname_ = "GLSServer::GMS_HeartBeat";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }

    public GMS_HeartBeat()
    {
        Init();
    }
    /// <summary>
    /// Init and Clear are empty because there are no fields to reset.
    /// </summary>
    public void Init()
    {
    }
    public void Clear()
    {
    }
    
    public IDarMsg NewInstance()
    {
        return new GMS_HeartBeat();
    }
    
    /// <summary>
    /// Returns 1, the count byte Save writes. SaveWithoutOptional writes nothing, so its output is
    /// 0 bytes.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += 1;
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        Byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);
        return true;
    }

    /// <summary>
    /// Writes nothing at all, so its output only suits LoadWithoutOptional, which reads nothing.
    /// </summary>
    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        return true;
    }
    
    /// <summary>
    /// Reads only the count and skips each entry. A count of 0 leaves the loop unused and Load
    /// returns true.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_type_ = 0;
        int _o_skip_ = 0;
    
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
    
            // Types 0 to 3 are fixed widths of 1, 2, 4 and 8 bytes. Type 4 carries an int length
            // first: a stored 13 skips the next 13 bytes.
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
    /// Consumes no bytes and returns true whatever the stream holds.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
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
    /// Adds nothing, so ToString returns the text of an empty JSON object collection.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
    
        return true;
    }
}
/// <summary>
/// Wraps one ServerStatus and adds no fixed or optional fields of its own.
/// </summary>
public class GMS_Notify_Server_Status : IDarMsg
{
    public static uint msgid_ = 1175050244;
    public static string msgname_ = "GLSServer::GMS_Notify_Server_Status";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// Created with the message; Clear calls its Clear instead of replacing it, so references taken
    /// to it remain the live object.
    /// </summary>
    public ServerStatus sv_status = new ServerStatus();

    public GMS_Notify_Server_Status()
    {
        Init();
    }
    public void Init()
    {
    }
    public void Clear()
    {
        sv_status.Clear();
    }
    
    public IDarMsg NewInstance()
    {
        return new GMS_Notify_Server_Status();
    }
    
    /// <summary>
    /// ServerStatus's own length plus 1 for the count byte. A status reporting 20 bytes gives 21.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += sv_status.GetLength();
        length += 1;
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        // If the nested write fails, the method returns before the count byte, so the stream holds
        // only what ServerStatus wrote.
        if(!sv_status.Save(stream))
            return false;
        Byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        if(!sv_status.Save(stream))
            return false;
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_type_ = 0;
        int _o_skip_ = 0;
    
        // The status has to be read before the count because Save writes it first.
        if(!sv_status.Load(stream, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
    
            // This type knows no optional ids, so every entry is skipped by the width its type
            // implies.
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
    /// Reads the status with no count byte after it, matching SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!sv_status.Load(stream, bRequareByteOrder))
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
    /// The status appears as a nested object under "sv_status". If its SaveJSON fails, nothing is
    /// added to the root and ToString returns "{}".
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        JsonObjectCollection Json_sv_status = new JsonObjectCollection("sv_status");
        if (false == sv_status.SaveJSON(Json_sv_status))
            return false;
        Json_root.Add(Json_sv_status);
    
        return true;
    }
}
/// <summary>
/// Has the same shape as GMS_Notify_Server_Status but nests ServerStatusEx, and has its own id and
/// name.
/// </summary>
public class GMS_Notify_Server_StatusEx : IDarMsg
{
    public static uint msgid_ = 1585093687;
    public static string msgname_ = "GLSServer::GMS_Notify_Server_StatusEx";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    /// <summary>
    /// Reset in place by Clear; Init leaves it as the field initializer created it.
    /// </summary>
    public ServerStatusEx sv_status = new ServerStatusEx();

    public GMS_Notify_Server_StatusEx()
    {
        Init();
    }
    public void Init()
    {
    }
    public void Clear()
    {
        sv_status.Clear();
    }
    
    public IDarMsg NewInstance()
    {
        return new GMS_Notify_Server_StatusEx();
    }
    
    /// <summary>
    /// ServerStatusEx's own length plus the 1 count byte Save appends.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += sv_status.GetLength();
        length += 1;
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        // A failed status write returns false before the count byte is written.
        if(!sv_status.Save(stream))
            return false;
        Byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        if(!sv_status.Save(stream))
            return false;
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_type_ = 0;
        int _o_skip_ = 0;
    
        // The status is read first and the count second, mirroring Save; a failure in either
        // returns false.
        if(!sv_status.Load(stream, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
    
            // No ids are recognised here, so the type alone decides how many bytes each entry
            // skips.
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
    /// Reads only the status and expects no count byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!sv_status.Load(stream, bRequareByteOrder))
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
    /// Nests the status under "sv_status"; a failure there means ToString returns "{}".
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
        JsonObjectCollection Json_sv_status = new JsonObjectCollection("sv_status");
        if (false == sv_status.SaveJSON(Json_sv_status))
            return false;
        Json_root.Add(Json_sv_status);
    
        return true;
    }
}
/// <summary>
/// Pairs a UInt32 seqKey with a ServerStatusEx; seqKey comes first on the wire in both Save and
/// SaveWithoutOptional.
/// </summary>
public class GMS_Register_ServerEx_Req : IDarMsg
{
    public static uint msgid_ = 4000079226;
    public static string msgname_ = "GLSServer::GMS_Register_ServerEx_Req";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    public UInt32 seqKey;
    public ServerStatusEx sv_status = new ServerStatusEx();

    public GMS_Register_ServerEx_Req()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
    }
    public void Clear()
    {
        seqKey = 0;
        sv_status.Clear();
    }
    
    public IDarMsg NewInstance()
    {
        return new GMS_Register_ServerEx_Req();
    }
    
    /// <summary>
    /// 4 bytes for seqKey, then the status length, then 1 count byte. A status reporting 40 bytes
    /// gives 45.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += 4;
        length += sv_status.GetLength();
        length += 1;
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        // seqKey is written before the status, so if the status write then fails, the false return
        // leaves those 4 bytes in the stream.
        StreamHelper.Save(stream, seqKey);
        if(!sv_status.Save(stream))
            return false;
        Byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        if(!sv_status.Save(stream))
            return false;
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_type_ = 0;
        int _o_skip_ = 0;
    
        // seqKey, then the status, then the count, in the same order Save writes them; the first
        // failed read returns false.
        if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            return false;
        if(!sv_status.Load(stream, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
    
            // Every entry is skipped by type, since no optional ids are defined for this message.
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
    /// Reads seqKey and the status without a count byte, pairing with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            return false;
        if(!sv_status.Load(stream, bRequareByteOrder))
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
        // seqKey is widened to Int64, so UInt32 values above Int32.MaxValue stay positive in the
        // JSON number.
        Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));
        JsonObjectCollection Json_sv_status = new JsonObjectCollection("sv_status");
        if (false == sv_status.SaveJSON(Json_sv_status))
            return false;
        Json_root.Add(Json_sv_status);
    
        return true;
    }
}
/// <summary>
/// Carries a UInt32 seqKey and an Int32 nLastError as fixed fields, and writes no optional entries.
/// </summary>
public class GMS_Register_Server_Ans : IDarMsg
{
    public static uint msgid_ = 2861886671;
    public static string msgname_ = "GLSServer::GMS_Register_Server_Ans";
    public uint GetMessageId()
    {
        return msgid_;
    }
    public string GetMessageName()
    {
        return msgname_;
    }
    public UInt32 seqKey;
    public Int32 nLastError;

    public GMS_Register_Server_Ans()
    {
        Init();
    }
    public void Init()
    {
        seqKey = 0;
        nLastError = 0;
    }
    public void Clear()
    {
        seqKey = 0;
        nLastError = 0;
    }
    
    public IDarMsg NewInstance()
    {
        return new GMS_Register_Server_Ans();
    }
    
    /// <summary>
    /// 4 for seqKey, 4 for nLastError and 1 for the count byte gives 9. SaveWithoutOptional writes
    /// 8.
    /// </summary>
    public int	GetLength()
    {
        int length = 0;
    
        length += 4;
        length += 4;
        length += 1;
    
        return length;
    }
    
    public bool	Save(BinaryWriter stream)
    {
        // The two fixed fields go first and the zero count byte last, the order Load expects.
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, nLastError);
        Byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);
        return true;
    }

    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, nLastError);
        return true;
    }
    
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
        Byte optionalCount = 0;
        UInt32 _o_i_ = 0;
        UInt16 _o_bitkey_ = 0;
        UInt16 _o_type_ = 0;
        int _o_skip_ = 0;
    
        // A failure at any of the three reads returns false, and fields read before it keep their
        // new values.
        if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out nLastError, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            return false;
    
        for(_o_i_=0; _o_i_ < optionalCount; _o_i_++)
        {
            _o_bitkey_ = 0;
            if(!StreamHelper.Load(stream, out _o_bitkey_, bRequareByteOrder))
                return false;
    
            // The low 3 bits of each key choose the skip width, because no entry is read as a
            // field here.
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
    /// Reads the two fixed fields and no count byte, so it pairs only with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
        if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            return false;
        if(!StreamHelper.Load(stream, out nLastError, bRequareByteOrder))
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
        Json_root.Add(new JsonNumericValue("seqKey", (Int64)seqKey));
        // nLastError goes in as a number directly, while seqKey above is widened to Int64 first.
        Json_root.Add(new JsonNumericValue("nLastError", nLastError));
    
        return true;
    }
}

}
