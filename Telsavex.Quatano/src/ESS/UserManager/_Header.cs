/*
 * Holds just a sequence key under a fixed message id and name. Save writes the key and a zero
 * count of optional elements. Load reads the key, then the count, and skips each optional element
 * by the size its header type gives. The WithoutOptional methods handle only the 4-byte key, so
 * they pair only with each other.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
public class _Header : IDarMsg {

  public static uint msgid_ = 3129116101;
  public static string msgname_ = "ESS::UserManager::_Header";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }
  public uint seqKey;

  public _Header() {
    Init();
  }

  public void Init() {
    seqKey = 0u;
  }

  public void Clear() {
    seqKey = 0u;
  }

  public IDarMsg NewInstance() {
    return new _Header();
  }

  /// <summary>
  /// 4 bytes for seqKey plus the count byte, so always 5. SaveWithoutOptional writes only 4.
  /// </summary>
  public int GetLength() {
    var _len_ = 0;
    _len_ += 4;// seqKey
    _len_ += 1;// for optional header
    return _len_;
  }

  public bool Save(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    {
byte count = 0;
StreamHelper.Save(stream, count);
}
    return true;
  }

  public bool SaveWithoutOptional(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    return true;
  }

  public bool Load(BinaryReader stream, bool bRequareByteOrder) {
    {
bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
byte _header_element_count_ = 0;
bool ret = StreamHelper.Load(stream, out _header_element_count_, bRequareByteOrder);
if (!ret) { return false; }

// At most 255 elements, because the count is a byte. Header & 7 gives the type: 0 to 3 skip 1, 2,
// 4 or 8 bytes, and 4 reads an int length and skips that many. For example, header 0x0002 skips 4
// bytes.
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
    return true;
  }

  /// <summary>
  /// Gives {"seqKey": n}. The "{}" fallback cannot happen here, because SaveJSON always succeeds.
  /// </summary>
  public override string ToString() {
    JsonObjectCollection jsonCollection = new JsonObjectCollection();
    if (!SaveJSON(jsonCollection)) {
      return "{}";
    }
    return jsonCollection.ToString();
  }

  public bool SaveJSON(JsonObjectCollection Json_root) {
    Json_root.Add(new JsonNumericValue("seqKey", seqKey));
    return true;
  }
};// class _Header
}
