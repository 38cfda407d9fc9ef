namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Reply to a remove-tag request, echoing both user keys. Wire order is seqKey, errorCode, userKey,
/// targetUserKey, then the optional-field count byte.
/// </summary>
public class SetUnTagged_Res : IDarMsg {
    /// <summary>
    /// GetMessageId and GetMessageName return these static fields, so every instance reports the
    /// same id and name.
    /// </summary>
    public static uint  msgid_ = 3195431031;
    public static string  msgname_ = "ESS::CALVOBEX::CasinoStar::SetUnTagged_Res";
    public uint  seqKey;
    public uint  errorCode;
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public Telsavex.Quatano.Odin.UserManager.UserKey  userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public Telsavex.Quatano.Odin.UserManager.UserKey  targetUserKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public SetUnTagged_Res(){
        Init();
    }
    public void Init(){
        // Init leaves both keys as their field initialisers built them.
        seqKey = 0;
        // Starts at 408 so an unfilled reply reads as a failure; Clear uses 0 instead.
        errorCode = 408;
    }
    /// <summary>
    /// Resets both keys as well as the numbers, with errorCode left at 0 rather than 408.
    /// </summary>
    public void Clear(){
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
        targetUserKey.Clear();
    }
    public IDarMsg NewInstance(){
        // This goes through the constructor, so the new reply has errorCode 408, not 0. Nothing is
        // copied from this instance.
        return new SetUnTagged_Res();
    }
    public int GetLength(){
        int	length_=0;
        // Example: 8 bytes for seqKey and errorCode before the two keys.
        length_ += sizeof( uint ) + sizeof( uint );
        // With keys of a and b bytes the total is 8 + a + b + 1. That equals Save's output.
        // SaveWithoutOptional writes one byte less.
        length_ += userKey.GetLength();
        length_ += targetUserKey.GetLength();
        // The optional field 
        length_ += 1;
        return length_;
    }
    public bool Save(System.IO.BinaryWriter  stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        bool ret_;
        ret_ = userKey.Save(stream);
        // On false, seqKey and errorCode are already in the stream.
        if (!ret_) return false;
        ret_ = targetUserKey.Save(stream);
        if (!ret_) return false;
        byte num_ = 0;
        // The count is always zero, so a peer's Load reads no option headers.
        StreamHelper.Save(stream, num_);
        return true;
    }
    /// <summary>
    /// Same layout as Save without the count byte; both ends must agree on which form is used.
    /// </summary>
    public bool  SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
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
        // A false return can leave the fields read so far already overwritten.
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = userKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = targetUserKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        // optional field
        byte opnum_;
        ret_ = StreamHelper.Load(stream, out opnum_, bRequareByteOrder);
        // Options are skipped, never stored, so up to 255 unknown options are tolerated.
        if (!ret_) return false;
        for (uint oploop_=0; oploop_<opnum_; oploop_++){
            ushort optionalTag;
            ret_ = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
            if (!ret_) return false;
            // Each option costs its 2-byte tag plus its payload, so a type 3 option takes 10
            // bytes. Types 5 to 7 skip nothing.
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
                // The 4-byte size comes before the payload. A 3-byte payload takes 2 + 4 + 3 = 9
                // bytes in all.
                ret_ = StreamHelper.Load(stream, out size_, bRequareByteOrder);
                if (!ret_) return false;
                StreamHelper.Skip(stream, size_ );
            }
        }
        return true;
    }

    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
    {
        // This reads exactly what SaveWithoutOptional writes. On a stream written by Save it
        // leaves the count byte unread.
        bool ret_ = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = userKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = targetUserKey.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        return true;
    }
    public override string ToString() {
        System.Net.Json.JsonObjectCollection json_ = new System.Net.Json.JsonObjectCollection();
        // Falls back to "{}" if either nested key cannot write its JSON.
        if(!SaveJSON(json_)) return "{}";
        return json_.ToString();
    }
    public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
        // Entries are added in wire order. On false, those already added stay in the caller's
        // collection.
        Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", seqKey));
        Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", errorCode));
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
