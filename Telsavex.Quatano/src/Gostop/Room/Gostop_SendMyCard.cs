/*
 * Defines the request and answer messages for sending cards in a room. Each can measure, write and
 * read itself as a flat binary record and render itself as JSON. Save writes the fields in
 * declaration order and ends with a zero optional-field count. Load reads them back in the same
 * order, then steps past any optional fields it finds without storing them. The WithoutOptional
 * pair leaves out that trailing count. Each class is identified by the static msgid_ and msgname_
 * that the IDarMsg getters return.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Quatano.Gostop.Room {
 /// <summary>
 /// Answer message holding a result code, the player id, two card lists, an exception kind and an
 /// amount of money; every field is public and is filled either by the caller or by Load.
 /// </summary>
 public class SendMyCard_Ans: IDarMsg {
 public Int32 eResult ;
 public String strPlayerId ;
 /// <summary>
 /// Created at declaration so Init and Clear can call Clear on it directly; each element travels as
 /// a 4-byte value.
 /// </summary>
 public List<UInt32> SendCard = new List<UInt32>() ;
 public List<UInt32> DummyTurnCard = new List<UInt32>() ;
 /// <summary>
 /// Held as an enum but written and read as an Int32.
 /// </summary>
 public Exception_Kind Exception_Kind ;
 public Int64 Exception_EarnMoney ;
 /// <summary>
 /// Returns the static value declared at the end of the class, so all instances share one id.
 /// </summary>
 public uint GetMessageId(){ return msgid_ ;}
 public string GetMessageName(){ return msgname_ ; }
 /// <summary>
 /// Running Init here means every new instance, including those made by NewInstance, starts with
 /// zeros and empty lists.
 /// </summary>
 public SendMyCard_Ans(){ Init();}
 public void Init() {
 eResult    = 0 ;
 strPlayerId    = "" ;
 SendCard    .Clear() ;
 DummyTurnCard    .Clear() ;
this.Exception_Kind    = Exception_Kind.EXCEPTION_NONE ;
 Exception_EarnMoney    = 0 ;
}
 /// <summary>
 /// Resets the same fields as Init; call it before reusing an instance with Load, because Load
 /// appends to the lists instead of replacing them.
 /// </summary>
 public void Clear() {
 eResult    = 0 ;
 strPlayerId    = "" ;
 SendCard    .Clear() ;
 DummyTurnCard    .Clear() ;
this.Exception_Kind    = Exception_Kind.EXCEPTION_NONE ;
 Exception_EarnMoney    = 0 ;
}
 public IDarMsg NewInstance() { return new SendMyCard_Ans();}
 /// <summary>
 /// Worked example: if strPlayerId encodes to 2 bytes, SendCard holds one card and DummyTurnCard
 /// none, the total is 4+4+2+4+4+4+0+4+8+1 = 35 bytes.
 /// </summary>
 public int GetLength() {
   int len = 0 ;
 // This prefix belongs to strPlayerId and is counted before eResult, although Save writes eResult
 // first; the order of the terms does not change the sum.
 len += 4 ;                  // string length
 len += 4 ;                  // eResult
 // Counts encoded bytes from defaultEncoder_, which can differ from strPlayerId.Length.
 len += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId) ;  // strPlayerId
 len += sizeof(uint);               // list len
 len += SendCard.Count * sizeof(UInt32);  // list items
 len += sizeof(uint);               // list len
 len += DummyTurnCard.Count * sizeof(UInt32);  // list items
 len += 4 ;                  // Exception_Kind
 len += sizeof(Int64) ;                  // Exception_EarnMoney
 // Only Save writes this count byte, so a SaveWithoutOptional record is one byte shorter than this
 // total.
 len += sizeof(byte);               //more_optional_field
 return len;
}
 /// <summary>
 /// The write order here must match Load field for field, or every later field is read from the
 /// wrong offset.
 /// </summary>
 public bool Save(BinaryWriter stream)
{
 StreamHelper.Save(stream, eResult) ;
 StreamHelper.Save(stream, strPlayerId) ;
 // The count goes first so the reader knows how many 4-byte items follow.
 StreamHelper.Save(stream, SendCard.Count) ;// list
 for (int iSendCard= 0; iSendCard < SendCard.Count ;iSendCard ++) {
 StreamHelper.Save(stream, SendCard[iSendCard]) ;
 }
 StreamHelper.Save(stream, DummyTurnCard.Count) ;// list
 for (int iDummyTurnCard= 0; iDummyTurnCard < DummyTurnCard.Count ;iDummyTurnCard ++) {
 StreamHelper.Save(stream, DummyTurnCard[iDummyTurnCard]) ;
 }
// Converted to Int32 to match the 4 bytes GetLength counts for this field.
Int32 Exception_Kind_int_val = (Int32) Exception_Kind ;
 StreamHelper.Save(stream, Exception_Kind_int_val) ;
 StreamHelper.Save(stream, Exception_EarnMoney) ;
 // Writing zero makes the record end in one count byte, and Load's optional-field loop then runs
 // no times.
 byte size_optional_Field = 0 ;
 StreamHelper.Save(stream, size_optional_Field) ;
 return true ;
}
 /// <summary>
 /// Same layout as Save without the trailing count byte; pair it only with LoadWithoutOptional,
 /// since Load expects that byte to be present.
 /// </summary>
 public bool SaveWithoutOptional(BinaryWriter stream)
{
 StreamHelper.Save(stream, eResult) ;
 StreamHelper.Save(stream, strPlayerId) ;
 StreamHelper.Save(stream, SendCard.Count) ;// list
 for (int iSendCard= 0; iSendCard < SendCard.Count ;iSendCard ++) {
 StreamHelper.Save(stream, SendCard[iSendCard]) ;
 }
 StreamHelper.Save(stream, DummyTurnCard.Count) ;// list
 for (int iDummyTurnCard= 0; iDummyTurnCard < DummyTurnCard.Count ;iDummyTurnCard ++) {
 StreamHelper.Save(stream, DummyTurnCard[iDummyTurnCard]) ;
 }
Int32 Exception_Kind_int_val = (Int32) Exception_Kind ;
 StreamHelper.Save(stream, Exception_Kind_int_val) ;
 StreamHelper.Save(stream, Exception_EarnMoney) ;
 return true ;
}
 /// <summary>
 /// Returns false at the first failed read and leaves the fields read so far already set; the card
 /// lists are appended to, not cleared.
 /// </summary>
 public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 // A count of zero or less makes the loop below add nothing.
 int SendCard_len = 0 ; 
 if (!StreamHelper.Load(stream, out SendCard_len, bRequareByteOrder))
 return false;
 for (int iSendCard= 0;iSendCard< SendCard_len ;iSendCard ++) {
 uint tempVar_SendCard = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_SendCard, bRequareByteOrder))
 return false;
 SendCard.Add(tempVar_SendCard);
 }
 int DummyTurnCard_len = 0 ; 
 if (!StreamHelper.Load(stream, out DummyTurnCard_len, bRequareByteOrder))
 return false;
 for (int iDummyTurnCard= 0;iDummyTurnCard< DummyTurnCard_len ;iDummyTurnCard ++) {
 uint tempVar_DummyTurnCard = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_DummyTurnCard, bRequareByteOrder))
 return false;
 DummyTurnCard.Add(tempVar_DummyTurnCard);
 }
 int tempVar_Exception_Kind = 0 ;		
 if (!StreamHelper.Load(stream, out tempVar_Exception_Kind, bRequareByteOrder))
 return false;
 // The stored int is cast straight back to the enum type.
 Exception_Kind = (Exception_Kind) tempVar_Exception_Kind  ;
 if (!StreamHelper.Load(stream, out Exception_EarnMoney, bRequareByteOrder))
 return false;
 // Number of optional fields that follow; each starts with a 2-byte id.
 byte optional_field_count = 0 ;
 if (!StreamHelper.Load(stream, out optional_field_count, bRequareByteOrder))
 return false;
 for (uint index_of_optional_fields = 0; index_of_optional_fields < optional_field_count ; index_of_optional_fields ++ ) {
 ushort optional_id = 0 ;			
 if (!StreamHelper.Load(stream, out optional_id, bRequareByteOrder))
 return false;
 // The low three bits of the id select how many bytes to skip; for example, id 11 gives 3 and
 // skips 8 bytes, while id 12 gives 4 and uses a length prefix.
 ushort size_id_ushort = (ushort)(((uint)optional_id) & 7) ;
 if (0 == size_id_ushort) {
 StreamHelper.Skip(stream, 1) ;
 continue ;
 }
 if (1 == size_id_ushort) {
 StreamHelper.Skip(stream, 2) ;
 continue ;
 }
 if (2 == size_id_ushort) {
 StreamHelper.Skip(stream, 4) ;
 continue ;
 }
 if (3 == size_id_ushort) {
 StreamHelper.Skip(stream, 8) ;
 continue ;
 }
 if (4 == size_id_ushort) {
 // For size class 4, a 4-byte int length is read first and then that many bytes are skipped; a
 // length of 6 skips 6 bytes after the prefix.
 int field_length = 0 ;
 if (!StreamHelper.Load(stream, out field_length, bRequareByteOrder))
 return false;
 StreamHelper.Skip(stream, field_length) ;
 continue ;
 }
 }
 return true ;
}
 /// <summary>
 /// Mirrors SaveWithoutOptional and stops right after Exception_EarnMoney without looking for an
 /// optional-field count.
 /// </summary>
 public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 int SendCard_len = 0 ; 
 if (!StreamHelper.Load(stream, out SendCard_len, bRequareByteOrder))
 return false;
 for (int iSendCard= 0;iSendCard< SendCard_len ;iSendCard ++) {
 uint tempVar_SendCard = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_SendCard, bRequareByteOrder))
 return false;
 SendCard.Add(tempVar_SendCard);
 }
 int DummyTurnCard_len = 0 ; 
 if (!StreamHelper.Load(stream, out DummyTurnCard_len, bRequareByteOrder))
 return false;
 for (int iDummyTurnCard= 0;iDummyTurnCard< DummyTurnCard_len ;iDummyTurnCard ++) {
 uint tempVar_DummyTurnCard = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_DummyTurnCard, bRequareByteOrder))
 return false;
 DummyTurnCard.Add(tempVar_DummyTurnCard);
 }
 int tempVar_Exception_Kind = 0 ;		
 if (!StreamHelper.Load(stream, out tempVar_Exception_Kind, bRequareByteOrder))
 return false;
 Exception_Kind = (Exception_Kind) tempVar_Exception_Kind  ;
 if (!StreamHelper.Load(stream, out Exception_EarnMoney, bRequareByteOrder))
 return false;
 return true ;
}
/// <summary>
/// Renders the object SaveJSON builds, with one key per field.
/// </summary>
public override string ToString(){
JsonObjectCollection Json_root = new JsonObjectCollection();
if(SaveJSON(Json_root) == false)
{return "{}";}
else return Json_root.ToString();
}
public bool SaveJSON(JsonObjectCollection Json_root)
{
 Json_root.Add(new JsonNumericValue("eResult", eResult)) ;
 Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId)) ;
 JsonArrayCollection Json_SendCard = new JsonArrayCollection("SendCard");
 for (int iSendCard= 0; iSendCard < SendCard.Count ;iSendCard ++) {
 // Widened to Int64 so every UInt32 card value, up to 4294967295, keeps its exact value.
 Json_SendCard.Add(new JsonNumericValue((Int64) SendCard[iSendCard] ));
 }
 Json_root.Add(Json_SendCard);
 JsonArrayCollection Json_DummyTurnCard = new JsonArrayCollection("DummyTurnCard");
 for (int iDummyTurnCard= 0; iDummyTurnCard < DummyTurnCard.Count ;iDummyTurnCard ++) {
 Json_DummyTurnCard.Add(new JsonNumericValue((Int64) DummyTurnCard[iDummyTurnCard] ));
 }
 Json_root.Add(Json_DummyTurnCard);
 // The enum is written as its integer value, not its name.
 Json_root.Add(new JsonNumericValue("Exception_Kind", (Int32) Exception_Kind )) ;
 // The money is written as its ToString text, so the JSON holds a string here, not a number.
 Json_root.Add(new JsonStringValue("Exception_EarnMoney", Exception_EarnMoney.ToString())) ;
 return true;
}
 /// <summary>
 /// Returned by GetMessageId; it is public and not readonly, so it can be reassigned at run time.
 /// </summary>
 public static uint msgid_ = 3605745523 ;
 public static string msgname_ = "Gostop::Room::SendMyCard_Ans" ;
 };
 /// <summary>
 /// Request carrying the player id, the game id and the cards to send; its layout is two
 /// length-prefixed strings followed by one counted list.
 /// </summary>
 public class SendMyCard_Req: IDarMsg {
 public String strPlayerId ;
 public String strGameId ;
 public List<UInt32> SendCard = new List<UInt32>() ;
 public uint GetMessageId(){ return msgid_ ;}
 public string GetMessageName(){ return msgname_ ; }
 public SendMyCard_Req(){ Init();}
 public void Init() {
 strPlayerId    = "" ;
 strGameId    = "" ;
 SendCard    .Clear() ;
}
 public void Clear() {
 strPlayerId    = "" ;
 strGameId    = "" ;
 SendCard    .Clear() ;
}
 public IDarMsg NewInstance() { return new SendMyCard_Req();}
 /// <summary>
 /// Worked example: with 2-byte encodings for both ids and three cards, the total is 4+2+4+2+4+12+1
 /// = 29 bytes.
 /// </summary>
 public int GetLength() {
   int len = 0 ;
 len += 4 ;                  // string length
 len += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId) ;  // strPlayerId
 len += 4 ;                  // string length
 len += StreamHelper.defaultEncoder_.GetByteCount(strGameId) ;  // strGameId
 len += sizeof(uint);               // list len
 len += SendCard.Count * sizeof(UInt32);  // list items
 len += sizeof(byte);               //more_optional_field
 return len;
}
 public bool Save(BinaryWriter stream)
{
 StreamHelper.Save(stream, strPlayerId) ;
 StreamHelper.Save(stream, strGameId) ;
 // The int count goes first so Load knows how many 4-byte cards to read.
 StreamHelper.Save(stream, SendCard.Count) ;// list
 for (int iSendCard= 0; iSendCard < SendCard.Count ;iSendCard ++) {
 StreamHelper.Save(stream, SendCard[iSendCard]) ;
 }
 // A zero count means a reader's optional-field loop does nothing.
 byte size_optional_Field = 0 ;
 StreamHelper.Save(stream, size_optional_Field) ;
 return true ;
}
 public bool SaveWithoutOptional(BinaryWriter stream)
{
 StreamHelper.Save(stream, strPlayerId) ;
 StreamHelper.Save(stream, strGameId) ;
 StreamHelper.Save(stream, SendCard.Count) ;// list
 for (int iSendCard= 0; iSendCard < SendCard.Count ;iSendCard ++) {
 StreamHelper.Save(stream, SendCard[iSendCard]) ;
 }
 return true ;
}
 /// <summary>
 /// Reads the three fields in Save's order, then skips optional fields by size class; it returns
 /// false on the first failed read, and cards are appended to any already in the list.
 /// </summary>
 public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
 return false;
 int SendCard_len = 0 ; 
 if (!StreamHelper.Load(stream, out SendCard_len, bRequareByteOrder))
 return false;
 for (int iSendCard= 0;iSendCard< SendCard_len ;iSendCard ++) {
 uint tempVar_SendCard = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_SendCard, bRequareByteOrder))
 return false;
 SendCard.Add(tempVar_SendCard);
 }
 byte optional_field_count = 0 ;
 if (!StreamHelper.Load(stream, out optional_field_count, bRequareByteOrder))
 return false;
 for (uint index_of_optional_fields = 0; index_of_optional_fields < optional_field_count ; index_of_optional_fields ++ ) {
 ushort optional_id = 0 ;			
 if (!StreamHelper.Load(stream, out optional_id, bRequareByteOrder))
 return false;
 // The low three bits select the skip size; id 9 gives 1, so 2 bytes are skipped.
 ushort size_id_ushort = (ushort)(((uint)optional_id) & 7) ;
 if (0 == size_id_ushort) {
 StreamHelper.Skip(stream, 1) ;
 continue ;
 }
 if (1 == size_id_ushort) {
 StreamHelper.Skip(stream, 2) ;
 continue ;
 }
 if (2 == size_id_ushort) {
 StreamHelper.Skip(stream, 4) ;
 continue ;
 }
 if (3 == size_id_ushort) {
 StreamHelper.Skip(stream, 8) ;
 continue ;
 }
 if (4 == size_id_ushort) {
 int field_length = 0 ;
 if (!StreamHelper.Load(stream, out field_length, bRequareByteOrder))
 return false;
 StreamHelper.Skip(stream, field_length) ;
 continue ;
 }
 }
 return true ;
}
 /// <summary>
 /// Reads the record written by SaveWithoutOptional, with no trailing count.
 /// </summary>
 public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
 return false;
 int SendCard_len = 0 ; 
 if (!StreamHelper.Load(stream, out SendCard_len, bRequareByteOrder))
 return false;
 for (int iSendCard= 0;iSendCard< SendCard_len ;iSendCard ++) {
 uint tempVar_SendCard = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_SendCard, bRequareByteOrder))
 return false;
 SendCard.Add(tempVar_SendCard);
 }
 return true ;
}
public override string ToString(){
JsonObjectCollection Json_root = new JsonObjectCollection();
if(SaveJSON(Json_root) == false)
{return "{}";}
else return Json_root.ToString();
}
public bool SaveJSON(JsonObjectCollection Json_root)
{
 Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId)) ;
 Json_root.Add(new JsonStringValue("strGameId", strGameId)) ;
 JsonArrayCollection Json_SendCard = new JsonArrayCollection("SendCard");
 for (int iSendCard= 0; iSendCard < SendCard.Count ;iSendCard ++) {
 // Each card is widened to Int64 so that values above the Int32 range are kept exactly.
 Json_SendCard.Add(new JsonNumericValue((Int64) SendCard[iSendCard] ));
 }
 Json_root.Add(Json_SendCard);
 return true;
}
 public static uint msgid_ = 3426877645 ;
 public static string msgname_ = "Gostop::Room::SendMyCard_Req" ;
 };
} // namespace Telsavex.Quatano.Gostop.Room
