/*
 * Defines messages for user configuration entries and vCards, each implementing IDarMsg so callers
 * can identify it by a numeric id and name, size it, write it to a BinaryWriter, read it back from
 * a BinaryReader and render it as JSON. Scalar messages write their fields in declaration order
 * through StreamHelper, followed by a one-byte count of trailing optional fields. List messages
 * write an int element count, then each element's own Save output, then the same trailer byte.
 * Load reads in that order and steps over trailing optional fields by type category. The
 * WithoutOptional variants drop the trailer byte on both sides, so writer and reader must use the
 * same variant.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Shiva.MS.Info {
  /// <summary>
  /// Pairs a string configName with an int configValue; Init makes them an empty string and zero.
  /// </summary>
  public class UserConfigInfoEx : IDarMsg {
    /// <summary>
    /// GetMessageId returns this id and GetMessageName returns msgname_, so callers holding only an
    /// IDarMsg can tell which concrete message they have.
    /// </summary>
    public static uint msgid_ = 2199894963U;
    public static string msgname_ = "Shiva::MS::Info::UserConfigInfoEx";
    public string configName;
    public int configValue;
    public UInt32 GetMessageId() {
      return msgid_;
    }
    
    public string GetMessageName() {
      return msgname_;
    }
    
    /// <summary>
    /// Calling Init here means a new instance never holds null strings, so GetLength and Save can
    /// run on it right away.
    /// </summary>
    public UserConfigInfoEx() {
      this.Init();
    }
    public void Init() {
      this.configName = ("");
      this.configValue = (0);
    }
    /// <summary>
    /// Resets the same values as Init, so a reused instance matches a freshly constructed one.
    /// </summary>
    public void Clear() {
      this.configName = ("");
      this.configValue = (0);
    }
    /// <summary>
    /// Returns an empty object of the same type, letting code that holds only an IDarMsg create a
    /// target to Load into.
    /// </summary>
    public IDarMsg NewInstance() {
      return new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx();
    }
    /// <summary>
    /// Adds 4 bytes ahead of the string's encoded bytes, 4 for the int and 1 for the trailer; if
    /// the encoder gives 3 bytes for configName the result is 4+3+4+1=12.
    /// </summary>
    public int GetLength() {
      int length = 0;
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.configName);
      length += 4;
      // This byte is the optional-field count that Save appends; SaveWithoutOptional output is one
      // byte shorter than this total.
      length += 1;
      return length;
    }
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, this.configName);
      StreamHelper.Save(stream, this.configValue);
      // Writing a count of zero tells Load that no optional fields follow the fixed fields.
      byte __numFields = ((byte)(0));
      StreamHelper.Save(stream, __numFields);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, this.configName);
      StreamHelper.Save(stream, this.configValue);
      return true;
    }
    /// <summary>
    /// Reads configName, configValue and the trailer in the order Save writes them, passing
    /// bRequareByteOrder to every StreamHelper read; on the first failed read it returns false, and
    /// fields already read stay overwritten.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      if (false == StreamHelper.Load(stream, out this.configName, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.configValue, bRequareByteOrder)) { return false; }
      byte __numFields = ((byte)(0));
      if (false == StreamHelper.Load(stream, out __numFields, bRequareByteOrder)) { return false; }
      // Each optional field starts with a UInt16 type code, and only its low three bits are used
      // to pick how many bytes to skip, so fields this type does not know are passed over rather
      // than rejected.
      for (uint __indexField = ((uint)(0)); (__indexField < __numFields); __indexField = (__indexField + 1)) {
        UInt16 __fieldType = ((UInt16)(0));
        if (false == StreamHelper.Load(stream, out __fieldType, bRequareByteOrder)) { return false; }
        // Category 0 skips 1 byte, 1 skips 2, 2 skips 4 and 3 skips 8; for example a type code of
        // 18 gives 18 & 7 = 2, so 4 bytes are skipped.
        UInt16 __fieldTypeCategory = ((UInt16)((__fieldType & ((UInt16)(7)))));
        if ((0 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(byte) * 1));
        }
        else if ((1 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(short) * 1));
        }
        else if ((2 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(int) * 1));
        }
        else if ((3 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(long) * 1));
        }
        else if ((4 == __fieldTypeCategory)) {
          // Category 4 is variable length: an int length is read first, then that many bytes are
          // skipped.
          int __fieldLength = 0;
          if (false == StreamHelper.Load(stream, out __fieldLength, bRequareByteOrder)) { return false; }
          StreamHelper.Skip(stream, __fieldLength);
        }
      }
      return true;
    }
    
    /// <summary>
    /// Reads only the two fixed fields and no trailer byte, pairing with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      if (false == StreamHelper.Load(stream, out this.configName, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.configValue, bRequareByteOrder)) { return false; }
      return true;
    }
    
    /// <summary>
    /// Builds the JSON form through SaveJSON and falls back to "{}" if SaveJSON reports failure.
    /// </summary>
    public override string ToString() {
      JsonObjectCollection __Json_root = new JsonObjectCollection();
      if (false == this.SaveJSON(__Json_root)) {
        return "{}";
      }
      
      return __Json_root.ToString();
    }
    
    /// <summary>
    /// Adds one JSON member per field under the field's own name, with configValue as a number
    /// rather than a string.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonStringValue("configName", this.configName));
      Json_root.Add(new JsonNumericValue("configValue", this.configValue));
      return true;
    }
  }
  
  /// <summary>
  /// Holds a list of UserConfigInfo elements and writes them as a count followed by each element's
  /// own encoding.
  /// </summary>
  public class UserConfigInfoList : IDarMsg {
    public static uint msgid_ = 3946246682U;
    public static string msgname_ = "Shiva::MS::Info::UserConfigInfoList";
    public UInt32 GetMessageId() {
      return msgid_;
    }
    
    public string GetMessageName() {
      return msgname_;
    }
    
    /// <summary>
    /// The list is created by its field initializer, so Init has nothing to set and Clear only
    /// empties it.
    /// </summary>
    public System.Collections.Generic.List<UserConfigInfo> configs = new System.Collections.Generic.List<UserConfigInfo>();
    public UserConfigInfoList() {
      this.Init();
    }
    public void Init() {
    }
    public void Clear() {
      this.configs.Clear();
    }
    public IDarMsg NewInstance() {
      return new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoList();
    }
    /// <summary>
    /// Sums 4 bytes for the count, each element's GetLength and 1 trailer byte; two elements of 12
    /// and 20 bytes give 4+12+20+1=37, and an empty list gives 5.
    /// </summary>
    public int GetLength() {
      int length = 0;
      {
        length += 4;
        for (int __Id = 0; (__Id < this.configs.Count); __Id = (__Id + 1)) {
          length += this.configs[__Id].GetLength();
        }
      }
      length += 1;
      return length;
    }
    /// <summary>
    /// The count is taken once before the loop and written first; if an element's Save returns
    /// false the method stops there and returns false, with the bytes already written left in the
    /// stream.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      int configs_length = this.configs.Count;
      StreamHelper.Save(stream, configs_length);
      for (int __Id = 0; (__Id < configs_length); __Id = (__Id + 1)) {
        if (false == this.configs[__Id].Save(stream)) { return false; }
      }
      byte __numFields = ((byte)(0));
      StreamHelper.Save(stream, __numFields);
      return true;
    }
    /// <summary>
    /// Only this list's own trailer byte is left out; each element is still written with its full
    /// Save.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream) {
      int configs_length = this.configs.Count;
      StreamHelper.Save(stream, configs_length);
      for (int __Id = 0; (__Id < configs_length); __Id = (__Id + 1)) {
        if (false == this.configs[__Id].Save(stream)) { return false; }
      }
      return true;
    }
    /// <summary>
    /// Loaded elements are added after any entries already in configs; a count of zero or less runs
    /// the loop no times.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      int configs_length = 0;
      if (false == StreamHelper.Load(stream, out configs_length, bRequareByteOrder)) { return false; }
      for (int __Id = 0; (__Id < configs_length); __Id = (__Id + 1)) {
        // Each element is a new UserConfigInfo whose Load consumes that element's bytes, so the
        // stream is positioned at the next element when it returns.
        Telsavex.Quatano.Shiva.MS.Info.UserConfigInfo __configsalue = new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfo();
        if (false == __configsalue.Load(stream, bRequareByteOrder)) { return false; }
        this.configs.Add(__configsalue);
      }
      byte __numFields = ((byte)(0));
      if (false == StreamHelper.Load(stream, out __numFields, bRequareByteOrder)) { return false; }
      // The list's own trailer follows the last element and is skipped by the same category rules
      // as in the scalar messages.
      for (uint __indexField = ((uint)(0)); (__indexField < __numFields); __indexField = (__indexField + 1)) {
        UInt16 __fieldType = ((UInt16)(0));
        if (false == StreamHelper.Load(stream, out __fieldType, bRequareByteOrder)) { return false; }
        UInt16 __fieldTypeCategory = ((UInt16)((__fieldType & ((UInt16)(7)))));
        if ((0 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(byte) * 1));
        }
        else if ((1 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(short) * 1));
        }
        else if ((2 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(int) * 1));
        }
        else if ((3 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(long) * 1));
        }
        else if ((4 == __fieldTypeCategory)) {
          int __fieldLength = 0;
          if (false == StreamHelper.Load(stream, out __fieldLength, bRequareByteOrder)) { return false; }
          StreamHelper.Skip(stream, __fieldLength);
        }
      }
      return true;
    }
    
    /// <summary>
    /// Reads the count and the elements but no trailing byte, matching SaveWithoutOptional;
    /// elements are still read with their full Load.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      int configs_length = 0;
      if (false == StreamHelper.Load(stream, out configs_length, bRequareByteOrder)) { return false; }
      for (int __Id = 0; (__Id < configs_length); __Id = (__Id + 1)) {
        Telsavex.Quatano.Shiva.MS.Info.UserConfigInfo __configsalue = new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfo();
        if (false == __configsalue.Load(stream, bRequareByteOrder)) { return false; }
        this.configs.Add(__configsalue);
      }
      return true;
    }
    
    /// <summary>
    /// The JSON text holds a single "configs" array, or "{}" when an element cannot be rendered.
    /// </summary>
    public override string ToString() {
      JsonObjectCollection __Json_root = new JsonObjectCollection();
      if (false == this.SaveJSON(__Json_root)) {
        return "{}";
      }
      
      return __Json_root.ToString();
    }
    
    /// <summary>
    /// Each element fills its own object, which is appended to the "configs" array; if any element
    /// returns false the method returns false before the array is added to Json_root.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root) {
      JsonArrayCollection __Json_configs = new JsonArrayCollection("configs");
      for (int __Id = 0; (__Id < this.configs.Count); __Id = (__Id + 1)) {
        JsonObjectCollection Json_configs = new JsonObjectCollection();
        if (false == this.configs[__Id].SaveJSON(Json_configs)) {
          return false;
        }
        
        __Json_configs.Add(Json_configs);
      }
      
      Json_root.Add(__Json_configs);
      return true;
    }
  }
  
  /// <summary>
  /// Holds a list of ServiceUserConfigInfoListEx entries, written as a count followed by each
  /// entry's own encoding.
  /// </summary>
  public class UserConfigInfoListEx : IDarMsg {
    public static uint msgid_ = 3706617405U;
    public static string msgname_ = "Shiva::MS::Info::UserConfigInfoListEx";
    public UInt32 GetMessageId() {
      return msgid_;
    }
    
    public string GetMessageName() {
      return msgname_;
    }
    
    /// <summary>
    /// Created by its field initializer, so Init leaves it as is and Clear only empties it.
    /// </summary>
    public System.Collections.Generic.List<ServiceUserConfigInfoListEx> serviceConfigs = new System.Collections.Generic.List<ServiceUserConfigInfoListEx>();
    public UserConfigInfoListEx() {
      this.Init();
    }
    public void Init() {
    }
    public void Clear() {
      this.serviceConfigs.Clear();
    }
    public IDarMsg NewInstance() {
      return new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoListEx();
    }
    /// <summary>
    /// Counts 4 bytes for the element count, each entry's GetLength and 1 trailer byte, so an empty
    /// list measures 5 bytes.
    /// </summary>
    public int GetLength() {
      int length = 0;
      {
        length += 4;
        for (int __Id = 0; (__Id < this.serviceConfigs.Count); __Id = (__Id + 1)) {
          length += this.serviceConfigs[__Id].GetLength();
        }
      }
      length += 1;
      return length;
    }
    /// <summary>
    /// Writes the count first so Load knows how many entries to read; returns false at the first
    /// entry whose Save fails.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      int serviceConfigs_length = this.serviceConfigs.Count;
      StreamHelper.Save(stream, serviceConfigs_length);
      for (int __Id = 0; (__Id < serviceConfigs_length); __Id = (__Id + 1)) {
        if (false == this.serviceConfigs[__Id].Save(stream)) { return false; }
      }
      byte __numFields = ((byte)(0));
      StreamHelper.Save(stream, __numFields);
      return true;
    }
    /// <summary>
    /// Omits this list's trailer byte only; entries are still written with their full Save.
    /// </summary>
    public bool SaveWithoutOptional(BinaryWriter stream) {
      int serviceConfigs_length = this.serviceConfigs.Count;
      StreamHelper.Save(stream, serviceConfigs_length);
      for (int __Id = 0; (__Id < serviceConfigs_length); __Id = (__Id + 1)) {
        if (false == this.serviceConfigs[__Id].Save(stream)) { return false; }
      }
      return true;
    }
    /// <summary>
    /// Entries are appended to serviceConfigs, so existing contents remain ahead of those read from
    /// the stream.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      int serviceConfigs_length = 0;
      if (false == StreamHelper.Load(stream, out serviceConfigs_length, bRequareByteOrder)) { return false; }
      for (int __Id = 0; (__Id < serviceConfigs_length); __Id = (__Id + 1)) {
        Telsavex.Quatano.Shiva.MS.Info.ServiceUserConfigInfoListEx __serviceConfigsalue = new Telsavex.Quatano.Shiva.MS.Info.ServiceUserConfigInfoListEx();
        if (false == __serviceConfigsalue.Load(stream, bRequareByteOrder)) { return false; }
        this.serviceConfigs.Add(__serviceConfigsalue);
      }
      byte __numFields = ((byte)(0));
      if (false == StreamHelper.Load(stream, out __numFields, bRequareByteOrder)) { return false; }
      // Steps over trailing optional fields after the last entry using the low three bits of each
      // type code.
      for (uint __indexField = ((uint)(0)); (__indexField < __numFields); __indexField = (__indexField + 1)) {
        UInt16 __fieldType = ((UInt16)(0));
        if (false == StreamHelper.Load(stream, out __fieldType, bRequareByteOrder)) { return false; }
        UInt16 __fieldTypeCategory = ((UInt16)((__fieldType & ((UInt16)(7)))));
        if ((0 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(byte) * 1));
        }
        else if ((1 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(short) * 1));
        }
        else if ((2 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(int) * 1));
        }
        else if ((3 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(long) * 1));
        }
        else if ((4 == __fieldTypeCategory)) {
          int __fieldLength = 0;
          if (false == StreamHelper.Load(stream, out __fieldLength, bRequareByteOrder)) { return false; }
          StreamHelper.Skip(stream, __fieldLength);
        }
      }
      return true;
    }
    
    /// <summary>
    /// Same element reading as Load but without the trailer byte, pairing with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      int serviceConfigs_length = 0;
      if (false == StreamHelper.Load(stream, out serviceConfigs_length, bRequareByteOrder)) { return false; }
      for (int __Id = 0; (__Id < serviceConfigs_length); __Id = (__Id + 1)) {
        Telsavex.Quatano.Shiva.MS.Info.ServiceUserConfigInfoListEx __serviceConfigsalue = new Telsavex.Quatano.Shiva.MS.Info.ServiceUserConfigInfoListEx();
        if (false == __serviceConfigsalue.Load(stream, bRequareByteOrder)) { return false; }
        this.serviceConfigs.Add(__serviceConfigsalue);
      }
      return true;
    }
    
    public override string ToString() {
      JsonObjectCollection __Json_root = new JsonObjectCollection();
      if (false == this.SaveJSON(__Json_root)) {
        return "{}";
      }
      
      return __Json_root.ToString();
    }
    
    /// <summary>
    /// Renders entries into a "serviceConfigs" array and adds it to Json_root only after every
    /// entry succeeds.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root) {
      JsonArrayCollection __Json_serviceConfigs = new JsonArrayCollection("serviceConfigs");
      for (int __Id = 0; (__Id < this.serviceConfigs.Count); __Id = (__Id + 1)) {
        JsonObjectCollection Json_serviceConfigs = new JsonObjectCollection();
        if (false == this.serviceConfigs[__Id].SaveJSON(Json_serviceConfigs)) {
          return false;
        }
        
        __Json_serviceConfigs.Add(Json_serviceConfigs);
      }
      
      Json_root.Add(__Json_serviceConfigs);
      return true;
    }
  }
  
  /// <summary>
  /// Holds a vCard as two strings, a type and its text, both empty after Init.
  /// </summary>
  public class VCard : IDarMsg {
    public static uint msgid_ = 2712422291U;
    public static string msgname_ = "Shiva::MS::Info::VCard";
    public string type;
    public string vCardSyntext;
    public UInt32 GetMessageId() {
      return msgid_;
    }
    
    public string GetMessageName() {
      return msgname_;
    }
    
    public VCard() {
      this.Init();
    }
    public void Init() {
      this.type = ("");
      this.vCardSyntext = ("");
    }
    public void Clear() {
      this.type = ("");
      this.vCardSyntext = ("");
    }
    public IDarMsg NewInstance() {
      return new Telsavex.Quatano.Shiva.MS.Info.VCard();
    }
    /// <summary>
    /// Each string counts as a 4-byte prefix plus its encoded bytes, plus 1 trailer byte; with both
    /// strings empty the length is 4+0+4+0+1=9.
    /// </summary>
    public int GetLength() {
      int length = 0;
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.type);
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.vCardSyntext);
      length += 1;
      return length;
    }
    /// <summary>
    /// Writes type before vCardSyntext, the order Load reads them in, then a zero optional-field
    /// count.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, this.type);
      StreamHelper.Save(stream, this.vCardSyntext);
      byte __numFields = ((byte)(0));
      StreamHelper.Save(stream, __numFields);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, this.type);
      StreamHelper.Save(stream, this.vCardSyntext);
      return true;
    }
    /// <summary>
    /// Returns false if either string or the trailer count cannot be read; type may already be
    /// replaced when a later read fails.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      if (false == StreamHelper.Load(stream, out this.type, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.vCardSyntext, bRequareByteOrder)) { return false; }
      byte __numFields = ((byte)(0));
      if (false == StreamHelper.Load(stream, out __numFields, bRequareByteOrder)) { return false; }
      // Optional fields are skipped by category, so a VCard written with extra fields can still be
      // read here.
      for (uint __indexField = ((uint)(0)); (__indexField < __numFields); __indexField = (__indexField + 1)) {
        UInt16 __fieldType = ((UInt16)(0));
        if (false == StreamHelper.Load(stream, out __fieldType, bRequareByteOrder)) { return false; }
        UInt16 __fieldTypeCategory = ((UInt16)((__fieldType & ((UInt16)(7)))));
        if ((0 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(byte) * 1));
        }
        else if ((1 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(short) * 1));
        }
        else if ((2 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(int) * 1));
        }
        else if ((3 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(long) * 1));
        }
        else if ((4 == __fieldTypeCategory)) {
          int __fieldLength = 0;
          if (false == StreamHelper.Load(stream, out __fieldLength, bRequareByteOrder)) { return false; }
          StreamHelper.Skip(stream, __fieldLength);
        }
      }
      return true;
    }
    
    /// <summary>
    /// Reads the two strings with no trailer, matching SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      if (false == StreamHelper.Load(stream, out this.type, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.vCardSyntext, bRequareByteOrder)) { return false; }
      return true;
    }
    
    public override string ToString() {
      JsonObjectCollection __Json_root = new JsonObjectCollection();
      if (false == this.SaveJSON(__Json_root)) {
        return "{}";
      }
      
      return __Json_root.ToString();
    }
    
    /// <summary>
    /// Both values are emitted as JSON strings under their field names.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonStringValue("type", this.type));
      Json_root.Add(new JsonStringValue("vCardSyntext", this.vCardSyntext));
      return true;
    }
  }
  
  /// <summary>
  /// Extends the vCard with a key, description, content type, content and two date strings kept as
  /// text.
  /// </summary>
  public class VCard2 : IDarMsg {
    public static uint msgid_ = 2751998297U;
    public static string msgname_ = "Shiva::MS::Info::VCard2";
    public string key;
    public string description;
    /// <summary>
    /// Starts as the ContentType value cast from zero and travels as a 4-byte int.
    /// </summary>
    public ContentType contentType;
    public string content;
    public string creationDate;
    public string modificationDate;
    public UInt32 GetMessageId() {
      return msgid_;
    }
    
    public string GetMessageName() {
      return msgname_;
    }
    
    public VCard2() {
      this.Init();
    }
    public void Init() {
      this.key = ("");
      this.description = ("");
      this.contentType = (Telsavex.Quatano.Shiva.MS.Info.ContentType)(0);
      this.content = ("");
      this.creationDate = ("");
      this.modificationDate = ("");
    }
    public void Clear() {
      this.key = ("");
      this.description = ("");
      this.contentType = (Telsavex.Quatano.Shiva.MS.Info.ContentType)(0);
      this.content = ("");
      this.creationDate = ("");
      this.modificationDate = ("");
    }
    public IDarMsg NewInstance() {
      return new Telsavex.Quatano.Shiva.MS.Info.VCard2();
    }
    /// <summary>
    /// The first of the two 4s after description counts the contentType int and the second starts
    /// content's prefix; with all strings empty this gives 5 prefixes of 4, one int of 4 and 1
    /// trailer byte, 25 bytes.
    /// </summary>
    public int GetLength() {
      int length = 0;
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.key);
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.description);
      length += 4;
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.content);
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.creationDate);
      length += 4;
      length += StreamHelper.defaultEncoder_.GetByteCount(this.modificationDate);
      length += 1;
      return length;
    }
    public bool Save(BinaryWriter stream) {
      StreamHelper.Save(stream, this.key);
      StreamHelper.Save(stream, this.description);
      // The enum is cast to int before writing so it takes exactly 4 bytes, matching GetLength.
      int tempcontentType = ((int)(this.contentType));
      StreamHelper.Save(stream, tempcontentType);
      StreamHelper.Save(stream, this.content);
      StreamHelper.Save(stream, this.creationDate);
      StreamHelper.Save(stream, this.modificationDate);
      byte __numFields = ((byte)(0));
      StreamHelper.Save(stream, __numFields);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, this.key);
      StreamHelper.Save(stream, this.description);
      int tempcontentType = ((int)(this.contentType));
      StreamHelper.Save(stream, tempcontentType);
      StreamHelper.Save(stream, this.content);
      StreamHelper.Save(stream, this.creationDate);
      StreamHelper.Save(stream, this.modificationDate);
      return true;
    }
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      if (false == StreamHelper.Load(stream, out this.key, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.description, bRequareByteOrder)) { return false; }
      // The int is read into a local first and cast to ContentType afterwards, so any int value is
      // accepted, including one that names no ContentType member.
      int tempcontentType = 0;
      if (false == StreamHelper.Load(stream, out tempcontentType, bRequareByteOrder)) { return false; }
      this.contentType = ((Telsavex.Quatano.Shiva.MS.Info.ContentType)(tempcontentType));
      if (false == StreamHelper.Load(stream, out this.content, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.creationDate, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.modificationDate, bRequareByteOrder)) { return false; }
      byte __numFields = ((byte)(0));
      // The trailer is read only after all six fixed fields; reading them out of order would
      // misread every following field.
      if (false == StreamHelper.Load(stream, out __numFields, bRequareByteOrder)) { return false; }
      for (uint __indexField = ((uint)(0)); (__indexField < __numFields); __indexField = (__indexField + 1)) {
        UInt16 __fieldType = ((UInt16)(0));
        if (false == StreamHelper.Load(stream, out __fieldType, bRequareByteOrder)) { return false; }
        UInt16 __fieldTypeCategory = ((UInt16)((__fieldType & ((UInt16)(7)))));
        if ((0 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(byte) * 1));
        }
        else if ((1 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(short) * 1));
        }
        else if ((2 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(int) * 1));
        }
        else if ((3 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(long) * 1));
        }
        else if ((4 == __fieldTypeCategory)) {
          int __fieldLength = 0;
          if (false == StreamHelper.Load(stream, out __fieldLength, bRequareByteOrder)) { return false; }
          StreamHelper.Skip(stream, __fieldLength);
        }
      }
      return true;
    }
    
    /// <summary>
    /// Reads the six fixed fields in Save order, converting the int back to ContentType, and stops
    /// without reading a trailer byte.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      if (false == StreamHelper.Load(stream, out this.key, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.description, bRequareByteOrder)) { return false; }
      int tempcontentType = 0;
      if (false == StreamHelper.Load(stream, out tempcontentType, bRequareByteOrder)) { return false; }
      this.contentType = ((Telsavex.Quatano.Shiva.MS.Info.ContentType)(tempcontentType));
      if (false == StreamHelper.Load(stream, out this.content, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.creationDate, bRequareByteOrder)) { return false; }
      if (false == StreamHelper.Load(stream, out this.modificationDate, bRequareByteOrder)) { return false; }
      return true;
    }
    
    public override string ToString() {
      JsonObjectCollection __Json_root = new JsonObjectCollection();
      if (false == this.SaveJSON(__Json_root)) {
        return "{}";
      }
      
      return __Json_root.ToString();
    }
    
    public bool SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonStringValue("key", this.key));
      Json_root.Add(new JsonStringValue("description", this.description));
      // contentType is emitted as its int value, so JSON readers see a number rather than a member
      // name.
      Json_root.Add(new JsonNumericValue("contentType", ((int)(this.contentType))));
      Json_root.Add(new JsonStringValue("content", this.content));
      Json_root.Add(new JsonStringValue("creationDate", this.creationDate));
      Json_root.Add(new JsonStringValue("modificationDate", this.modificationDate));
      return true;
    }
  }
  
  /// <summary>
  /// Holds a list of VCard entries, each written and read with VCard's own Save and Load.
  /// </summary>
  public class VCardList : IDarMsg {
    public static uint msgid_ = 479340504U;
    public static string msgname_ = "Shiva::MS::Info::VCardList";
    public UInt32 GetMessageId() {
      return msgid_;
    }
    
    public string GetMessageName() {
      return msgname_;
    }
    
    /// <summary>
    /// Created by its field initializer; Clear empties it and Init leaves it unchanged.
    /// </summary>
    public System.Collections.Generic.List<VCard> vcards = new System.Collections.Generic.List<VCard>();
    public VCardList() {
      this.Init();
    }
    public void Init() {
    }
    public void Clear() {
      this.vcards.Clear();
    }
    public IDarMsg NewInstance() {
      return new Telsavex.Quatano.Shiva.MS.Info.VCardList();
    }
    /// <summary>
    /// Counts 4 bytes for the count, each VCard's GetLength and 1 trailer byte; one empty VCard
    /// gives 4+9+1=14.
    /// </summary>
    public int GetLength() {
      int length = 0;
      {
        length += 4;
        for (int __Id = 0; (__Id < this.vcards.Count); __Id = (__Id + 1)) {
          length += this.vcards[__Id].GetLength();
        }
      }
      length += 1;
      return length;
    }
    /// <summary>
    /// Writes the element count, then each VCard with its own trailer, then this list's zero
    /// trailer count.
    /// </summary>
    public bool Save(BinaryWriter stream) {
      int vcards_length = this.vcards.Count;
      StreamHelper.Save(stream, vcards_length);
      for (int __Id = 0; (__Id < vcards_length); __Id = (__Id + 1)) {
        if (false == this.vcards[__Id].Save(stream)) { return false; }
      }
      byte __numFields = ((byte)(0));
      StreamHelper.Save(stream, __numFields);
      return true;
    }
    public bool SaveWithoutOptional(BinaryWriter stream) {
      int vcards_length = this.vcards.Count;
      StreamHelper.Save(stream, vcards_length);
      for (int __Id = 0; (__Id < vcards_length); __Id = (__Id + 1)) {
        if (false == this.vcards[__Id].Save(stream)) { return false; }
      }
      return true;
    }
    /// <summary>
    /// New entries are appended after any VCards already held, and a failed entry stops loading
    /// with the entries read so far kept.
    /// </summary>
    public bool Load(BinaryReader stream, bool bRequareByteOrder) {
      int vcards_length = 0;
      if (false == StreamHelper.Load(stream, out vcards_length, bRequareByteOrder)) { return false; }
      // Each VCard's Load reads its own trailer, so the stream is left at the start of the next
      // element.
      for (int __Id = 0; (__Id < vcards_length); __Id = (__Id + 1)) {
        Telsavex.Quatano.Shiva.MS.Info.VCard __vcardsalue = new Telsavex.Quatano.Shiva.MS.Info.VCard();
        if (false == __vcardsalue.Load(stream, bRequareByteOrder)) { return false; }
        this.vcards.Add(__vcardsalue);
      }
      byte __numFields = ((byte)(0));
      if (false == StreamHelper.Load(stream, out __numFields, bRequareByteOrder)) { return false; }
      // After the elements, the list's own optional fields are skipped by the same category rules.
      for (uint __indexField = ((uint)(0)); (__indexField < __numFields); __indexField = (__indexField + 1)) {
        UInt16 __fieldType = ((UInt16)(0));
        if (false == StreamHelper.Load(stream, out __fieldType, bRequareByteOrder)) { return false; }
        UInt16 __fieldTypeCategory = ((UInt16)((__fieldType & ((UInt16)(7)))));
        if ((0 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(byte) * 1));
        }
        else if ((1 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(short) * 1));
        }
        else if ((2 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(int) * 1));
        }
        else if ((3 == __fieldTypeCategory)) {
          StreamHelper.Skip(stream, (sizeof(long) * 1));
        }
        else if ((4 == __fieldTypeCategory)) {
          int __fieldLength = 0;
          if (false == StreamHelper.Load(stream, out __fieldLength, bRequareByteOrder)) { return false; }
          StreamHelper.Skip(stream, __fieldLength);
        }
      }
      return true;
    }
    
    /// <summary>
    /// Reads the count and the VCards but no list trailer byte, matching SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
      int vcards_length = 0;
      if (false == StreamHelper.Load(stream, out vcards_length, bRequareByteOrder)) { return false; }
      for (int __Id = 0; (__Id < vcards_length); __Id = (__Id + 1)) {
        Telsavex.Quatano.Shiva.MS.Info.VCard __vcardsalue = new Telsavex.Quatano.Shiva.MS.Info.VCard();
        if (false == __vcardsalue.Load(stream, bRequareByteOrder)) { return false; }
        this.vcards.Add(__vcardsalue);
      }
      return true;
    }
    
    public override string ToString() {
      JsonObjectCollection __Json_root = new JsonObjectCollection();
      if (false == this.SaveJSON(__Json_root)) {
        return "{}";
      }
      
      return __Json_root.ToString();
    }
    
    /// <summary>
    /// Collects each VCard's JSON object into a "vcards" array, attached to Json_root only after
    /// all elements succeed.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root) {
      JsonArrayCollection __Json_vcards = new JsonArrayCollection("vcards");
      for (int __Id = 0; (__Id < this.vcards.Count); __Id = (__Id + 1)) {
        JsonObjectCollection Json_vcards = new JsonObjectCollection();
        if (false == this.vcards[__Id].SaveJSON(Json_vcards)) {
          return false;
        }
        
        __Json_vcards.Add(Json_vcards);
      }
      
      Json_root.Add(__Json_vcards);
      return true;
    }
  }
}
