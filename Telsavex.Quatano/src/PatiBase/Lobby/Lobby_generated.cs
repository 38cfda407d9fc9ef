/*
 * Defines five lobby message types that implement IDarMsg, each pairing a fixed message id and
 * name with its fields and their binary and JSON forms. Save writes the fields in declaration
 * order through StreamHelper and ends with a zero byte that counts optional fields. Load reads the
 * same order, then reads that count and skips each optional entry by the width coded in its low
 * three bits. The WithoutOptional pair writes and reads only the fields, with no count byte, so
 * each form must be read by its matching loader. GetLength sizes the Save form, ToString renders
 * the fields through SaveJSON, and lists go out as an int count followed by each element.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby {
   /// <summary>
   /// DeleteAllAvatar_Req carries two strings, strPlayerId then strGameId, and no list, so its
   /// binary form is the two strings plus the optional-field count byte.
   /// </summary>
   public class DeleteAllAvatar_Req: IDarMsg  {
       /// <summary>
       /// Shared by all instances and returned by GetMessageId; msgname_ is returned by
       /// GetMessageName in the same way.
       /// </summary>
       public static uint msgid_ = 1361332593;
       public static string msgname_ = "PatiBase::Lobby::DeleteAllAvatar_Req";

       public string strPlayerId;
       public string strGameId;

       public uint GetMessageId() { return msgid_; }
       public string GetMessageName() { return msgname_; }
       /// <summary>
       /// The constructor calls Init so the strings start empty rather than null.
       /// </summary>
       public DeleteAllAvatar_Req() { Init(); }
       public void Init() {
           strPlayerId = "";
           strGameId = "";
       }
       /// <summary>
       /// Clear resets the same fields as Init, so an instance can be reused for another Load.
       /// </summary>
       public void Clear() {
           strPlayerId = "";
           strGameId = "";
       }
       /// <summary>
       /// Lets code holding only an IDarMsg create an empty message of the same concrete type.
       /// </summary>
       public IDarMsg NewInstance() { return new DeleteAllAvatar_Req(); }
	
       /// <summary>
       /// Counts 4 bytes before each string plus its encoded byte count, then the trailing count
       /// byte. Example: if strPlayerId encodes to 3 bytes and strGameId to 0, the result is
       /// 4+3+4+0+1 = 12. This matches Save, not SaveWithoutOptional, which omits the last byte.
       /// </summary>
       public int GetLength()
       {
           int length = 0;
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strGameId );

           length += 1; // dummy region
           return length;
       }

       /// <summary>
       /// Fields are written in the order Load reads them; changing the order on either side breaks
       /// decoding for every message of this type.
       /// </summary>
       public bool Save(BinaryWriter stream)
       {
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, strGameId);

           // A zero count tells Load that no optional entries follow, so Load's skip loop does not
           // run.
           byte size = 0;
           StreamHelper.Save( stream, size );
           return true;
       }

       /// <summary>
       /// Omits the trailing count byte, so this output must be read with LoadWithoutOptional; Load
       /// would take the next byte of the stream as the count.
       /// </summary>
       public bool SaveWithoutOptional(BinaryWriter stream)
       {
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, strGameId);
           return true;
       }

       /// <summary>
       /// Returns false at the first failed read, leaving fields already read assigned and the
       /// stream positioned mid-message. bRequareByteOrder is passed unchanged to every
       /// StreamHelper.Load call.
       /// </summary>
       public bool Load(BinaryReader stream, bool bRequareByteOrder)
       {

           bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder );
           if (false == ret) { return false; }

           // The count is a byte, so at most 255 optional entries follow. This type defines none,
           // so each entry is read only to be skipped, letting the reader move past entries it
           // does not know.
           byte opic = 0;
           ret = StreamHelper.Load(stream, out opic, bRequareByteOrder);
           if (false == ret) { return false; }
           for (uint i = 0; i < opic; ++i) {
		     ushort wFieldInfo = 0;
		       ret = StreamHelper.Load(stream, out wFieldInfo, bRequareByteOrder);
		       if (false == ret) { return false; }
		       // Only the low three bits of wFieldInfo pick the payload width; the upper bits are
		       // ignored here. Example: 0x0013 & 0x0007 = 3, so 8 bytes are skipped.
		       ushort wType = (ushort)(((ushort)(wFieldInfo)) & 0x0007);
		     if (0 == wType) {
		         StreamHelper.Skip(stream, 1);
             } else if (1 == wType) {
		         StreamHelper.Skip(stream, 2);
            } else if (2 == wType) {
		         StreamHelper.Skip(stream, 4);
            } else if (3 == wType) {
		         StreamHelper.Skip(stream, 8);
            } else if (4 == wType) {
                 // Type 4 is length-prefixed: an int size is read first and that many bytes are
                 // skipped. Types 5 to 7 match no branch, so nothing is skipped and the next
                 // iteration reads the following bytes as the next wFieldInfo.
                 int size = 0;
                 ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
                 if (false == ret) { return false; }
                 StreamHelper.Skip(stream, size);
            }
            }

           return true;
       }

       /// <summary>
       /// Reads only the two strings and stops, matching SaveWithoutOptional; on Save output it
       /// leaves the trailing count byte unread.
       /// </summary>
       public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
       {

           bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder );
           if (false == ret) { return false; }

           return true;
       }

       /// <summary>
       /// Builds a fresh JsonObjectCollection through SaveJSON and falls back to "{}" only if
       /// SaveJSON returns false, which this type's SaveJSON does not do.
       /// </summary>
       public override string ToString() {
           JsonObjectCollection json = new JsonObjectCollection();
           bool ret = SaveJSON(json);
           if (false == ret) { return "{}"; }
           return json.ToString();
       }

       /// <summary>
       /// Adds each field to the caller's collection as a string value under its own field name.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
           Json_root.Add(new JsonStringValue("strGameId", strGameId));

           return true;
       }
   }
   /// <summary>
   /// DeleteAvatar_Ans pairs a result code and player id with DelSeq, a list of 64-bit values
   /// written as an int count followed by the items.
   /// </summary>
   public class DeleteAvatar_Ans: IDarMsg  {
       public static uint msgid_ = 2202327957;
       public static string msgname_ = "PatiBase::Lobby::DeleteAvatar_Ans";

       public int eResult;
       public string strPlayerId;
       /// <summary>
       /// The list is created once per instance; Init and Clear empty it rather than replace it, so
       /// outside references to it stay valid.
       /// </summary>
       public List<long> DelSeq = new List<long>();

       public uint GetMessageId() { return msgid_; }
       public string GetMessageName() { return msgname_; }
       public DeleteAvatar_Ans() { Init(); }
       public void Init() {
           eResult = 0;
           strPlayerId = "";
           DelSeq.Clear();
       }
       public void Clear() {
           eResult = 0;
           strPlayerId = "";
           DelSeq.Clear();
       }
       public IDarMsg NewInstance() { return new DeleteAvatar_Ans(); }
	
       /// <summary>
       /// Counts 4 for eResult, 4 plus encoded bytes for strPlayerId, 4 for the DelSeq count, 8 per
       /// entry and 1 for the count byte. Example: strPlayerId encoding to 5 bytes with two entries
       /// gives 4+4+5+4+16+1 = 34.
       /// </summary>
       public int GetLength()
       {
           int length = 0;
           length += 4;
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
           length += 4;
           length += DelSeq.Count * 8;

           length += 1; // dummy region
           return length;
       }

       public bool Save(BinaryWriter stream)
       {
           StreamHelper.Save(stream, eResult);
           StreamHelper.Save(stream, strPlayerId);
           // The count goes ahead of the items so Load knows how many 8-byte values to read.
           StreamHelper.Save(stream, DelSeq.Count);
           for( int i=0; i<DelSeq.Count; i++ ){
               StreamHelper.Save(stream, DelSeq[i]);
           }

           byte size = 0;
           StreamHelper.Save( stream, size );
           return true;
       }

       public bool SaveWithoutOptional(BinaryWriter stream)
       {
           StreamHelper.Save(stream, eResult);
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, DelSeq.Count);
           for( int i=0; i<DelSeq.Count; i++ ){
               StreamHelper.Save(stream, DelSeq[i]);
           }
           return true;
       }

       public bool Load(BinaryReader stream, bool bRequareByteOrder)
       {
           // Load appends to DelSeq without clearing it, so an instance reused without Clear keeps
           // its old entries ahead of the new ones.
           int countDelSeq = 0;

           bool ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           countDelSeq = 0;
           // A count of zero or less makes the loop below read no items.
           ret = StreamHelper.Load( stream, out countDelSeq, bRequareByteOrder );
           if (false == ret) { return false; }
           for (int i = 0; i < countDelSeq; ++i)
           {
               long val = 0;
               ret = StreamHelper.Load(stream, out val, bRequareByteOrder);
               if (false == ret) { return false; }
               DelSeq.Add(val);
           }

           // The count byte is read after DelSeq because Save writes it last; any optional entries
           // found are skipped, not stored.
           byte opic = 0;
           ret = StreamHelper.Load(stream, out opic, bRequareByteOrder);
           if (false == ret) { return false; }
           for (uint i = 0; i < opic; ++i) {
		     ushort wFieldInfo = 0;
		       ret = StreamHelper.Load(stream, out wFieldInfo, bRequareByteOrder);
		       if (false == ret) { return false; }
		       ushort wType = (ushort)(((ushort)(wFieldInfo)) & 0x0007);
		     if (0 == wType) {
		         StreamHelper.Skip(stream, 1);
             } else if (1 == wType) {
		         StreamHelper.Skip(stream, 2);
            } else if (2 == wType) {
		         StreamHelper.Skip(stream, 4);
            } else if (3 == wType) {
		         StreamHelper.Skip(stream, 8);
            } else if (4 == wType) {
                 int size = 0;
                 ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
                 if (false == ret) { return false; }
                 // A size of zero skips nothing, and the loop moves straight on to the next entry.
                 StreamHelper.Skip(stream, size);
            }
            }

           return true;
       }

       /// <summary>
       /// Also appends to DelSeq, and reads no count byte at the end.
       /// </summary>
       public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
       {
           int countDelSeq = 0;

           bool ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           countDelSeq = 0;
           ret = StreamHelper.Load( stream, out countDelSeq, bRequareByteOrder );
           if (false == ret) { return false; }
           for (int i = 0; i < countDelSeq; ++i)
           {
               long val = 0;
               ret = StreamHelper.Load(stream, out val, bRequareByteOrder);
               if (false == ret) { return false; }
               DelSeq.Add(val);
           }

           return true;
       }

       public override string ToString() {
           JsonObjectCollection json = new JsonObjectCollection();
           bool ret = SaveJSON(json);
           if (false == ret) { return "{}"; }
           return json.ToString();
       }

       /// <summary>
       /// eResult goes out as a JSON number, while each DelSeq value is turned into a string with
       /// ToString before it is added to the array.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonNumericValue("eResult", eResult));
           Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
           var DelSeqJson_array = new JsonArrayCollection("DelSeq");
           for (int i = 0; i < DelSeq.Count; ++i){
               DelSeqJson_array.Add( new JsonStringValue(DelSeq[i].ToString()) );
           };
           // The DelSeq array is added to the root only after all its items are filled.
           Json_root.Add(DelSeqJson_array);

           return true;
       }
   }
   /// <summary>
   /// DeleteAvatar_Req sends both ids plus DelSeq; its binary form is strPlayerId, strGameId, the
   /// DelSeq count and items, then the count byte.
   /// </summary>
   public class DeleteAvatar_Req: IDarMsg  {
       public static uint msgid_ = 2452792158;
       public static string msgname_ = "PatiBase::Lobby::DeleteAvatar_Req";

       public string strPlayerId;
       public string strGameId;
       public List<long> DelSeq = new List<long>();

       public uint GetMessageId() { return msgid_; }
       public string GetMessageName() { return msgname_; }
       public DeleteAvatar_Req() { Init(); }
       public void Init() {
           strPlayerId = "";
           strGameId = "";
           DelSeq.Clear();
       }
       public void Clear() {
           strPlayerId = "";
           strGameId = "";
           DelSeq.Clear();
       }
       public IDarMsg NewInstance() { return new DeleteAvatar_Req(); }
	
       /// <summary>
       /// Example: strPlayerId at 4 bytes, strGameId at 2 bytes and three DelSeq entries give
       /// 4+4+4+2+4+24+1 = 43.
       /// </summary>
       public int GetLength()
       {
           int length = 0;
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strGameId );
           length += 4;
           length += DelSeq.Count * 8;

           length += 1; // dummy region
           return length;
       }

       /// <summary>
       /// Has no false path; it returns true once every write has been issued.
       /// </summary>
       public bool Save(BinaryWriter stream)
       {
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, strGameId);
           // DelSeq.Count is read for the header and again in each loop test, so the list must not
           // change while Save runs.
           StreamHelper.Save(stream, DelSeq.Count);
           for( int i=0; i<DelSeq.Count; i++ ){
               StreamHelper.Save(stream, DelSeq[i]);
           }

           byte size = 0;
           StreamHelper.Save( stream, size );
           return true;
       }

       public bool SaveWithoutOptional(BinaryWriter stream)
       {
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, strGameId);
           StreamHelper.Save(stream, DelSeq.Count);
           for( int i=0; i<DelSeq.Count; i++ ){
               StreamHelper.Save(stream, DelSeq[i]);
           }
           return true;
       }

       public bool Load(BinaryReader stream, bool bRequareByteOrder)
       {
           int countDelSeq = 0;

           bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder );
           if (false == ret) { return false; }
           countDelSeq = 0;
           ret = StreamHelper.Load( stream, out countDelSeq, bRequareByteOrder );
           if (false == ret) { return false; }
           for (int i = 0; i < countDelSeq; ++i)
           {
               long val = 0;
               ret = StreamHelper.Load(stream, out val, bRequareByteOrder);
               if (false == ret) { return false; }
               DelSeq.Add(val);
           }

           byte opic = 0;
           ret = StreamHelper.Load(stream, out opic, bRequareByteOrder);
           if (false == ret) { return false; }
           // opic is a byte and i is uint, so this loop runs at most 255 times.
           for (uint i = 0; i < opic; ++i) {
		     ushort wFieldInfo = 0;
		       ret = StreamHelper.Load(stream, out wFieldInfo, bRequareByteOrder);
		       if (false == ret) { return false; }
		       ushort wType = (ushort)(((ushort)(wFieldInfo)) & 0x0007);
		     if (0 == wType) {
		         StreamHelper.Skip(stream, 1);
             } else if (1 == wType) {
		         StreamHelper.Skip(stream, 2);
            } else if (2 == wType) {
		         StreamHelper.Skip(stream, 4);
            } else if (3 == wType) {
		         StreamHelper.Skip(stream, 8);
            } else if (4 == wType) {
                 int size = 0;
                 ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
                 if (false == ret) { return false; }
                 StreamHelper.Skip(stream, size);
            }
            }

           return true;
       }

       /// <summary>
       /// Mirrors SaveWithoutOptional and reads no count byte.
       /// </summary>
       public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
       {
           int countDelSeq = 0;

           bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder );
           if (false == ret) { return false; }
           countDelSeq = 0;
           ret = StreamHelper.Load( stream, out countDelSeq, bRequareByteOrder );
           if (false == ret) { return false; }
           for (int i = 0; i < countDelSeq; ++i)
           {
               long val = 0;
               ret = StreamHelper.Load(stream, out val, bRequareByteOrder);
               if (false == ret) { return false; }
               DelSeq.Add(val);
           }

           return true;
       }

       public override string ToString() {
           JsonObjectCollection json = new JsonObjectCollection();
           bool ret = SaveJSON(json);
           if (false == ret) { return "{}"; }
           return json.ToString();
       }

       /// <summary>
       /// The JSON lists strPlayerId, strGameId, then DelSeq as an array of string values.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
           Json_root.Add(new JsonStringValue("strGameId", strGameId));
           var DelSeqJson_array = new JsonArrayCollection("DelSeq");
           for (int i = 0; i < DelSeq.Count; ++i){
               DelSeqJson_array.Add( new JsonStringValue(DelSeq[i].ToString()) );
           };
           Json_root.Add(DelSeqJson_array);

           return true;
       }
   }
   /// <summary>
   /// GetAvatarList_Ans carries a result code, the player id and a list of _PatiAvatarInfo records,
   /// each written and read through its own Save, Load, GetLength and SaveJSON.
   /// </summary>
   public class GetAvatarList_Ans: IDarMsg  {
       public static uint msgid_ = 4031380608;
       public static string msgname_ = "PatiBase::Lobby::GetAvatarList_Ans";

       public int eResult;
       public string strPlayerId;
       public List<_PatiAvatarInfo> lstAvatar = new List<_PatiAvatarInfo>();

       public uint GetMessageId() { return msgid_; }
       public string GetMessageName() { return msgname_; }
       public GetAvatarList_Ans() { Init(); }
       public void Init() {
           eResult = 0;
           strPlayerId = "";
       }
       public void Clear() {
           eResult = 0;
           strPlayerId = "";
           lstAvatar.Clear();
       }
       public IDarMsg NewInstance() { return new GetAvatarList_Ans(); }
	
       /// <summary>
       /// Each avatar adds its own GetLength, so this total matches Save only if
       /// _PatiAvatarInfo.GetLength matches what its Save writes. Example: strPlayerId at 4 bytes
       /// and two 20-byte avatars give 4+4+4+4+40+1 = 57.
       /// </summary>
       public int GetLength()
       {
           int length = 0;
           length += 4;
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
           length += 4;
           for( int i=0; i<lstAvatar.Count; i++ ){
               length += lstAvatar[i].GetLength();
           }

           length += 1; // dummy region
           return length;
       }

       /// <summary>
       /// Stops and returns false at the first avatar whose Save fails, after earlier bytes have
       /// been written, so the stream then holds a partial message.
       /// </summary>
       public bool Save(BinaryWriter stream)
       {
           StreamHelper.Save(stream, eResult);
           StreamHelper.Save(stream, strPlayerId);
           // The count is captured once, written before the items, and reused as the loop bound.
           int countlstAvatar =lstAvatar.Count;
           StreamHelper.Save(stream, countlstAvatar);
           for( int i=0; i<countlstAvatar; i++ ){
               bool ret = lstAvatar[i].Save(stream);
               if (false == ret) { return false; }
           }

           byte size = 0;
           StreamHelper.Save( stream, size );
           return true;
       }

       public bool SaveWithoutOptional(BinaryWriter stream)
       {
           StreamHelper.Save(stream, eResult);
           StreamHelper.Save(stream, strPlayerId);
           int countlstAvatar =lstAvatar.Count;
           StreamHelper.Save(stream, countlstAvatar);
           for( int i=0; i<countlstAvatar; i++ ){
               bool ret = lstAvatar[i].Save(stream);
               if (false == ret) { return false; }
           }
           return true;
       }

       /// <summary>
       /// Loaded avatars are appended to lstAvatar, and entries already in the list are kept.
       /// </summary>
       public bool Load(BinaryReader stream, bool bRequareByteOrder)
       {
           int countlstAvatar = 0;

           bool ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           countlstAvatar = 0;
           ret = StreamHelper.Load( stream, out countlstAvatar, bRequareByteOrder );
           if (false == ret) { return false; }
           for (int i = 0; i < countlstAvatar; ++i)
           {
               // Each avatar is built fresh and loaded with the same bRequareByteOrder flag; it is
               // added only after its Load succeeds, so a failed record stays out of the list.
               var val = new _PatiAvatarInfo();
               ret = val.Load(stream, bRequareByteOrder);
               if (false == ret) { return false; }
               lstAvatar.Add(val);
           }

           byte opic = 0;
           ret = StreamHelper.Load(stream, out opic, bRequareByteOrder);
           if (false == ret) { return false; }
           for (uint i = 0; i < opic; ++i) {
		     ushort wFieldInfo = 0;
		       ret = StreamHelper.Load(stream, out wFieldInfo, bRequareByteOrder);
		       if (false == ret) { return false; }
		       ushort wType = (ushort)(((ushort)(wFieldInfo)) & 0x0007);
		     if (0 == wType) {
		         StreamHelper.Skip(stream, 1);
             } else if (1 == wType) {
		         StreamHelper.Skip(stream, 2);
            } else if (2 == wType) {
		         StreamHelper.Skip(stream, 4);
            } else if (3 == wType) {
		         StreamHelper.Skip(stream, 8);
            } else if (4 == wType) {
                 int size = 0;
                 ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
                 if (false == ret) { return false; }
                 StreamHelper.Skip(stream, size);
            }
            }

           return true;
       }

       public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
       {
           int countlstAvatar = 0;

           bool ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           countlstAvatar = 0;
           ret = StreamHelper.Load( stream, out countlstAvatar, bRequareByteOrder );
           if (false == ret) { return false; }
           for (int i = 0; i < countlstAvatar; ++i)
           {
               var val = new _PatiAvatarInfo();
               ret = val.Load(stream, bRequareByteOrder);
               if (false == ret) { return false; }
               lstAvatar.Add(val);
           }

           return true;
       }

       public override string ToString() {
           JsonObjectCollection json = new JsonObjectCollection();
           bool ret = SaveJSON(json);
           if (false == ret) { return "{}"; }
           return json.ToString();
       }

       /// <summary>
       /// Each avatar is written into its own JsonObjectCollection inside the lstAvatar array. If
       /// any avatar's SaveJSON returns false, this returns false before the array reaches the
       /// root, and ToString then yields "{}".
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonNumericValue("eResult", eResult));
           Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
           var lstAvatarJson_array = new JsonArrayCollection("lstAvatar");
           for (int i = 0; i < lstAvatar.Count; ++i){
               var lstAvatarValueJson = new JsonObjectCollection();
               bool ret = lstAvatar[i].SaveJSON(lstAvatarValueJson);
               if (false == ret) { return false; }
               lstAvatarJson_array.Add( lstAvatarValueJson );
           };
           Json_root.Add(lstAvatarJson_array);

           return true;
       }
   }
   /// <summary>
   /// GetAvatarList_Req has the same two string fields and binary layout as DeleteAllAvatar_Req;
   /// only msgid_ and msgname_ tell them apart.
   /// </summary>
   public class GetAvatarList_Req: IDarMsg  {
       public static uint msgid_ = 1432298849;
       public static string msgname_ = "PatiBase::Lobby::GetAvatarList_Req";

       public string strPlayerId;
       public string strGameId;

       public uint GetMessageId() { return msgid_; }
       public string GetMessageName() { return msgname_; }
       public GetAvatarList_Req() { Init(); }
       public void Init() {
           strPlayerId = "";
           strGameId = "";
       }
       public void Clear() {
           strPlayerId = "";
           strGameId = "";
       }
       public IDarMsg NewInstance() { return new GetAvatarList_Req(); }
	
       /// <summary>
       /// With both strings empty, the Save form takes 4+0+4+0+1 = 9 bytes.
       /// </summary>
       public int GetLength()
       {
           int length = 0;
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
           length += 4;
           length += StreamHelper.defaultEncoder_.GetByteCount( strGameId );

           length += 1; // dummy region
           return length;
       }

       public bool Save(BinaryWriter stream)
       {
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, strGameId);

           // The zero count byte is the last byte Save writes and the one SaveWithoutOptional
           // leaves out.
           byte size = 0;
           StreamHelper.Save( stream, size );
           return true;
       }

       public bool SaveWithoutOptional(BinaryWriter stream)
       {
           StreamHelper.Save(stream, strPlayerId);
           StreamHelper.Save(stream, strGameId);
           return true;
       }

       public bool Load(BinaryReader stream, bool bRequareByteOrder)
       {

           bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder );
           if (false == ret) { return false; }

           byte opic = 0;
           ret = StreamHelper.Load(stream, out opic, bRequareByteOrder);
           if (false == ret) { return false; }
           // An entry of type 5 to 7 consumes only its two-byte wFieldInfo; any payload it has is
           // read as the next entry.
           for (uint i = 0; i < opic; ++i) {
		     ushort wFieldInfo = 0;
		       ret = StreamHelper.Load(stream, out wFieldInfo, bRequareByteOrder);
		       if (false == ret) { return false; }
		       ushort wType = (ushort)(((ushort)(wFieldInfo)) & 0x0007);
		     if (0 == wType) {
		         StreamHelper.Skip(stream, 1);
             } else if (1 == wType) {
		         StreamHelper.Skip(stream, 2);
            } else if (2 == wType) {
		         StreamHelper.Skip(stream, 4);
            } else if (3 == wType) {
		         StreamHelper.Skip(stream, 8);
            } else if (4 == wType) {
                 int size = 0;
                 ret = StreamHelper.Load(stream, out size, bRequareByteOrder);
                 if (false == ret) { return false; }
                 StreamHelper.Skip(stream, size);
            }
            }

           return true;
       }

       /// <summary>
       /// Returns after strGameId, leaving the stream at the first byte after the two strings.
       /// </summary>
       public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
       {

           bool ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder );
           if (false == ret) { return false; }
           ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder );
           if (false == ret) { return false; }

           return true;
       }

       public override string ToString() {
           JsonObjectCollection json = new JsonObjectCollection();
           bool ret = SaveJSON(json);
           if (false == ret) { return "{}"; }
           return json.ToString();
       }

       /// <summary>
       /// The JSON keys match the field names, so ToString shows strPlayerId and strGameId as
       /// strings.
       /// </summary>
       public bool SaveJSON(JsonObjectCollection Json_root) {
           Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
           Json_root.Add(new JsonStringValue("strGameId", strGameId));

           return true;
       }
   }
}
