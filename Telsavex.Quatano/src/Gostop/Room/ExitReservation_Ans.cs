/*
 * Defines a room reply that carries a result code, a player id and an exit-reservation flag, with
 * conversion to and from a binary stream and JSON. Save writes eResult, strPlayerId and
 * bReserveExit in that order, followed by a zero optional-field count. Load reads the same order
 * and then skips any optional fields by their type's size. The WithoutOptional pair drops the
 * count byte and must be used on both ends together.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Gostop.Room
{
	public class ExitReservation_Ans : IDarMsg {
		public static uint msgid_ = (uint)1930208321U;
		public static string msgname_ = "Gostop::Room::ExitReservation_Ans";
		public int eResult;
		public String strPlayerId;
		public bool bReserveExit;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public ExitReservation_Ans() {
			Init ();
		}
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			bReserveExit = false;
		}
		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			bReserveExit = false;
		}
		public IDarMsg NewInstance() { return new ExitReservation_Ans(); }
		/// <summary>
		/// Counts 4 bytes for eResult, a 4-byte prefix plus encoded bytes for strPlayerId, one for
		/// the flag and one for the optional count; a 5-byte id gives 4+4+5+1+1 = 15.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += sizeof (int);
			nLength += sizeof (uint);
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			++nLength;
			++nLength;
			return nLength;
		}
		/// <summary>
		/// The field order must match Load and LoadWithoutOptional, which read in the same sequence
		/// by position.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream,  eResult);
			StreamHelper.Save(stream,  strPlayerId);
			StreamHelper.Save(stream,  bReserveExit);

			byte nOptionalSize = (byte)0;
			StreamHelper.Save(stream,  nOptionalSize);

			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream,  eResult);
			StreamHelper.Save(stream,  strPlayerId);
			StreamHelper.Save(stream,  bReserveExit);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			// Each step returns false at the first failed read, and the fields read before it stay
			// set.
			bool result = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bReserveExit, bRequareByteOrder);
			if(result == false) return false;
			 byte nOptionalSize = 0;
			result = StreamHelper.Load(stream,  out nOptionalSize, bRequareByteOrder );
			if(result == false) {
				return false;
			}
			// Every optional field reaches the default branch and is skipped: types 0 to 3 by 1,
			// 2, 4 or 8 bytes, and type 4 by an int length that is read first.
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
		/// <summary>
		/// Reads only the three fields, for data written by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bReserveExit, bRequareByteOrder);
			if(result == false) return false;
			return true;
		}
		/// <summary>
		/// Returns the JSON text from SaveJSON, or {} if SaveJSON reports failure.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root)) return "{}" ;
			else return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("eResult", (int)eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonBooleanValue("bReserveExit", bReserveExit));
			return true;
		}
	}
}
