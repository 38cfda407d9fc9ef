namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Request to store one user setting. Wire order is seqKey, userKey, configKey, value, then the
/// optional-field count byte.
/// </summary>
public class SetUserConfigEntry_Req : IDarMsg {
    public static uint  msgid_ = 2001722347;
    public static string  msgname_ = "ESS::CALVOBEX::CasinoStar::SetUserConfigEntry_Req";
    public uint  seqKey;
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public Telsavex.Quatano.Odin.UserManager.UserKey  userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public string  configKey;
    public string  value;
    public SetUserConfigEntry_Req(){
        Init();
    }
    public void Init(){
        seqKey = 0;
        // Strings start empty, not null, so GetLength and Save can encode them straight away.
        configKey = "";
        value = "";
    }
    public void Clear(){
        seqKey = 0;
        userKey.Clear();
        configKey = "";
        value = "";
    }
    public IDarMsg NewInstance(){
        return new SetUserConfigEntry_Req();
    }
    public int GetLength(){
        int	length_=0;
        length_ += sizeof( uint );
        length_ += userKey.GetLength();
        // Each string is written as a 4-byte length followed by its encoded bytes. Example:
        // configKey "ab" under a one-byte-per-character encoding adds 4 + 2 = 6 bytes.
        length_ += sizeof( uint );
        // Counts encoded bytes, not characters, so multibyte text makes this larger than the
        // string's Length.
        length_ += StreamHelper.defaultEncoder_.GetByteCount(configKey);
        length_ += sizeof( uint );
        length_ += StreamHelper.defaultEncoder_.GetByteCount(value);
        // The optional field 
        length_ += 1;
        return length_;
    }
    public bool Save(System.IO.BinaryWriter  stream)
    {
        StreamHelper.Save(stream, seqKey);
        if (!userKey.Save(stream)) return false;
        // GetLength assumes the same encoder and length prefix used here; changing one means
        // changing both.
        StreamHelper.Save(stream, configKey);
        StreamHelper.Save(stream, value);
        byte num_ = 0;
        StreamHelper.Save(stream, num_);
        return true;
    }
    /// <summary>
    /// Leaves out the count byte; pair it only with LoadWithoutOptional.
    /// </summary>
    public bool  SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        if (!userKey.Save(stream)) return false;
        StreamHelper.Save(stream, configKey);
        StreamHelper.Save(stream, value);
        return true;
    }
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        bool ret_ = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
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
        // Gives "{}" if userKey fails to serialise; the two strings alone cannot cause a failure
        // here.
        if(!SaveJSON(json_)) return "{}";
        return json_.ToString();
    }
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
        Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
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
