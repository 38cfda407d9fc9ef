/*
 * Defines the request and answer messages for a shake action in a room, each carrying a card list
 * and a bShake flag. Each class can size, write and read itself as a binary record and render
 * itself as JSON. Save and Load must agree on field order, and Load skips optional fields by the
 * size class in each id. In the answer, bShake goes on the wire before the card list, even though
 * the field is declared after it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Quatano.Gostop.Room {
 /// <summary>
 /// Answer message holding a result code, the player id, the cards involved and whether a shake
 /// took place.
 /// </summary>
 public class ShakeCard_Ans: IDarMsg {
 public Int32 eResult ;
 public String strPlayerId ;
 public List<UInt32> card = new List<UInt32>() ;
 /// <summary>
 /// Declared after card but written, read and counted before it, so the wire order does not follow
 /// the declaration order.
 /// </summary>
 public Boolean bShake ;
 public uint GetMessageId(){ return msgid_ ;}
 public string GetMessageName(){ return msgname_ ; }
 /// <summary>
 /// Calling Init here gives every new instance, including one from NewInstance, an empty card list
 /// and a false bShake.
 /// </summary>
 public ShakeCard_Ans(){ Init();}
 public void Init() {
 eResult    = 0 ;
 strPlayerId    = "" ;
 bShake    = false ;
 card    .Clear() ;
}
 /// <summary>
 /// Resets the same fields as Init; use it before running Load again, since Load appends cards to
 /// the existing list.
 /// </summary>
 public void Clear() {
 eResult    = 0 ;
 strPlayerId    = "" ;
 bShake    = false ;
 card    .Clear() ;
}
 public IDarMsg NewInstance() { return new ShakeCard_Ans();}
 /// <summary>
 /// Worked example: if strPlayerId encodes to 3 bytes and there are two cards, the total is
 /// 4+4+3+1+4+8+1 = 25 bytes.
 /// </summary>
 public int GetLength() {
   int len = 0 ;
 len += 4 ;                  // string length
 len += 4 ;                  // eResult
 len += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId) ;  // strPlayerId
 // One byte is counted for the flag.
 len += sizeof(Byte) ;                  // bShake
 len += sizeof(uint);               // list len
 len += card.Count * sizeof(UInt32);  // list items
 len += sizeof(byte);               //more_optional_field
 return len;
}
 public bool Save(BinaryWriter stream)
{
 StreamHelper.Save(stream, eResult) ;
 StreamHelper.Save(stream, strPlayerId) ;
 // The flag is written before the card count, which is the order Load expects.
 StreamHelper.Save(stream, bShake) ;
 StreamHelper.Save(stream, card.Count) ;// list
 for (int icard= 0; icard < card.Count ;icard ++) {
 StreamHelper.Save(stream, card[icard]) ;
 }
 // A zero optional-field count ends the record, matching the final byte in GetLength.
 byte size_optional_Field = 0 ;
 StreamHelper.Save(stream, size_optional_Field) ;
 return true ;
}
 /// <summary>
 /// One byte shorter than Save, since the optional count is left out; only LoadWithoutOptional
 /// reads this layout.
 /// </summary>
 public bool SaveWithoutOptional(BinaryWriter stream)
{
 StreamHelper.Save(stream, eResult) ;
 StreamHelper.Save(stream, strPlayerId) ;
 StreamHelper.Save(stream, bShake) ;
 StreamHelper.Save(stream, card.Count) ;// list
 for (int icard= 0; icard < card.Count ;icard ++) {
 StreamHelper.Save(stream, card[icard]) ;
 }
 return true ;
}
 /// <summary>
 /// Returns false at the first failed read, leaving the earlier fields already set.
 /// </summary>
 public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out bShake, bRequareByteOrder))
 return false;
 // A count of zero or less adds no cards.
 int card_len = 0 ; 
 if (!StreamHelper.Load(stream, out card_len, bRequareByteOrder))
 return false;
 for (int icard= 0;icard< card_len ;icard ++) {
 uint tempVar_card = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_card, bRequareByteOrder))
 return false;
 card.Add(tempVar_card);
 }
 byte optional_field_count = 0 ;
 if (!StreamHelper.Load(stream, out optional_field_count, bRequareByteOrder))
 return false;
 for (uint index_of_optional_fields = 0; index_of_optional_fields < optional_field_count ; index_of_optional_fields ++ ) {
 ushort optional_id = 0 ;			
 if (!StreamHelper.Load(stream, out optional_id, bRequareByteOrder))
 return false;
 // The low three bits pick the skip size; id 8 gives 0, so 1 byte is skipped.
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
 // Size class 4 is length-prefixed: a 4-byte int is read, then that many bytes are skipped.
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
 /// Stops after the card list and does not read an optional-field count.
 /// </summary>
 public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out bShake, bRequareByteOrder))
 return false;
 int card_len = 0 ; 
 if (!StreamHelper.Load(stream, out card_len, bRequareByteOrder))
 return false;
 for (int icard= 0;icard< card_len ;icard ++) {
 uint tempVar_card = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_card, bRequareByteOrder))
 return false;
 card.Add(tempVar_card);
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
 Json_root.Add(new JsonNumericValue("eResult", eResult)) ;
 Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId)) ;
 // bShake appears as a JSON boolean, and cards are widened to Int64 so that each UInt32 value
 // stays exact.
 Json_root.Add(new JsonBooleanValue("bShake", bShake)) ;
 JsonArrayCollection Json_card = new JsonArrayCollection("card");
 for (int icard= 0; icard < card.Count ;icard ++) {
 Json_card.Add(new JsonNumericValue((Int64) card[icard] ));
 }
 Json_root.Add(Json_card);
 return true;
}
 /// <summary>
 /// Shared by every instance through GetMessageId.
 /// </summary>
 public static uint msgid_ = 2492814476 ;
 public static string msgname_ = "Gostop::Room::ShakeCard_Ans" ;
 };
 /// <summary>
 /// Request carrying the player id, the game id, the shake flag and the cards; here the wire order
 /// matches the declaration order.
 /// </summary>
 public class ShakeCard_Req: IDarMsg {
 public String strPlayerId ;
 public String strGameId ;
 public Boolean bShake ;
 public List<UInt32> card = new List<UInt32>() ;
 public uint GetMessageId(){ return msgid_ ;}
 public string GetMessageName(){ return msgname_ ; }
 public ShakeCard_Req(){ Init();}
 public void Init() {
 strPlayerId    = "" ;
 strGameId    = "" ;
 bShake    = false ;
 card    .Clear() ;
}
 public void Clear() {
 strPlayerId    = "" ;
 strGameId    = "" ;
 bShake    = false ;
 card    .Clear() ;
}
 public IDarMsg NewInstance() { return new ShakeCard_Req();}
 /// <summary>
 /// Worked example: with ids of 1 and 2 encoded bytes and no cards, the total is 4+1+4+2+1+4+0+1 =
 /// 17 bytes.
 /// </summary>
 public int GetLength() {
   int len = 0 ;
 len += 4 ;                  // string length
 len += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId) ;  // strPlayerId
 len += 4 ;                  // string length
 len += StreamHelper.defaultEncoder_.GetByteCount(strGameId) ;  // strGameId
 len += sizeof(Byte) ;                  // bShake
 len += sizeof(uint);               // list len
 len += card.Count * sizeof(UInt32);  // list items
 len += sizeof(byte);               //more_optional_field
 return len;
}
 public bool Save(BinaryWriter stream)
{
 StreamHelper.Save(stream, strPlayerId) ;
 StreamHelper.Save(stream, strGameId) ;
 // Written between the two strings and the card count; Load reads it at the same point.
 StreamHelper.Save(stream, bShake) ;
 StreamHelper.Save(stream, card.Count) ;// list
 for (int icard= 0; icard < card.Count ;icard ++) {
 StreamHelper.Save(stream, card[icard]) ;
 }
 byte size_optional_Field = 0 ;
 StreamHelper.Save(stream, size_optional_Field) ;
 return true ;
}
 public bool SaveWithoutOptional(BinaryWriter stream)
{
 StreamHelper.Save(stream, strPlayerId) ;
 StreamHelper.Save(stream, strGameId) ;
 StreamHelper.Save(stream, bShake) ;
 StreamHelper.Save(stream, card.Count) ;// list
 for (int icard= 0; icard < card.Count ;icard ++) {
 StreamHelper.Save(stream, card[icard]) ;
 }
 return true ;
}
 /// <summary>
 /// Reads the fields in Save's order, then skips any optional fields by size class, returning false
 /// at the first read that fails.
 /// </summary>
 public bool Load(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out bShake, bRequareByteOrder))
 return false;
 int card_len = 0 ; 
 if (!StreamHelper.Load(stream, out card_len, bRequareByteOrder))
 return false;
 for (int icard= 0;icard< card_len ;icard ++) {
 uint tempVar_card = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_card, bRequareByteOrder))
 return false;
 card.Add(tempVar_card);
 }
 byte optional_field_count = 0 ;
 if (!StreamHelper.Load(stream, out optional_field_count, bRequareByteOrder))
 return false;
 for (uint index_of_optional_fields = 0; index_of_optional_fields < optional_field_count ; index_of_optional_fields ++ ) {
 ushort optional_id = 0 ;			
 if (!StreamHelper.Load(stream, out optional_id, bRequareByteOrder))
 return false;
 // The id's low three bits choose the skip width: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes, and 4
 // reads a length first.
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
 /// Pairs with SaveWithoutOptional and ends after the card list.
 /// </summary>
 public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
{
 if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
 return false;
 if (!StreamHelper.Load(stream, out bShake, bRequareByteOrder))
 return false;
 int card_len = 0 ; 
 if (!StreamHelper.Load(stream, out card_len, bRequareByteOrder))
 return false;
 for (int icard= 0;icard< card_len ;icard ++) {
 uint tempVar_card = 0 ;			
 if (!StreamHelper.Load(stream, out tempVar_card, bRequareByteOrder))
 return false;
 card.Add(tempVar_card);
 }
 return true ;
}
public override string ToString(){
JsonObjectCollection Json_root = new JsonObjectCollection();
if(SaveJSON(Json_root) == false)
{return "{}";}
else return Json_root.ToString();
}
/// <summary>
/// Adds one key per field, in the same order Save writes them.
/// </summary>
public bool SaveJSON(JsonObjectCollection Json_root)
{
 Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId)) ;
 Json_root.Add(new JsonStringValue("strGameId", strGameId)) ;
 Json_root.Add(new JsonBooleanValue("bShake", bShake)) ;
 JsonArrayCollection Json_card = new JsonArrayCollection("card");
 for (int icard= 0; icard < card.Count ;icard ++) {
 Json_card.Add(new JsonNumericValue((Int64) card[icard] ));
 }
 Json_root.Add(Json_card);
 return true;
}
 /// <summary>
 /// Returned by GetMessageId; it is public and can be reassigned.
 /// </summary>
 public static uint msgid_ = 2232667477 ;
 public static string msgname_ = "Gostop::Room::ShakeCard_Req" ;
 };
} // namespace Telsavex.Quatano.Gostop.Room
