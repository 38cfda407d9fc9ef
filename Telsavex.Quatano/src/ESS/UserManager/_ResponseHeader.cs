/*
 * Holds a sequence key and an error code under a fixed message id and name, for binary streams and
 * JSON. Save writes seqKey, then errorCode, then a zero count of optional elements. Load reads
 * them back in the same order and skips any optional elements that the count announces. The
 * WithoutOptional pair writes and reads only the two uints, eight bytes in all.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
public class _ResponseHeader : IDarMsg {

  public static uint msgid_ = 2896972922;
  public static string msgname_ = "ESS::UserManager::_ResponseHeader";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }
  public uint seqKey;
  public uint errorCode;

  public _ResponseHeader() {
    Init();
  }

  public void Init() {
    seqKey = 0u;
    // A new header starts with errorCode 408, while Clear sets 0. The two ways of resetting give
    // different values.
    errorCode = 408u;
  }

  public void Clear() {
    seqKey = 0u;
    errorCode = 0u;
  }

  public IDarMsg NewInstance() {
    return new _ResponseHeader();
  }

  /// <summary>
  /// Two uints plus the count byte give 9 bytes every time. SaveWithoutOptional writes 8.
  /// </summary>
  public int GetLength() {
    var _len_ = 0;
    _len_ += 4;// seqKey
    _len_ += 4;// errorCode
    _len_ += 1;// for optional header
    return _len_;
  }

  public bool Save(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    StreamHelper.Save(stream, errorCode);
    {
byte count = 0;
StreamHelper.Save(stream, count);
}
    return true;
  }

  public bool SaveWithoutOptional(BinaryWriter stream) {
    StreamHelper.Save(stream, seqKey);
    StreamHelper.Save(stream, errorCode);
    return true;
  }

  /// <summary>
  /// A false from any read returns at once. seqKey may already be overwritten when reading
  /// errorCode fails.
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
byte _header_element_count_ = 0;
bool ret = StreamHelper.Load(stream, out _header_element_count_, bRequareByteOrder);
if (!ret) { return false; }

// Reads the count and then one ushort header per element, with the type taken from the low three
// bits. Type 3 skips 8 bytes, and type 4 reads an int length and skips that many. For example,
// header 0x0014 is type 4.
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
  /// Gives seqKey and errorCode as numeric members, and always returns true.
  /// </summary>
  public bool SaveJSON(JsonObjectCollection Json_root) {
    Json_root.Add(new JsonNumericValue("seqKey", seqKey));
    Json_root.Add(new JsonNumericValue("errorCode", errorCode));
    return true;
  }
};// class _ResponseHeader
}
