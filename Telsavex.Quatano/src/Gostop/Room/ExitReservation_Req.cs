/*
 * Defines a room request that carries a player id, a game id and an exit-reservation flag, with
 * conversion to and from a binary stream and JSON. Save writes the two strings and the flag in
 * that order, then a zero optional-field count. Load reads them back in the same order and skips
 * any optional fields by the size their type implies. SaveWithoutOptional and LoadWithoutOptional
 * handle only the three fields and belong together.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Gostop.Room
{
	public class ExitReservation_Req : IDarMsg {
		public static uint msgid_ = (uint)977758794U;
		public static string msgname_ = "Gostop::Room::ExitReservation_Req";
		public String strPlayerId;
		public String strGameId;
		public bool bReserveExit;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public ExitReservation_Req() {
			Init ();
		}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			bReserveExit = false;
		}
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			bReserveExit = false;
		}
		public IDarMsg NewInstance() { return new ExitReservation_Req(); }
		/// <summary>
		/// Each string counts a 4-byte prefix plus its encoded bytes, then one byte for the flag
		/// and one for the optional count; ids of 6 and 8 bytes give 4+6+4+8+1+1 = 24.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += sizeof (int);
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLength += sizeof (int);
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			++nLength;
			++nLength;
			return nLength;
		}
		public bool Save(BinaryWriter stream) {
			// strPlayerId comes before strGameId; swapping them here without also swapping Load
			// would exchange the two values on read.
			StreamHelper.Save(stream,  strPlayerId);
			StreamHelper.Save(stream,  strGameId);
			StreamHelper.Save(stream,  bReserveExit);

			byte nOptionalSize = (byte)0;
			StreamHelper.Save(stream,  nOptionalSize);

			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream,  strPlayerId);
			StreamHelper.Save(stream,  strGameId);
			StreamHelper.Save(stream,  bReserveExit);
			return true;
		}
		/// <summary>
		/// A failed read returns false at once, so strPlayerId may already be overwritten when the
		/// strGameId read fails.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bReserveExit, bRequareByteOrder);
			if(result == false) return false;
			 byte nOptionalSize = 0;
			result = StreamHelper.Load(stream,  out nOptionalSize, bRequareByteOrder );
			if(result == false) {
				return false;
			}
			// The loop runs nOptionalSize times, at most 255; with no known index, each tag's low
			// 3 bits alone decide how many bytes to skip, and type 4 reads an int length first.
			for(uint _optItr=0; _optItr<(uint)nOptionalSize; ++_optItr) {
			 ushort optionalField = 0;
			result = StreamHelper.Load(stream,  out optionalField, bRequareByteOrder );
			if(result == false) return false;
			ushort optionalFieldIndex = (ushort)(optionalField >> 3);
			ushort optionalFieldType = (ushort)(optionalField & 0x07);
			switch(optionalFieldIndex) {
			default:{
			if(0 == optionalFieldType) StreamHelper.Skip(stream, 1);
			if(1 == optionalFieldType) StreamHelper.Skip(stream, 2);
			if(2 == optionalFieldType) StreamHelper.Skip(stream, 4);
			if(3 == optionalFieldType) StreamHelper.Skip(stream, 8);
			if(4 == optionalFieldType){ 
			 int size = 0;
			result = StreamHelper.Load(stream,  out size, bRequareByteOrder );
			if(result == false) return false;
			StreamHelper.Skip(stream, size);
			}} break;}
			}
			
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bReserveExit, bRequareByteOrder);
			if(result == false) return false;
			return true;
		}
		public override string ToString() {
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root)) return "{}" ;
			else return root.ToString();
		}
		/// <summary>
		/// The keys match the field names, and both strings are emitted even when they are empty.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonBooleanValue("bReserveExit", bReserveExit));
			return true;
		}
	}
}
