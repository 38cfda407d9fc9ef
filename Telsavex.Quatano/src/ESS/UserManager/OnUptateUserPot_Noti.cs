/*
 * Packages a notiInfo payload as a message with its own fixed id and name, for binary streams and
 * JSON text. Save writes the payload and then a single zero byte that counts optional elements.
 * Load reads the payload, reads that count, and skips each optional element according to the type
 * in its header. The WithoutOptional pair has no count byte, so streams from Save and
 * SaveWithoutOptional are not interchangeable.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.UserManager {
public class OnUptateUserPot_Noti : IDarMsg {

  public static uint msgid_ = 1325561567;
  public static string msgname_ = "ESS::UserManager::OnUptateUserPot_Noti";
  public uint GetMessageId() { return msgid_; }
  public string GetMessageName() { return msgname_; }

  /// <summary>
  /// Holds all of the message's data. Init has nothing to reset, because this field is built at
  /// construction.
  /// </summary>
  public UpdatePotNotiInfo notiInfo = new UpdatePotNotiInfo();

  public OnUptateUserPot_Noti() {
    Init();
  }

  public void Init() {
  }

  public void Clear() {
    notiInfo.Clear();
  }

  public IDarMsg NewInstance() {
    return new OnUptateUserPot_Noti();
  }

  /// <summary>
  /// Payload length plus one. This matches Save exactly, but not SaveWithoutOptional.
  /// </summary>
  public int GetLength() {
    var _len_ = 0;
    _len_ += notiInfo.GetLength();
    _len_ += 1;// for optional header
    return _len_;
  }

  public bool Save(BinaryWriter stream) {
    {
bool ret = notiInfo.Save(stream);
if (!ret) { return false; }

    }
    {
byte count = 0;
StreamHelper.Save(stream, count);
}
    return true;
  }

  public bool SaveWithoutOptional(BinaryWriter stream) {
    {
bool ret = notiInfo.Save(stream);
if (!ret) { return false; }

    }
    return true;
  }

  public bool Load(BinaryReader stream, bool bRequareByteOrder) {
    {
bool ret = notiInfo.Load(stream, bRequareByteOrder);
if (!ret) { return false; }

    }
    {
byte _header_element_count_ = 0;
bool ret = StreamHelper.Load(stream, out _header_element_count_, bRequareByteOrder);
if (!ret) { return false; }

// Reads up to 255 headers. Header & 7 picks the element size: 0 skips 1 byte, 1 skips 2, 2 skips
// 4, 3 skips 8, and 4 reads an int and skips that many bytes. So header 0x0021 is type 1 and skips
// 2 bytes.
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
bool ret = notiInfo.Load(stream, bRequareByteOrder);
if (!ret) { return false; }

    }
    return true;
  }

  /// <summary>
  /// Builds a JSON object holding a nested "notiInfo". If the payload cannot write itself, it
  /// returns "{}" instead.
  /// </summary>
  public override string ToString() {
    JsonObjectCollection jsonCollection = new JsonObjectCollection();
    if (!SaveJSON(jsonCollection)) {
      return "{}";
    }
    return jsonCollection.ToString();
  }

  public bool SaveJSON(JsonObjectCollection Json_root) {
    {
JsonObjectCollection Json_notiInfo = new JsonObjectCollection("notiInfo");
if (!notiInfo.SaveJSON(Json_notiInfo)) { return false; }
Json_root.Add(Json_notiInfo);

    }
    return true;
  }
};// class OnUptateUserPot_Noti
}
