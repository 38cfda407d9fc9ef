namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Request to remove a tag between userKey and targetUserKey. Wire order is seqKey, userKey,
/// targetUserKey, then the optional-field count byte.
/// </summary>
public class SetUnTagged_Req : IDarMsg {
    public static uint  msgid_ = 526708495;
    public static string  msgname_ = "ESS::CALVOBEX::CasinoStar::SetUnTagged_Req";
    public uint  seqKey;
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public Telsavex.Quatano.Odin.UserManager.UserKey  userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public Telsavex.Quatano.Odin.UserManager.UserKey  targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public SetUnTagged_Req(){
        Init();
    }
    /// <summary>
    /// Only seqKey is reset here; the two keys start in whatever state their own constructors give
    /// them.
    /// </summary>
    public void Init(){
        seqKey = 0;
    }
    /// <summary>
    /// Also resets both user keys, so a reused message carries no previous users.
    /// </summary>
    public void Clear(){
        seqKey = 0;
        userKey.Clear();
        targetUserKey.Clear();
    }
    public IDarMsg NewInstance(){
        return new SetUnTagged_Req();
    }
    public int GetLength(){
        int	length_=0;
        // Example: 4 bytes of seqKey plus both key lengths plus 1 count byte.
        length_ += sizeof( uint );
        length_ += userKey.GetLength();
        length_ += targetUserKey.GetLength();
        // The optional field 
        length_ += 1;
        return length_;
    }
    public bool Save(System.IO.BinaryWriter  stream)
    {
        StreamHelper.Save(stream, seqKey);
        bool ret_;
        ret_ = userKey.Save(stream);
        if (!ret_) return false;
        ret_ = targetUserKey.Save(stream);
        if (!ret_) return false;
        byte num_ = 0;
        StreamHelper.Save(stream, num_);
        return true;
    }
    /// <summary>
    /// Omits the count byte; a reader must use LoadWithoutOptional or it will read past the
    /// message.
    /// </summary>
    public bool  SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        bool ret_;
        ret_ = userKey.Save(stream);
        if (!ret_) return false;
        ret_ = targetUserKey.Save(stream);
        if (!ret_) return false;
        return true;
    }
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        bool ret_ = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = userKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = targetUserKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        // optional field
        byte opnum_;
        ret_ = StreamHelper.Load(stream, out opnum_, bRequareByteOrder);
        if (!ret_) return false;
        for (uint oploop_=0; oploop_<opnum_; oploop_++){
            ushort optionalTag;
            ret_ = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
            if (!ret_) return false;
            // Only the low 3 bits choose the size; the upper 13 bits are read and ignored.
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
        ret_ = targetUserKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        return true;
    }
    public override string ToString() {
        System.Net.Json.JsonObjectCollection json_ = new System.Net.Json.JsonObjectCollection();
        // Returns "{}" when either key fails to serialise, so a log never shows a half-built
        // object.
        if(!SaveJSON(json_)) return "{}";
        return json_.ToString();
    }
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
        Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
        System.Net.Json.JsonObjectCollection Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
        {bool ret_ = userKey.SaveJSON(Json_userKey);
        if(!ret_) return false;
        Json_root.Add(Json_userKey);}
        System.Net.Json.JsonObjectCollection Json_targetUserKey = new System.Net.Json.JsonObjectCollection("targetUserKey");
        {bool ret_ = targetUserKey.SaveJSON(Json_targetUserKey);
        if(!ret_) return false;
        Json_root.Add(Json_targetUserKey);}
        return true;
    }
};

}
