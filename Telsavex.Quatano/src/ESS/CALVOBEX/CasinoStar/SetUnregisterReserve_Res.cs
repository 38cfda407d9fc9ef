namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Reply to a cancel-reservation request. Field order on the wire is seqKey, errorCode, userKey,
/// requestType, result, then one byte counting optional fields; Save, Load and GetLength must keep
/// that order.
/// </summary>
public class SetUnregisterReserve_Res : IDarMsg {
    public static uint  msgid_ = 2757821321;
    public static string  msgname_ = "ESS::CALVOBEX::CasinoStar::SetUnregisterReserve_Res";
    public uint  seqKey;
    public uint  errorCode;
    public int  requestType;
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public Telsavex.Quatano.Odin.UserManager.UserKey  userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
    public Telsavex.Quatano.CALVOBEX.CasinoStar.UnregisterReserveResult  result = new Telsavex.Quatano.CALVOBEX.CasinoStar.UnregisterReserveResult();
    public SetUnregisterReserve_Res(){
        Init();
    }
    public void Init(){
        seqKey = 0;
        // A new reply starts with 408 as its error code, so one sent without being filled in reads
        // as a failure; Clear sets it to 0 instead.
        errorCode = 408;
        requestType = 0;
    }
    /// <summary>
    /// Unlike Init, this also resets the nested userKey and result and leaves errorCode at 0, not
    /// 408.
    /// </summary>
    public void Clear(){
        seqKey = 0;
        errorCode = 0;
        userKey.Clear();
        requestType = 0;
        result.Clear();
    }
    public IDarMsg NewInstance(){
        return new SetUnregisterReserve_Res();
    }
    public int GetLength(){
        int	length_=0;
        // Example: seqKey and errorCode are 4 bytes each, so 8 bytes come before userKey.
        length_ += sizeof( uint ) + sizeof( uint );
        length_ += userKey.GetLength();
        length_ += sizeof( int );
        length_ += result.GetLength();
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
        if (!ret_) return false;
        StreamHelper.Save(stream, requestType);
        ret_ = result.Save(stream);
        if (!ret_) return false;
        byte num_ = 0;
        StreamHelper.Save(stream, num_);
        return true;
    }
    /// <summary>
    /// Writes the same bytes as Save minus the trailing count byte, so the peer must read it with
    /// LoadWithoutOptional.
    /// </summary>
    public bool  SaveWithoutOptional(System.IO.BinaryWriter stream)
    {
        StreamHelper.Save(stream, seqKey);
        StreamHelper.Save(stream, errorCode);
        bool ret_;
        ret_ = userKey.Save(stream);
        if (!ret_) return false;
        StreamHelper.Save(stream, requestType);
        ret_ = result.Save(stream);
        if (!ret_) return false;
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
        ret_ = StreamHelper.Load(stream, out requestType, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = result.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        // optional field
        byte opnum_;
        ret_ = StreamHelper.Load(stream, out opnum_, bRequareByteOrder);
        if (!ret_) return false;
        for (uint oploop_=0; oploop_<opnum_; oploop_++){
            ushort optionalTag;
            ret_ = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
            if (!ret_) return false;
            // Header values 5 to 7 skip no payload, so the next header is read straight after this
            // one.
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
        ret_ = StreamHelper.Load(stream, out requestType, bRequareByteOrder);
        if (!ret_) return false;
        ret_ = result.Load(stream, bRequareByteOrder);
        if (!ret_) return false;
        return true;
    }
    public override string ToString() {
        System.Net.Json.JsonObjectCollection json_ = new System.Net.Json.JsonObjectCollection();
        // If a nested key fails to render, the whole message shows as "{}" rather than partial
        // JSON.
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
        Json_root.Add(new System.Net.Json.JsonNumericValue("requestType", requestType));
        System.Net.Json.JsonObjectCollection Json_result = new System.Net.Json.JsonObjectCollection("result");
        {bool ret_ = result.SaveJSON(Json_result);
        if(!ret_) return false;
        Json_root.Add(Json_result);}
        return true;
    }
};

}
