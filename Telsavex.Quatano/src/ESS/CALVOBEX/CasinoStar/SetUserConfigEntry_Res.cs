namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Reply to a store-setting request, echoing the key and value. Wire order is seqKey, errorCode,
/// userKey, configKey, value, then the optional-field count byte.
/// </summary>
public class SetUserConfigEntry_Res : IDarMsg {
    public static uint  msgid_ = 671576915;
    public static string  msgname_ = "ESS::CALVOBEX::CasinoStar::SetUserConfigEntry_Res";
    public uint  seqKey;
    public uint  errorCode;
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public Telsavex.Quatano.Odin.UserManager.UserKey  userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public string  configKey;
    public string  value;
    public SetUserConfigEntry_Res(){
        Init();
    }
    public void Init(){
        seqKey = 0;
        // A fresh reply defaults to 408 so an unfilled one reads as a failure; Clear resets it to
        // 0.
        errorCode = 408;
        configKey = "";
        value = "";
    }
    public void Clear(){
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
        configKey = "";
        value = "";
    }
    public IDarMsg NewInstance(){
        return new SetUserConfigEntry_Res();
    }
    public int GetLength(){
        int	length_=0;
        // Example: with empty strings the size is 8 + userKey length + 4 + 4 + 1 bytes.
        length_ += sizeof( uint ) + sizeof( uint );
        length_ += userKey.GetLength();
        length_ += sizeof( uint );
        length_ += StreamHelper.defaultEncoder_.GetByteCount(configKey);
        length_ += sizeof( uint );
        // Byte count under the same encoder Save uses, so non-ASCII text takes more bytes than
        // characters.
        length_ += StreamHelper.defaultEncoder_.GetByteCount(value);
        // The optional field 
        length_ += 1;
        return length_;
    }
    public bool Save(System.IO.BinaryWriter  stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        if (!userKey.Save(stream)) return false;
        StreamHelper.Save(stream, configKey);
        StreamHelper.Save(stream, value);
        byte num_ = 0;
        StreamHelper.Save(stream, num_);
        return true;
    }
    /// <summary>
    /// Omits the trailing count byte; mixing this with Load makes the reader take the next
    /// message's first byte as that count.
    /// </summary>
    public bool  SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        if (!userKey.Save(stream)) return false;
        StreamHelper.Save(stream, configKey);
        StreamHelper.Save(stream, value);
        return true;
    }
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        bool ret_ = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = userKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out configKey, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out value, bRequareByteOrder);
        if (!ret_) return false;
        // optional field
        byte opnum_;
        ret_ = StreamHelper.Load(stream, out opnum_, bRequareByteOrder);
        if (!ret_) return false;
        for (uint oploop_=0; oploop_<opnum_; oploop_++){
            ushort optionalTag;
            ret_ = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
            if (!ret_) return false;
            ushort wireType = (ushort)(optionalTag & 7);
            if (0 == wireType ){
                StreamHelper.Skip(stream, 1);
            }
            else if (1 == wireType ){
                StreamHelper.Skip(stream, 2);
            }
            else if (2 == wireType ){
                StreamHelper.Skip(stream, 4);
            }
            else if (3 == wireType ){
                StreamHelper.Skip(stream, 8);
            }
            else if (4 == wireType ){
                int size_;
                ret_ = StreamHelper.Load(stream, out size_, bRequareByteOrder);
                if (!ret_) return false;
                StreamHelper.Skip(stream, size_ );
            }
        }
        return true;
    }

    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        bool ret_ = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = userKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out configKey, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out value, bRequareByteOrder);
        if (!ret_) return false;
        return true;
    }
    public override string ToString() {
        System.Net.Json.JsonObjectCollection json_ = new System.Net.Json.JsonObjectCollection();
        // Returns "{}" rather than partial output when userKey cannot be written.
        if(!SaveJSON(json_)) return "{}";
        return json_.ToString();
    }
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
        Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
        System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
        {bool ret_ = userKey.SaveJSON(Json_userKey);
        if(!ret_) return false;
        Json_root.Add(Json_userKey);}
        Json_root.Add(new System.Net.Json.JsonStringValue("configKey", configKey));
        Json_root.Add(new System.Net.Json.JsonStringValue("value", value));
        return true;
    }
};

}
