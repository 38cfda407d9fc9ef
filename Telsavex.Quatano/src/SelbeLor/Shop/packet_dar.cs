/*
 * Defines three message types for the SelbeLor shop namespace: a product record, a list of product
 * records, and a purchase result. Each one implements IDarMsg and can be written to a
 * BinaryWriter, read back from a BinaryReader, and rendered as JSON text. Every type uses the same
 * binary layout: its fields in declaration order through StreamHelper, then one byte counting
 * optional trailing items. Save always writes that count as zero. Load reads the count and skips
 * each item by the size class in its header, so data carrying extra items can still be read.
 */
#pragma warning disable 0219
#pragma warning disable 0162
namespace Telsavex.Quatano.SelbeLor.Shop {
  /// <summary>
  /// One product record with a fixed field layout. GetLength, Save, SaveWithoutOptional, Load and
  /// LoadWithoutOptional must all walk the fields in the same order. If a field is added, moved or
  /// retyped, change all five together, and Init, Clear and SaveJSON as well.
  /// </summary>
  public class ProductInfo2 :IDarMsg {
    /// <summary>
    /// Public, static and not readonly, so assigning it changes the ID reported by every instance
    /// through GetMessageId.
    /// </summary>
    public static uint msgid_ = 0X4203D0ED;
    public static string msgname_ = "SelbeLor::Shop::ProductInfo2";
    public uint GetMessageId() {
      return msgid_;
    }
    public string GetMessageName() {
      return msgname_;
    }
    public int seqNo;
    public int categoryCode;
    public long saleProdCode;
    public string saleProdName;
    public string saleProdDesc;
    public int saleTypeCode;
    public int saleAmt;
    public int exposeAmt;
    public int batchAmt;
    public bool discountYN;
    public bool batchYN;
    public short consumeMethodCode;
    public short consumeUnitCode;
    public short consumeSizeCode;
    public string prodDescType1;
    public string prodDescType2;
    public string imageTypeCode1;
    public string imageTypeCode2;
    public string imageTypeCode3;
    public string imageTypeCode4;
    public string imageTypeCode5;
    /// <summary>
    /// Calling Init here means a new object starts with zero numbers, false flags and empty strings
    /// rather than null strings, and GetLength and Save read those strings directly.
    /// </summary>
    public ProductInfo2(){
       Init();
    }
    public void Init(){
      seqNo = 0;
      categoryCode = 0;
      saleProdCode = 0L;
      saleProdName = "";
      saleProdDesc = "";
      saleTypeCode = 0;
      saleAmt = 0;
      exposeAmt = 0;
      batchAmt = 0;
      discountYN = false;
      batchYN = false;
      consumeMethodCode = 0;
      consumeUnitCode = 0;
      consumeSizeCode = 0;
      prodDescType1 = "";
      prodDescType2 = "";
      imageTypeCode1 = "";
      imageTypeCode2 = "";
      imageTypeCode3 = "";
      imageTypeCode4 = "";
      imageTypeCode5 = "";
    }
    /// <summary>
    /// Sets the same defaults as Init, field for field; when a field is added, update both so the
    /// two stay in step.
    /// </summary>
    public void Clear(){
      seqNo = 0;
      categoryCode = 0;
      saleProdCode = 0L;
      saleProdName = "";
      saleProdDesc = "";
      saleTypeCode = 0;
      saleAmt = 0;
      exposeAmt = 0;
      batchAmt = 0;
      discountYN = false;
      batchYN = false;
      consumeMethodCode = 0;
      consumeUnitCode = 0;
      consumeSizeCode = 0;
      prodDescType1 = "";
      prodDescType2 = "";
      imageTypeCode1 = "";
      imageTypeCode2 = "";
      imageTypeCode3 = "";
      imageTypeCode4 = "";
      imageTypeCode5 = "";
    }
    /// <summary>
    /// Lets code that holds only an IDarMsg create a blank object of this same type, for example
    /// before calling Load on it.
    /// </summary>
    public IDarMsg NewInstance() {
      return new ProductInfo2();
    }
    /// <summary>
    /// Adds up the bytes that Save writes. Fixed fields count by type: 4 per int, 8 for the long, 1
    /// per bool and 2 per short. Each string counts 4 bytes plus its byte count in
    /// StreamHelper.defaultEncoder_. After Init all nine strings are empty, so the total is
    /// 16+8+16+2+6+28+1 = 77. If saleProdName encodes to 3 bytes, the total becomes 80.
    /// </summary>
    public int GetLength() {
      int size = 0;
      size += 4;
      size += 4;
      size += 8;
      // These 4 bytes come ahead of saleProdName's encoded bytes. Each string below is counted the
      // same way, as a 4-byte prefix plus its content.
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(saleProdName);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(saleProdDesc);
      size += 4;
      size += 4;
      size += 4;
      size += 4;
      size += 1;
      size += 1;
      size += 2;
      size += 2;
      size += 2;
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(prodDescType1);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(prodDescType2);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(imageTypeCode1);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(imageTypeCode2);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(imageTypeCode3);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(imageTypeCode4);
      size += 4;
      size += StreamHelper.defaultEncoder_.GetByteCount(imageTypeCode5);
      // Counts the optional-item count byte that Save appends. SaveWithoutOptional does not write
      // this byte, so its output is one byte shorter than this result.
      size += 1;
      return size;
    }
    /// <summary>
    /// Writes every field in declaration order, then a zero optional-item count. The order here
    /// must match Load exactly, because the reader has no field tags to realign by.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream) {
      StreamHelper.Save(stream, seqNo);
      StreamHelper.Save(stream, categoryCode);
      StreamHelper.Save(stream, saleProdCode);
      StreamHelper.Save(stream, saleProdName);
      StreamHelper.Save(stream, saleProdDesc);
      StreamHelper.Save(stream, saleTypeCode);
      StreamHelper.Save(stream, saleAmt);
      StreamHelper.Save(stream, exposeAmt);
      StreamHelper.Save(stream, batchAmt);
      StreamHelper.Save(stream, discountYN);
      StreamHelper.Save(stream, batchYN);
      StreamHelper.Save(stream, consumeMethodCode);
      StreamHelper.Save(stream, consumeUnitCode);
      StreamHelper.Save(stream, consumeSizeCode);
      StreamHelper.Save(stream, prodDescType1);
      StreamHelper.Save(stream, prodDescType2);
      StreamHelper.Save(stream, imageTypeCode1);
      StreamHelper.Save(stream, imageTypeCode2);
      StreamHelper.Save(stream, imageTypeCode3);
      StreamHelper.Save(stream, imageTypeCode4);
      StreamHelper.Save(stream, imageTypeCode5);
      // No optional items are ever produced here, but the count byte is still required, because
      // Load always reads it.
      byte optional_item_count = 0;
      StreamHelper.Save(stream, optional_item_count);
      return true;
    }
    /// <summary>
    /// Writes the same field sequence as Save but leaves out the trailing count byte. Data written
    /// this way must be read with LoadWithoutOptional; Load would treat the next byte in the stream
    /// as the count.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
      StreamHelper.Save(stream, seqNo);
      StreamHelper.Save(stream, categoryCode);
      StreamHelper.Save(stream, saleProdCode);
      StreamHelper.Save(stream, saleProdName);
      StreamHelper.Save(stream, saleProdDesc);
      StreamHelper.Save(stream, saleTypeCode);
      StreamHelper.Save(stream, saleAmt);
      StreamHelper.Save(stream, exposeAmt);
      StreamHelper.Save(stream, batchAmt);
      StreamHelper.Save(stream, discountYN);
      StreamHelper.Save(stream, batchYN);
      StreamHelper.Save(stream, consumeMethodCode);
      StreamHelper.Save(stream, consumeUnitCode);
      StreamHelper.Save(stream, consumeSizeCode);
      StreamHelper.Save(stream, prodDescType1);
      StreamHelper.Save(stream, prodDescType2);
      StreamHelper.Save(stream, imageTypeCode1);
      StreamHelper.Save(stream, imageTypeCode2);
      StreamHelper.Save(stream, imageTypeCode3);
      StreamHelper.Save(stream, imageTypeCode4);
      StreamHelper.Save(stream, imageTypeCode5);
      return true;
    }
    /// <summary>
    /// Reads the fields in the order Save writes them, passing bRequareByteOrder to every
    /// StreamHelper.Load call. On the first failed read it returns false, leaving the fields read
    /// so far overwritten and the rest unchanged.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      byte optional_item_count = 0;
      uint i = 0;
      ushort optional_item_header = 0;
      ushort optional_item_type = 0;
      int optional_item_length = 0;
      bool is_success = StreamHelper.Load(stream, out seqNo, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out categoryCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleProdCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleProdName, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleProdDesc, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleTypeCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleAmt, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out exposeAmt, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out batchAmt, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out discountYN, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out batchYN, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out consumeMethodCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out consumeUnitCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out consumeSizeCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out prodDescType1, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out prodDescType2, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode1, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode2, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode3, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode4, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode5, bRequareByteOrder);
      if(!is_success)
        return false;
      // The optional section is read even though Save always writes zero here. This lets data from
      // a writer that appends extra items still load: the items are consumed but not stored.
      optional_item_count = 0;
      is_success = StreamHelper.Load(stream, out optional_item_count, bRequareByteOrder);
      if(!is_success)
        return false;
      for(i = 0; i < optional_item_count; i++) {
        optional_item_header = 0;
        is_success = StreamHelper.Load(stream, out optional_item_header, bRequareByteOrder);
        if(!is_success)
          return false;
        // The low three bits of the header pick how many bytes to skip. For example, header 0x13
        // gives 19 & 7 = 3, so 8 bytes are skipped, and header 0x0C gives 4, meaning a
        // length-prefixed block. Values 5 to 7 match no branch, so only the header itself is
        // consumed.
        optional_item_type = (ushort)(optional_item_header & 7);
        if(0 == optional_item_type) {
          StreamHelper.Skip(stream, 1);
        }
        else if(1 == optional_item_type) {
          StreamHelper.Skip(stream, 2);
        }
        else if(2 == optional_item_type) {
          StreamHelper.Skip(stream, 4);
        }
        else if(3 == optional_item_type) {
          StreamHelper.Skip(stream, 8);
        }
        else if(4 == optional_item_type) {
          // For a type 4 item, a 4-byte length is read first and then that many bytes are skipped.
          // A failed length read ends the load with false.
          optional_item_length = 0;
          is_success = StreamHelper.Load(stream, out optional_item_length, bRequareByteOrder);
          if(!is_success)
            return false;
          StreamHelper.Skip(stream, optional_item_length);
        }
      }
      return true;
    }
    /// <summary>
    /// The counterpart of SaveWithoutOptional: it reads the same fields in the same order and stops
    /// before any count byte. Any bytes after the last string stay in the stream for the caller.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      bool is_success = StreamHelper.Load(stream, out seqNo, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out categoryCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleProdCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleProdName, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleProdDesc, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleTypeCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out saleAmt, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out exposeAmt, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out batchAmt, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out discountYN, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out batchYN, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out consumeMethodCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out consumeUnitCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out consumeSizeCode, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out prodDescType1, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out prodDescType2, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode1, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode2, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode3, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode4, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out imageTypeCode5, bRequareByteOrder);
      if(!is_success)
        return false;
      return true;
    }
    /// <summary>
    /// Builds a JSON object through SaveJSON and returns its text. It falls back to "{}" only if
    /// SaveJSON reports failure, which this class's SaveJSON never does.
    /// </summary>
    public override string ToString() {
      System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
      if(false == SaveJSON(Json_root))
        return "{}";
      return Json_root.ToString();
    }
      /// <summary>
      /// Adds one JSON member per field, named after the field. Ints, shorts and bools become JSON
      /// numbers and booleans, and strings become JSON strings.
      /// </summary>
      public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      Json_root.Add(new System.Net.Json.JsonNumericValue("seqNo", seqNo));
      Json_root.Add(new System.Net.Json.JsonNumericValue("categoryCode", categoryCode));
      // The long product code is written as decimal text rather than as a number, so JSON readers
      // see a string for this member.
      Json_root.Add(new System.Net.Json.JsonStringValue("saleProdCode", saleProdCode.ToString()));
      Json_root.Add(new System.Net.Json.JsonStringValue("saleProdName", saleProdName));
      Json_root.Add(new System.Net.Json.JsonStringValue("saleProdDesc", saleProdDesc));
      Json_root.Add(new System.Net.Json.JsonNumericValue("saleTypeCode", saleTypeCode));
      Json_root.Add(new System.Net.Json.JsonNumericValue("saleAmt", saleAmt));
      Json_root.Add(new System.Net.Json.JsonNumericValue("exposeAmt", exposeAmt));
      Json_root.Add(new System.Net.Json.JsonNumericValue("batchAmt", batchAmt));
      Json_root.Add(new System.Net.Json.JsonBooleanValue("discountYN", discountYN));
      Json_root.Add(new System.Net.Json.JsonBooleanValue("batchYN", batchYN));
      Json_root.Add(new System.Net.Json.JsonNumericValue("consumeMethodCode", consumeMethodCode));
      Json_root.Add(new System.Net.Json.JsonNumericValue("consumeUnitCode", consumeUnitCode));
      Json_root.Add(new System.Net.Json.JsonNumericValue("consumeSizeCode", consumeSizeCode));
      Json_root.Add(new System.Net.Json.JsonStringValue("prodDescType1", prodDescType1));
      Json_root.Add(new System.Net.Json.JsonStringValue("prodDescType2", prodDescType2));
      Json_root.Add(new System.Net.Json.JsonStringValue("imageTypeCode1", imageTypeCode1));
      Json_root.Add(new System.Net.Json.JsonStringValue("imageTypeCode2", imageTypeCode2));
      Json_root.Add(new System.Net.Json.JsonStringValue("imageTypeCode3", imageTypeCode3));
      Json_root.Add(new System.Net.Json.JsonStringValue("imageTypeCode4", imageTypeCode4));
      Json_root.Add(new System.Net.Json.JsonStringValue("imageTypeCode5", imageTypeCode5));
      return true;
    }

  }
}
#pragma warning disable 0219
#pragma warning disable 0162
namespace Telsavex.Quatano.SelbeLor.Shop {
  /// <summary>
  /// A count-prefixed list of ProductInfo records. Each record's own GetLength, Save, Load and
  /// SaveJSON are called in turn, and the list ends with the same optional-item byte the other
  /// messages use.
  /// </summary>
  public class ProductInfos :IDarMsg {
    public static uint msgid_ = 0X09C9FA43;
    public static string msgname_ = "SelbeLor::Shop::ProductInfos";
    public uint GetMessageId() {
      return msgid_;
    }
    public string GetMessageName() {
      return msgname_;
    }
    /// <summary>
    /// Created when the object is built, so it is never null. Clear empties it, while Init leaves
    /// it as it is.
    /// </summary>
    public System.Collections.Generic.List<ProductInfo> productList= new System.Collections.Generic.List<ProductInfo>();
    public ProductInfos(){
       Init();
    }
    public void Init(){
    }
    public void Clear(){
      productList.Clear();
    }
    public IDarMsg NewInstance() {
      return new ProductInfos();
    }
    /// <summary>
    /// Adds 4 for the count, each element's own length, and 1 for the optional-item byte. An empty
    /// list gives 5.
    /// </summary>
    public int GetLength() {
      int size = 0;
      size += 4;
      for(int i= 0; i < productList.Count; i++) {
        size += productList[i].GetLength();
      }
      size += 1;
      return size;
    }
    /// <summary>
    /// Writes the element count, then each element in list order. It stops and returns false as
    /// soon as one element's Save fails, which leaves a partial list in the stream.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream) {
      int productListCount = productList.Count;
      StreamHelper.Save(stream, productListCount);
      for(int i = 0; i < productListCount; i++) {
        bool is_success = productList[i].Save(stream);
        if(!is_success)
          return false;
      }
      byte optional_item_count = 0;
      StreamHelper.Save(stream, optional_item_count);
      return true;
    }
    /// <summary>
    /// Leaves out only this list's trailing count byte. Each element is still written with its full
    /// Save, so each keeps its own optional section.
    /// </summary>
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
      int productListCount = productList.Count;
      StreamHelper.Save(stream, productListCount);
      for(int i = 0; i < productListCount; i++) {
        bool is_success = productList[i].Save(stream);
        if(!is_success)
          return false;
      }
      return true;
    }
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      int productListCount = 0;
      byte optional_item_count = 0;
      uint i = 0;
      ushort optional_item_header = 0;
      ushort optional_item_type = 0;
      int optional_item_length = 0;
      bool is_success = StreamHelper.Load(stream, out productListCount, bRequareByteOrder);
      if(!is_success)
        return false;
      // The uint index is compared with an int count, and C# compares the two as long values. A
      // negative count therefore gives no iterations instead of a huge loop.
      for(i = 0; i < productListCount; i++) {
        ProductInfo productList_val = new ProductInfo();
        is_success = productList_val.Load(stream, bRequareByteOrder);
        if(!is_success)
          return false;
        // Each element is appended only after it loads successfully. The list is never cleared
        // first, so loading into a used instance adds to its old contents; call Clear before
        // reusing one.
        productList.Add(productList_val);
      }
      optional_item_count = 0;
      is_success = StreamHelper.Load(stream, out optional_item_count, bRequareByteOrder);
      if(!is_success)
        return false;
      // Skips optional items using the same header rule as the other messages: the low three bits
      // select 1, 2, 4 or 8 bytes, or a 4-byte length followed by that many bytes.
      for(i = 0; i < optional_item_count; i++) {
        optional_item_header = 0;
        is_success = StreamHelper.Load(stream, out optional_item_header, bRequareByteOrder);
        if(!is_success)
          return false;
        optional_item_type = (ushort)(optional_item_header & 7);
        if(0 == optional_item_type) {
          StreamHelper.Skip(stream, 1);
        }
        else if(1 == optional_item_type) {
          StreamHelper.Skip(stream, 2);
        }
        else if(2 == optional_item_type) {
          StreamHelper.Skip(stream, 4);
        }
        else if(3 == optional_item_type) {
          StreamHelper.Skip(stream, 8);
        }
        else if(4 == optional_item_type) {
          optional_item_length = 0;
          is_success = StreamHelper.Load(stream, out optional_item_length, bRequareByteOrder);
          if(!is_success)
            return false;
          StreamHelper.Skip(stream, optional_item_length);
        }
      }
      return true;
    }
    /// <summary>
    /// Reads the count and the elements, using each element's full Load, which also consumes that
    /// element's optional section. Only this list's own trailing count byte is left unread,
    /// matching SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      int productListCount = 0;
      uint i = 0;
      bool is_success = StreamHelper.Load(stream, out productListCount, bRequareByteOrder);
      if(!is_success)
        return false;
      for(i = 0; i < productListCount; i++) {
        ProductInfo productList_val = new ProductInfo();
        is_success = productList_val.Load(stream, bRequareByteOrder);
        if(!is_success)
          return false;
        productList.Add(productList_val);
      }
      return true;
    }
    public override string ToString() {
      System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
      if(false == SaveJSON(Json_root))
        return "{}";
      return Json_root.ToString();
    }
      /// <summary>
      /// Builds a JSON array named productList containing one object per element. If any element's
      /// SaveJSON fails, it returns false before adding the array, and ToString then falls back to
      /// "{}".
      /// </summary>
      public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      System.Net.Json.JsonArrayCollection Json_productList= new System.Net.Json.JsonArrayCollection("productList");
      for(int i= 0; i < productList.Count; i++) {
        System.Net.Json.JsonObjectCollection Json_productList_val = new System.Net.Json.JsonObjectCollection();
        bool is_success = productList[i].SaveJSON(Json_productList_val);
        if(!is_success)
          return false;
        Json_productList.Add(Json_productList_val);
      }
      Json_root.Add(Json_productList);
      return true;
    }

  }
}
#pragma warning disable 0219
#pragma warning disable 0162
namespace Telsavex.Quatano.SelbeLor.Shop {
  /// <summary>
  /// A fixed-size purchase result made of one long and four uints. Because it has no strings, its
  /// encoded length never changes.
  /// </summary>
  public class PurchaseResponseInfo :IDarMsg {
    public static uint msgid_ = 0X936A7F42;
    public static string msgname_ = "SelbeLor::Shop::PurchaseResponseInfo";
    public uint GetMessageId() {
      return msgid_;
    }
    public string GetMessageName() {
      return msgname_;
    }
    /// <summary>
    /// A 64-bit value; SaveJSON writes it as decimal text, while the four uint amounts below are
    /// written as JSON numbers.
    /// </summary>
    public long GChargeNo;
    public uint AccmCash;
    public uint PGCash;
    public uint ChargeAccmCash;
    public uint ChargePGCash;
    public PurchaseResponseInfo(){
       Init();
    }
    public void Init(){
      GChargeNo = 0L;
      AccmCash = 0;
      PGCash = 0;
      ChargeAccmCash = 0;
      ChargePGCash = 0;
    }
    public void Clear(){
      GChargeNo = 0L;
      AccmCash = 0;
      PGCash = 0;
      ChargeAccmCash = 0;
      ChargePGCash = 0;
    }
    public IDarMsg NewInstance() {
      return new PurchaseResponseInfo();
    }
    /// <summary>
    /// Always returns 25: 8 for the long, 4 for each of the four uints, and 1 for the optional-item
    /// byte.
    /// </summary>
    public int GetLength() {
      int size = 0;
      size += 8;
      size += 4;
      size += 4;
      size += 4;
      size += 4;
      size += 1;
      return size;
    }
    /// <summary>
    /// Writes the five fields in declaration order, then a zero optional-item count. Load expects
    /// exactly this order.
    /// </summary>
    public bool Save(System.IO.BinaryWriter stream) {
      StreamHelper.Save(stream, GChargeNo);
      StreamHelper.Save(stream, AccmCash);
      StreamHelper.Save(stream, PGCash);
      StreamHelper.Save(stream, ChargeAccmCash);
      StreamHelper.Save(stream, ChargePGCash);
      byte optional_item_count = 0;
      StreamHelper.Save(stream, optional_item_count);
      return true;
    }
    public bool SaveWithoutOptional(System.IO.BinaryWriter stream) {
      StreamHelper.Save(stream, GChargeNo);
      StreamHelper.Save(stream, AccmCash);
      StreamHelper.Save(stream, PGCash);
      StreamHelper.Save(stream, ChargeAccmCash);
      StreamHelper.Save(stream, ChargePGCash);
      return true;
    }
    /// <summary>
    /// Reads the five fields in Save's order and returns false on the first failed read, so earlier
    /// fields may already be overwritten when it fails.
    /// </summary>
    public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      byte optional_item_count = 0;
      uint i = 0;
      ushort optional_item_header = 0;
      ushort optional_item_type = 0;
      int optional_item_length = 0;
      bool is_success = StreamHelper.Load(stream, out GChargeNo, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out AccmCash, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out PGCash, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out ChargeAccmCash, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out ChargePGCash, bRequareByteOrder);
      if(!is_success)
        return false;
      optional_item_count = 0;
      is_success = StreamHelper.Load(stream, out optional_item_count, bRequareByteOrder);
      if(!is_success)
        return false;
      for(i = 0; i < optional_item_count; i++) {
        optional_item_header = 0;
        is_success = StreamHelper.Load(stream, out optional_item_header, bRequareByteOrder);
        if(!is_success)
          return false;
        // Uses the same header rule as the other messages: for example, 0x0A & 7 = 2, so 4 bytes
        // are skipped.
        optional_item_type = (ushort)(optional_item_header & 7);
        if(0 == optional_item_type) {
          StreamHelper.Skip(stream, 1);
        }
        else if(1 == optional_item_type) {
          StreamHelper.Skip(stream, 2);
        }
        else if(2 == optional_item_type) {
          StreamHelper.Skip(stream, 4);
        }
        else if(3 == optional_item_type) {
          StreamHelper.Skip(stream, 8);
        }
        else if(4 == optional_item_type) {
          optional_item_length = 0;
          is_success = StreamHelper.Load(stream, out optional_item_length, bRequareByteOrder);
          if(!is_success)
            return false;
          StreamHelper.Skip(stream, optional_item_length);
        }
      }
      return true;
    }
    /// <summary>
    /// Reads the five fields without the trailing count byte. It pairs with SaveWithoutOptional,
    /// and its data is 24 bytes long.
    /// </summary>
    public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder) {
      bool is_success = StreamHelper.Load(stream, out GChargeNo, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out AccmCash, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out PGCash, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out ChargeAccmCash, bRequareByteOrder);
      if(!is_success)
        return false;
      is_success = StreamHelper.Load(stream, out ChargePGCash, bRequareByteOrder);
      if(!is_success)
        return false;
      return true;
    }
    public override string ToString() {
      System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
      if(false == SaveJSON(Json_root))
        return "{}";
      return Json_root.ToString();
    }
      public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
      // Turned into text with ToString, like the long product code above, so it appears in the
      // JSON as a string rather than a number.
      Json_root.Add(new System.Net.Json.JsonStringValue("GChargeNo", GChargeNo.ToString()));
      Json_root.Add(new System.Net.Json.JsonNumericValue("AccmCash", AccmCash));
      Json_root.Add(new System.Net.Json.JsonNumericValue("PGCash", PGCash));
      Json_root.Add(new System.Net.Json.JsonNumericValue("ChargeAccmCash", ChargeAccmCash));
      Json_root.Add(new System.Net.Json.JsonNumericValue("ChargePGCash", ChargePGCash));
      return true;
    }

  }
}
