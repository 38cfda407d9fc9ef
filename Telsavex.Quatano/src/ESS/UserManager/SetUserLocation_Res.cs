/*
 * Carries a sequence key, an error code, a user key and a location string as one message with a
 * fixed id and name. Save and Load handle the fields in this order: seqKey, errorCode, userKey,
 * location, then a count of optional elements. The two methods must keep that order in step. The
 * WithoutOptional variants end after location and write or expect no count byte. SaveJSON emits
 * the same four fields as named JSON members.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
public class SetUserLocation_Res : IDarMsg {

  public static uint msgid_ = 1226936755;
  public static string msgname_ = "ESS::UserManager::SetUserLocation_Res";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }
  public uint seqKey;
  /// <summary>
  /// Written as a 4-byte uint just after seqKey. Its starting value depends on whether the object
  /// came from Init or Clear.
  /// </summary>
  public uint errorCode;

  public UserKey userKey = new UserKey();
  public string location;

  public SetUserLocation_Res() {
    Init();
  }

  public void Init() {
    seqKey = 0u;
    // A new response starts with errorCode 408, but Clear sets it to 0. A cleared object and a new
    // one therefore differ in this field until Load or the caller sets it.
    errorCode = 408u;
    location = "";
  }

  public void Clear() {
    seqKey = 0u;
    errorCode = 0u;
    userKey.Clear();
    location = "";
  }

  public IDarMsg NewInstance() {
    return new SetUserLocation_Res();
  }

  /// <summary>
  /// The fixed part is 4 + 4 + 1 bytes. With location "ab" at one byte per character, the total is
  /// 9 + userKey length + 6.
  /// </summary>
  public int GetLength() {
    var _len_ = 0;
    _len_ += 4;// seqKey
    _len_ += 4;// errorCode
    _len_ += userKey.GetLength();
    _len_ += 4 + StreamHelper.defaultEncoder_.GetByteCount(location);
    _len_ += 1;// for optional header
    return _len_;
  }

  public bool Save(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    StreamHelper.Save(stream, errorCode);
    {
bool ret = userKey.Save(stream);
if (!ret) { return false; }

    }
    StreamHelper.Save(stream, location);
    {
byte count = 0;
// Save never writes optional elements, so this count is always zero.
StreamHelper.Save(stream, count);
}
    return true;
  }

  public bool SaveWithoutOptional(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    StreamHelper.Save(stream, errorCode);
    {
bool ret = userKey.Save(stream);
if (!ret) { return false; }

    }
    StreamHelper.Save(stream, location);
    return true;
  }

  /// <summary>
  /// Any failed read returns false at once. seqKey or errorCode may already hold the new values by
  /// then.
  /// </summary>
  public bool Load(BinaryReader stream, bool bRequareByteOrder) {
    {
bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
bool ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
bool ret = userKey.Load(stream, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
bool ret = StreamHelper.Load(stream, out location, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
byte _header_element_count_ = 0;
bool ret = StreamHelper.Load(stream, out _header_element_count_, bRequareByteOrder);
if (!ret) { return false; }

// Skips up to 255 optional elements. The low three bits of each header set the skip: types 0 to 3
// skip 1, 2, 4 or 8 bytes, and type 4 reads an int length first. For example, header 0x0009 is
// type 1 and skips 2 bytes.
for ( uint _i_ = 0; _i_ < _header_element_count_ ; _i_++ ) {
ushort _header_ = 0;
ret = StreamHelper.Load(stream, out _header_, bRequareByteOrder);
if (!ret) { return false; }
ushort type = (ushort)(_header_ & 7);

if ( 0 == type ) {
  StreamHelper.Skip(stream, 1 );
}
else if ( 1 == type ) {
  StreamHelper.Skip(stream, 2 );
}
else if ( 2 == type ) {
  StreamHelper.Skip(stream, 4 );
}
else if ( 3 == type ) {
  StreamHelper.Skip(stream, 8);
}
else if ( 4 == type ) {// bytes_size
int skip_sz_ = 0;
  ret = StreamHelper.Load(stream, out skip_sz_, bRequareByteOrder);
  if (!ret) { return false; }
  StreamHelper.Skip(stream, skip_sz_); // bytes
}

}
}
    return true;
  }

  public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
    {
bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
bool ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
bool ret = userKey.Load(stream, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
bool ret = StreamHelper.Load(stream, out location, bRequareByteOrder);
if (!ret) { return false; }

    }
    return true;
  }

  public override string ToString() {
    JsonObjectCollection jsonCollection = new JsonObjectCollection();
    if (!SaveJSON(jsonCollection)) {
      return "{}";
    }
    return jsonCollection.ToString();
  }

  /// <summary>
  /// Numbers are written as numeric values and location as a string value. A failure in userKey
  /// returns false before location is added.
  /// </summary>
  public bool SaveJSON(JsonObjectCollection Json_root) {
    Json_root.Add(new JsonNumericValue("seqKey", seqKey));
    Json_root.Add(new JsonNumericValue("errorCode", errorCode));
    {
JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
if (!userKey.SaveJSON(Json_userKey)) { return false; }
Json_root.Add(Json_userKey);

    }
    Json_root.Add(new JsonStringValue("location", location));
    return true;
  }
};// class SetUserLocation_Res
}
