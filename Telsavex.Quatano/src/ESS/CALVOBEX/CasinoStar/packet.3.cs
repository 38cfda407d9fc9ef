/*
 * Defines four request/response message pairs for a binary protocol, each implementing IDarMsg
 * with a fixed message id and name. Save writes the fields in declaration order through
 * StreamHelper and then a trailing optional-field count byte, which is always zero. Load reads the
 * fields back in that same order and then walks the optional count, skipping each tagged extra
 * value by its wire type. The WithoutOptional variants read and write the same fields without that
 * trailing section, so a writer and a reader must use matching variants. GetLength mirrors Save
 * byte for byte, and ToString renders the same fields as JSON through SaveJSON.
 */
using System;
using System.Net.Json;
using System.IO;
using System.Collections.Generic;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {

  /// <summary>
  /// kaybo店舗情報取得
  /// </summary>
  public class GetJallezaShopInfo_Req : IDarMsg {
    /// <summary>
    /// Identifier returned by GetMessageId for every instance; it is static, so assigning it
    /// changes the id for the whole type.
    /// </summary>
    public static UInt32 msgid_ = 0x7DC6EAEB; 
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetJallezaShopInfo_Req";
    /// <summary>
    /// Instance accessors over the static id and name, so callers holding only an IDarMsg can tell
    /// message types apart.
    /// </summary>
    public UInt32 GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }
    public UInt32         seqKey    ;             // パケットのシーケンスキー
    public String   shopDisplayId;             // 店舗表示ID
  
    /// <summary>
    /// The constructor relies on Init for defaults, so a new request starts with seqKey 0 and an
    /// empty shopDisplayId rather than null.
    /// </summary>
    public GetJallezaShopInfo_Req() { Init(); }


    /// <summary>
    /// Init and Clear set the same values here; the two differ only in the response types below.
    /// </summary>
    public void Init() {
      seqKey     = (UInt32)       0;          //  HTMLからの呼び出しキー
      shopDisplayId     = (String)  "";             //  店舗表示ID
    }

    public void Clear() {
      seqKey     = (UInt32)       0;          //  HTMLからの呼び出しキー
      shopDisplayId     = (String)  "";             //  店舗表示ID
    }

    /// <summary>
    /// Creates a fresh default instance of the same type, so a caller with one IDarMsg can make
    /// another to Load into.
    /// </summary>
    public IDarMsg NewInstance() {
      return new GetJallezaShopInfo_Req();
    }

    /// <summary>
    /// Sums the sizes that Save writes: 4 for seqKey, 4 plus the encoded byte count of
    /// shopDisplayId, and 1 for the optional count byte. For example, if the encoder gives 3 bytes
    /// for shopDisplayId, the total is 4 + 4 + 3 + 1 = 12.
    /// </summary>
    public Int32 GetLength() {
      Int32 len = 0;
      len += 4;
      len += 4;
      len += StreamHelper.defaultEncoder_.GetByteCount(shopDisplayId);
      len += 1;
      return len;
    }

    /// <summary>
    /// Field order here must match Load exactly, because the stream carries no field names or tags
    /// for the required fields.
    /// </summary>
    public Boolean Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      StreamHelper.Save(stream, shopDisplayId    );// 店舗表示ID    
      // No optional fields are ever sent, so the count is 0 and a reader's skip loop runs zero
      // times.
      Byte Optionalcount = 0;
      StreamHelper.Save(stream, Optionalcount);
      return true;
    }

    /// <summary>
    /// Omits the trailing count byte, so the output is one byte shorter than GetLength reports and
    /// must be read with LoadWithoutOptional.
    /// </summary>
    public Boolean SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      StreamHelper.Save(stream, shopDisplayId    );// 店舗表示ID    
      return true;
    }

    /// <summary>
    /// Stops at the first field that fails to load and returns false; fields read before that point
    /// stay overwritten, so a failed Load leaves the object partly filled.
    /// </summary>
    public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.shopDisplayId    , bRequareByteOrder);// 店舗表示ID    
      if(result == false) {
        return false;
      }
      {
        // Reads the one-byte count of optional extras a newer sender may append and skips each
        // one, so unknown trailing fields are consumed instead of being misread as the next
        // message.
        Byte count = 0;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(UInt32 i = 0; i < count; ++i) {
          UInt16 tmparg;
          result = StreamHelper.Load(stream, out tmparg, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          UInt16 wireType;
          // Only the low three bits of the 16-bit tag choose how much to skip. For example, tag
          // 0x0012 gives 0x12 & 0x7 = 2, so 4 bytes are skipped.
          wireType = (UInt16)((Int32)tmparg & 0x7);
          if(0 == (Int32)wireType) {
            StreamHelper.Skip(stream, 1);
          }
          else if(1 == (Int32)wireType) {
            StreamHelper.Skip(stream, 2);
          }
          else if(2 == (Int32)wireType) {
            StreamHelper.Skip(stream, 4);
          }
          else if(3 == (Int32)wireType) {
            StreamHelper.Skip(stream, 8);
          }
          else if(4 == (Int32)wireType) {
            // Wire type 4 is length-delimited: an Int32 size is read first (using the same
            // byte-order flag) and then that many bytes are skipped.
            Int32 argsize;
            result = StreamHelper.Load(stream, out argsize, bRequareByteOrder);
            if(result == false) {
              return false;
            }
            StreamHelper.Skip(stream, (Int32)argsize);
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Reads only the required fields and leaves the stream just after shopDisplayId, which pairs
    /// with SaveWithoutOptional.
    /// </summary>
    public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.shopDisplayId    , bRequareByteOrder);// 店舗表示ID    
      if(result == false) {
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// Returns "{}" if SaveJSON reports failure, otherwise the JSON text of all fields.
    /// </summary>
    public override String ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if(SaveJSON(Json_root) == false)
        return "{}";
      return Json_root.ToString();
    }

    /// <summary>
    /// seqKey is widened to long for the numeric JSON value; the string goes in unchanged under the
    /// key "shopDisplayId".
    /// </summary>
    public Boolean SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey                                    ));
      Json_root.Add(new JsonStringValue ("shopDisplayId", shopDisplayId)                  );
      return true;
    }
  };    

  /// <summary>
  /// kaybo店舗情報取得応答
  /// </summary>
  public class GetJallezaShopInfo_Res : IDarMsg {
    /// <summary>
    /// Distinct id from the request, so a dispatcher can route the response separately.
    /// </summary>
    public static UInt32 msgid_ = 0x3CDA279A; 
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetJallezaShopInfo_Res";
    public UInt32 GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }
    public UInt32                      seqKey    ;             // パケットのシーケンスキー
    public UInt32                      errorCode;              //  エラー状態
    public String                shopDisplayId;              //  店舗表示ID
    /// <summary>
    /// Initialized at declaration, so the list exists even before Init and is never null after
    /// construction.
    /// </summary>
    public List<JallezaProductInfo>  productList = new List<JallezaProductInfo>();             // 商品リスト
  
    public GetJallezaShopInfo_Res() { Init(); }


    /// <summary>
    /// A new response starts with errorCode 408 rather than 0, so a response sent without setting
    /// the code carries 408. Init does not touch productList.
    /// </summary>
    public void Init() {
      seqKey     = (UInt32)       0;          //  HTMLからの呼び出しキー
      errorCode     = (UInt32)       408;       //  エラー状態
      shopDisplayId     = (String)  "";             //  店舗表示ID
    }

    /// <summary>
    /// Unlike Init, Clear sets errorCode to 0 and empties productList, so a cleared instance and a
    /// new one differ in errorCode.
    /// </summary>
    public void Clear() {
      seqKey     = (UInt32)       0;          //  HTMLからの呼び出しキー
      errorCode     = (UInt32)       0;       //  エラー状態
      shopDisplayId     = (String)  "";             //  店舗表示ID
      productList.Clear();
    }

    public IDarMsg NewInstance() {
      return new GetJallezaShopInfo_Res();
    }

    /// <summary>
    /// Adds 4 each for seqKey and errorCode, 4 plus the encoded size of shopDisplayId, 4 for the
    /// list count, each product's own GetLength, and 1 for the optional count. For example, with a
    /// 3-byte id and two products of 10 bytes each: 4 + 4 + 4 + 3 + 4 + 20 + 1 = 40.
    /// </summary>
    public Int32 GetLength() {
      Int32 len = 0;
      len += 4;
      len += 4;
      len += 4;
      len += StreamHelper.defaultEncoder_.GetByteCount(shopDisplayId);
      len += 4;
      for(var list_i = 0; list_i < productList.Count; ++list_i) {
        len += productList[list_i].GetLength();
      }
      len += 1;
      return len;
    }

    public Boolean Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      StreamHelper.Save(stream, errorCode    );// エラー状態    
      StreamHelper.Save(stream, shopDisplayId    );// 店舗表示ID    
      {
        // The list is written as an Int32 count followed by each element, which is the layout Load
        // expects.
        Int32 count = productList.Count;
        StreamHelper.Save(stream, count);
        for(var list_i = 0; list_i < count; ++list_i) {
          Boolean result;
          // A product that fails to save aborts the whole message and returns false, leaving the
          // stream already partly written.
          result = productList[list_i].Save(stream);
          if(result == false) {
            return false;
          }
        }
      }
      // As in the request, zero optional fields follow the list.
      Byte Optionalcount = 0;
      StreamHelper.Save(stream, Optionalcount);
      return true;
    }

    public Boolean SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      StreamHelper.Save(stream, errorCode    );// エラー状態    
      StreamHelper.Save(stream, shopDisplayId    );// 店舗表示ID    
      {
        Int32 count = productList.Count;
        StreamHelper.Save(stream, count);
        for(var list_i = 0; list_i < count; ++list_i) {
          Boolean result;
          result = productList[list_i].Save(stream);
          if(result == false) {
            return false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Same read order as Save: seqKey, errorCode, shopDisplayId, the product list, then the
    /// optional section.
    /// </summary>
    public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.errorCode    , bRequareByteOrder);// エラー状態    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.shopDisplayId    , bRequareByteOrder);// 店舗表示ID    
      if(result == false) {
        return false;
      }
      {
        // With a count of zero or less, the loop body never runs and no products are read.
        Int32 count;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(var list_i = 0; list_i < count; ++list_i) {
          // Each element is a new object, so list entries never share state with each other.
          JallezaProductInfo list_value = new JallezaProductInfo();;
          result = list_value.Load(stream, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          // Products are appended to whatever productList already holds, so reusing an instance
          // for a second Load needs Clear first or the old items stay in front.
          productList.Add(list_value);
        }
      }
      {
        // The optional section is read after the product list, so a product that reads too many or
        // too few bytes would shift this count.
        Byte count = 0;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(UInt32 i = 0; i < count; ++i) {
          UInt16 tmparg;
          result = StreamHelper.Load(stream, out tmparg, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          UInt16 wireType;
          wireType = (UInt16)((Int32)tmparg & 0x7);
          if(0 == (Int32)wireType) {
            StreamHelper.Skip(stream, 1);
          }
          else if(1 == (Int32)wireType) {
            StreamHelper.Skip(stream, 2);
          }
          else if(2 == (Int32)wireType) {
            StreamHelper.Skip(stream, 4);
          }
          else if(3 == (Int32)wireType) {
            StreamHelper.Skip(stream, 8);
          }
          else if(4 == (Int32)wireType) {
            Int32 argsize;
            result = StreamHelper.Load(stream, out argsize, bRequareByteOrder);
            if(result == false) {
              return false;
            }
            StreamHelper.Skip(stream, (Int32)argsize);
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Reads the list the same way as Load, including appending to the existing productList, but
    /// does not expect the trailing count byte.
    /// </summary>
    public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.errorCode    , bRequareByteOrder);// エラー状態    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.shopDisplayId    , bRequareByteOrder);// 店舗表示ID    
      if(result == false) {
        return false;
      }
      {
        Int32 count;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(var list_i = 0; list_i < count; ++list_i) {
          JallezaProductInfo list_value = new JallezaProductInfo();;
          result = list_value.Load(stream, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          productList.Add(list_value);
        }
      }
      return true;
    }
    
    public override String ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if(SaveJSON(Json_root) == false)
        return "{}";
      return Json_root.ToString();
    }

    /// <summary>
    /// Numbers are widened to long, and the product list is written as a JSON array named
    /// "productList" holding one object per element.
    /// </summary>
    public Boolean SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey                                    ));
      Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode                                ));
      Json_root.Add(new JsonStringValue ("shopDisplayId", shopDisplayId)                  );
      JsonArrayCollection listJsons = new JsonArrayCollection("productList");
      for(var list_i = 0; list_i < productList.Count; ++list_i) {
        JsonObjectCollection list_value = new JsonObjectCollection();
        Boolean result;
        // If any product fails to convert, SaveJSON returns false before the array is added, and
        // ToString then yields "{}".
        result = productList[list_i].SaveJSON(list_value);
        if(result == false) {
          return false;
        }
        listJsons.Add(list_value);
      }
      Json_root.Add(listJsons);
      return true;
    }
  };    

  /// <summary>
  /// KaybooKayStar向けフレンドリスト取得
  /// </summary>
  public class GetJallezaStarFriends_Req : IDarMsg {
    public static UInt32 msgid_ = 0x42C7B571; 
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetJallezaStarFriends_Req";
    public UInt32 GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }
    public UInt32            seqKey    ;             // パケットのシーケンスキー
    /// <summary>
    /// Nested value whose own Save, Load, GetLength and SaveJSON are delegated to; it is created at
    /// declaration and never replaced.
    /// </summary>
    public UserKey  userKey = new UserKey();             // ユーザ情報
  
    public GetJallezaStarFriends_Req() { Init(); }


    /// <summary>
    /// Init sets only seqKey; userKey keeps whatever state its own construction gave it, while
    /// Clear also clears it.
    /// </summary>
    public void Init() {
      seqKey     = (UInt32)     0;   //  HTMLからの呼び出しキー
    }

    public void Clear() {
      seqKey     = (UInt32)     0;   //  HTMLからの呼び出しキー
      userKey.Clear();
    }

    public IDarMsg NewInstance() {
      return new GetJallezaStarFriends_Req();
    }

    /// <summary>
    /// 4 bytes for seqKey, whatever userKey reports for itself, and 1 for the optional count byte.
    /// </summary>
    public Int32 GetLength() {
      Int32 len = 0;
      len += 4;
      len += userKey.GetLength();
      len += 1;
      return len;
    }

    public Boolean Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      {
        Boolean result;
        // userKey is written right after seqKey; a failure there returns false before the optional
        // count is written.
        result = userKey.Save(stream);
        if(result == false) {
          return false;
        }
      }
      Byte Optionalcount = 0;
      StreamHelper.Save(stream, Optionalcount);
      return true;
    }

    public Boolean SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      {
        Boolean result;
        result = userKey.Save(stream);
        if(result == false) {
          return false;
        }
      }
      return true;
    }

    public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      // userKey reads its own bytes with the same byte-order flag, and must consume exactly what
      // its Save wrote for the optional count that follows to line up.
      result = userKey.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      {
        Byte count = 0;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(UInt32 i = 0; i < count; ++i) {
          UInt16 tmparg;
          result = StreamHelper.Load(stream, out tmparg, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          UInt16 wireType;
          wireType = (UInt16)((Int32)tmparg & 0x7);
          if(0 == (Int32)wireType) {
            StreamHelper.Skip(stream, 1);
          }
          else if(1 == (Int32)wireType) {
            StreamHelper.Skip(stream, 2);
          }
          else if(2 == (Int32)wireType) {
            StreamHelper.Skip(stream, 4);
          }
          else if(3 == (Int32)wireType) {
            StreamHelper.Skip(stream, 8);
          }
          else if(4 == (Int32)wireType) {
            Int32 argsize;
            result = StreamHelper.Load(stream, out argsize, bRequareByteOrder);
            if(result == false) {
              return false;
            }
            StreamHelper.Skip(stream, (Int32)argsize);
          }
        }
      }
      return true;
    }

    public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = userKey.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      return true;
    }
    
    public override String ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if(SaveJSON(Json_root) == false)
        return "{}";
      return Json_root.ToString();
    }

    public Boolean SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey                                    ));
      {
        // The nested value becomes a named JSON object "userKey" under the root, so the output is
        // nested rather than flattened.
        JsonObjectCollection subJson = new JsonObjectCollection("userKey");
        Boolean result;
        result = userKey.SaveJSON(subJson);
        if(result == false) {
          return false;
        }
        Json_root.Add(subJson);
      }
      return true;
    }
  };    

  /// <summary>
  ///  KaybooKayStar向けフレンドリスト取得応答
  /// </summary>
  public class GetJallezaStarFriends_Res : IDarMsg {
    public static UInt32 msgid_ = 0xC9455DBC; 
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetJallezaStarFriends_Res";
    public UInt32 GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }
    public UInt32                  seqKey    ;             // パケットのシーケンスキー
    public UInt32                  errorCode;              //  エラー状態
    public UserKey    userKey = new UserKey();             // ユーザ情報
    /// <summary>
    /// Second nested value, serialized after userKey in every Save, Load and GetLength path.
    /// </summary>
    public GameUserList  gameUserList = new GameUserList();             // ゲーム情報つきユーザ情報
  
    public GetJallezaStarFriends_Res() { Init(); }


    /// <summary>
    /// As in the shop response, a new instance reports errorCode 408, while Clear below resets it
    /// to 0 and also clears both nested values.
    /// </summary>
    public void Init() {
      seqKey     = (UInt32)     0;   //  HTMLからの呼び出しキー
      errorCode     = (UInt32)     408;                          //  エラー状態
    }

    public void Clear() {
      seqKey     = (UInt32)     0;   //  HTMLからの呼び出しキー
      errorCode     = (UInt32)     0;                          //  エラー状態
      userKey.Clear();
      gameUserList.Clear();
    }

    public IDarMsg NewInstance() {
      return new GetJallezaStarFriends_Res();
    }

    /// <summary>
    /// 4 each for seqKey and errorCode, plus the two nested lengths, plus 1 for the optional count.
    /// </summary>
    public Int32 GetLength() {
      Int32 len = 0;
      len += 4;
      len += 4;
      len += userKey.GetLength();
      len += gameUserList.GetLength();
      len += 1;
      return len;
    }

    public Boolean Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      StreamHelper.Save(stream, errorCode    );// エラー状態    
      {
        Boolean result;
        result = userKey.Save(stream);
        if(result == false) {
          return false;
        }
        // gameUserList is written only if userKey succeeded; the order userKey then gameUserList
        // must match Load.
        result = gameUserList.Save(stream);
        if(result == false) {
          return false;
        }
      }
      Byte Optionalcount = 0;
      StreamHelper.Save(stream, Optionalcount);
      return true;
    }

    public Boolean SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      StreamHelper.Save(stream, errorCode    );// エラー状態    
      {
        Boolean result;
        result = userKey.Save(stream);
        if(result == false) {
          return false;
        }
        result = gameUserList.Save(stream);
        if(result == false) {
          return false;
        }
      }
      return true;
    }

    public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.errorCode    , bRequareByteOrder);// エラー状態    
      if(result == false) {
        return false;
      }
      result = userKey.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      // gameUserList is loaded into the existing object rather than a new one, so any state left
      // from earlier use depends on its own Load and is reset by Clear.
      result = gameUserList.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      {
        Byte count = 0;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(UInt32 i = 0; i < count; ++i) {
          UInt16 tmparg;
          result = StreamHelper.Load(stream, out tmparg, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          UInt16 wireType;
          wireType = (UInt16)((Int32)tmparg & 0x7);
          if(0 == (Int32)wireType) {
            StreamHelper.Skip(stream, 1);
          }
          else if(1 == (Int32)wireType) {
            StreamHelper.Skip(stream, 2);
          }
          else if(2 == (Int32)wireType) {
            StreamHelper.Skip(stream, 4);
          }
          else if(3 == (Int32)wireType) {
            StreamHelper.Skip(stream, 8);
          }
          else if(4 == (Int32)wireType) {
            Int32 argsize;
            result = StreamHelper.Load(stream, out argsize, bRequareByteOrder);
            if(result == false) {
              return false;
            }
            StreamHelper.Skip(stream, (Int32)argsize);
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Same field order as Load but with no trailing optional section; pair it only with
    /// SaveWithoutOptional.
    /// </summary>
    public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.errorCode    , bRequareByteOrder);// エラー状態    
      if(result == false) {
        return false;
      }
      result = userKey.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      result = gameUserList.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      return true;
    }
    
    public override String ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if(SaveJSON(Json_root) == false)
        return "{}";
      return Json_root.ToString();
    }

    public Boolean SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey                                    ));
      Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode                                ));
      {
        JsonObjectCollection subJson = new JsonObjectCollection("userKey");
        Boolean result;
        result = userKey.SaveJSON(subJson);
        if(result == false) {
          return false;
        }
        Json_root.Add(subJson);
      }
      {
        // The two nested values become sibling JSON objects named "userKey" and "gameUserList"; if
        // either fails, the whole conversion returns false.
        JsonObjectCollection subJson = new JsonObjectCollection("gameUserList");
        Boolean result;
        result = gameUserList.SaveJSON(subJson);
        if(result == false) {
          return false;
        }
        Json_root.Add(subJson);
      }
      return true;
    }
  };    

  /// <summary>
  /// ユーザー認証IDリクエスト
  /// </summary>
  public class GetLinkToken_Req : IDarMsg {
    public static UInt32 msgid_ = 0x460131A2; 
    public static String msgname_ = "ESS::CALVOBEX::CasinoStar::GetLinkToken_Req";
    public UInt32 GetMessageId() { return msgid_; }
    public String GetMessageName() { return msgname_; }
    public UInt32         seqKey    ;             // パケットのシーケンスキー
    /// <summary>
    /// Nested id written between seqKey and linktype, so its encoded size sits in the middle of the
    /// message.
    /// </summary>
    public UserId   userId = new UserId();                 // ユーザーID
    public String   linktype;             // 転送先のタイプ
  
    public GetLinkToken_Req() { Init(); }


    /// <summary>
    /// Init resets seqKey and linktype but not userId; Clear resets all three.
    /// </summary>
    public void Init() {
      seqKey     = (UInt32)       0;          //  HTMLからの呼び出しキー
      linktype     = (String)  "";             //  転送先のタイプ
    }

    public void Clear() {
      seqKey     = (UInt32)       0;          //  HTMLからの呼び出しキー
      userId.Clear();
      linktype     = (String)  "";             //  転送先のタイプ
    }

    public IDarMsg NewInstance() {
      return new GetLinkToken_Req();
    }

    /// <summary>
    /// 4 for seqKey, userId's own length, 4 plus the encoded size of linktype, and 1 for the
    /// optional count. For example, with a 5-byte userId and a 4-byte linktype: 4 + 5 + 4 + 4 + 1 =
    /// 18.
    /// </summary>
    public Int32 GetLength() {
      Int32 len = 0;
      len += 4;
      len += userId.GetLength();
      len += 4;
      len += StreamHelper.defaultEncoder_.GetByteCount(linktype);
      len += 1;
      return len;
    }

    public Boolean Save(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      {
        Boolean result;
        // If userId fails to save, the method returns before linktype is written.
        result = userId.Save(stream);
        if(result == false) {
          return false;
        }
      }
      // linktype comes after userId on the wire, so its position depends on userId writing a
      // consistent number of bytes.
      StreamHelper.Save(stream, linktype    );// 転送先のタイプ    
      Byte Optionalcount = 0;
      StreamHelper.Save(stream, Optionalcount);
      return true;
    }

    public Boolean SaveWithoutOptional(BinaryWriter stream) {
      StreamHelper.Save(stream, seqKey    );// HTMLからの呼び出しキー    
      {
        Boolean result;
        result = userId.Save(stream);
        if(result == false) {
          return false;
        }
      }
      StreamHelper.Save(stream, linktype    );// 転送先のタイプ    
      return true;
    }

    public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = userId.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      // Read after userId, in the same order Save used; any mismatch in userId's size would
      // misalign this string.
      result = StreamHelper.Load(stream, out this.linktype    , bRequareByteOrder);// 転送先のタイプ    
      if(result == false) {
        return false;
      }
      {
        Byte count = 0;
        result = StreamHelper.Load(stream, out count, bRequareByteOrder);
        if(result == false) {
          return false;
        }
        for(UInt32 i = 0; i < count; ++i) {
          UInt16 tmparg;
          result = StreamHelper.Load(stream, out tmparg, bRequareByteOrder);
          if(result == false) {
            return false;
          }
          UInt16 wireType;
          wireType = (UInt16)((Int32)tmparg & 0x7);
          if(0 == (Int32)wireType) {
            StreamHelper.Skip(stream, 1);
          }
          else if(1 == (Int32)wireType) {
            StreamHelper.Skip(stream, 2);
          }
          else if(2 == (Int32)wireType) {
            StreamHelper.Skip(stream, 4);
          }
          else if(3 == (Int32)wireType) {
            StreamHelper.Skip(stream, 8);
          }
          else if(4 == (Int32)wireType) {
            Int32 argsize;
            result = StreamHelper.Load(stream, out argsize, bRequareByteOrder);
            if(result == false) {
              return false;
            }
            StreamHelper.Skip(stream, (Int32)argsize);
          }
        }
      }
      return true;
    }

    public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
      Boolean result;
      result = StreamHelper.Load(stream, out this.seqKey    , bRequareByteOrder);// HTMLからの呼び出しキー    
      if(result == false) {
        return false;
      }
      result = userId.Load(stream, bRequareByteOrder);
      if(result == false) {
        return false;
      }
      result = StreamHelper.Load(stream, out this.linktype    , bRequareByteOrder);// 転送先のタイプ    
      if(result == false) {
        return false;
      }
      return true;
    }
    
    public override String ToString() {
      JsonObjectCollection Json_root = new JsonObjectCollection();
      if(SaveJSON(Json_root) == false)
        return "{}";
      return Json_root.ToString();
    }

    public Boolean SaveJSON(JsonObjectCollection Json_root) {
      Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey                                    ));
      {
        JsonObjectCollection subJson = new JsonObjectCollection("userId");
        Boolean result;
        result = userId.SaveJSON(subJson);
        if(result == false) {
          return false;
        }
        Json_root.Add(subJson);
      }
      // linktype is added last as a plain string value, after the nested "userId" object.
      Json_root.Add(new JsonStringValue ("linktype", linktype)                  );
      return true;
    }
  };    
}
