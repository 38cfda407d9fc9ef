/*
 * Carries a sequence key, a user key and a location string under a fixed message id and name,
 * serialized field by field to a binary stream and to JSON. Save and Load walk the fields in the
 * same order: seqKey, userKey, location, then the count of optional elements. Changing one order
 * without the other shifts every later field. The WithoutOptional variants stop after location, so
 * they only pair with each other.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
public class SetUserLocation_Req : IDarMsg {

  public static uint msgid_ = 4201967467;
  public static string msgname_ = "ESS::UserManager::SetUserLocation_Req";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }
  public uint seqKey;

  /// <summary>
  /// Built inline and never reassigned. Init resets only seqKey and location, while Clear also
  /// empties this key in place.
  /// </summary>
  public UserKey userKey = new UserKey();
  public string location;

  public SetUserLocation_Req() {
    Init();
  }

  public void Init() {
    seqKey = 0u;
    location = "";
  }

  public void Clear() {
    seqKey = 0u;
    userKey.Clear();
    location = "";
  }

  public IDarMsg NewInstance() {
    return new SetUserLocation_Req();
  }

  public int GetLength() {
    var _len_ = 0;
    _len_ += 4;// seqKey
    _len_ += userKey.GetLength();
    // A string costs four bytes plus its encoded length. For location "abc", with an encoder that
    // gives one byte per character, this adds 7. The total is then 4 + userKey length + 7 + 1.
    _len_ += 4 + StreamHelper.defaultEncoder_.GetByteCount(location);
    _len_ += 1;// for optional header
    return _len_;
  }

  public bool Save(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    {
bool ret = userKey.Save(stream);
if (!ret) { return false; }

    }
    StreamHelper.Save(stream, location);
    {
// Always zero here. Load still accepts a non-zero count from a stream.
byte count = 0;
StreamHelper.Save(stream, count);
}
    return true;
  }

  public bool SaveWithoutOptional(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    {
bool ret = userKey.Save(stream);
if (!ret) { return false; }

    }
    StreamHelper.Save(stream, location);
    return true;
  }

  /// <summary>
  /// Returns false at the first failed read. Fields read earlier keep their new values, so a failed
  /// load can leave the object half filled.
  /// </summary>
  public bool Load(BinaryReader stream, bool bRequareByteOrder) {
    {
bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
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

// Each optional element is a ushort header whose low three bits give the size to skip: 1, 2, 4 or
// 8 bytes for types 0 to 3. Type 4 means an int length followed by that many bytes. For example,
// header 0x000C is type 4.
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

  public bool SaveJSON(JsonObjectCollection Json_root) {
    // JSON keys match the field names, and userKey becomes a nested object. If userKey fails,
    // ToString falls back to "{}".
    Json_root.Add(new JsonNumericValue("seqKey", seqKey));
    {
JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
if (!userKey.SaveJSON(Json_userKey)) { return false; }
Json_root.Add(Json_userKey);

    }
    Json_root.Add(new JsonStringValue("location", location));
    return true;
  }
};// class SetUserLocation_Req
}
