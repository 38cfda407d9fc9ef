/*
 * Defines a room message that carries a list of unsigned card values and the player id
 * strSunPlayerId, and converts it to and from a binary stream and JSON. Save writes the list as a
 * count followed by each value, then an optional-field section: one count byte, and for the id a
 * 16-bit tag that packs index 6469 with type 4, a 32-bit size and the string. Load walks that
 * section tag by tag and fills strSunPlayerId when it meets index 6469. It skips any other field
 * by the size its type implies, so later fields stay aligned. The WithoutOptional pair handles
 * only the list and must be used on both ends together.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Gostop.Room
{
	public class DisconnectedPlayerCardInfo_Noti : IDarMsg {
		/// <summary>
		/// Message id returned by GetMessageId; it is static and writable, so changing it affects
		/// every instance.
		/// </summary>
		public static uint msgid_ = (uint)1446271140U;
		public static string msgname_ = "Gostop::Room::DisconnectedPlayerCardInfo_Noti";
		/// <summary>
		/// Init and Clear empty this list rather than reassigning it, so the same list object stays
		/// with the instance.
		/// </summary>
		public System.Collections.Generic.List<uint> lstPlayerCardInfo = new System.Collections.Generic.List<uint>();
		public String strSunPlayerId;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public DisconnectedPlayerCardInfo_Noti() {
			Init ();
		}
		public void Init()
		{
			lstPlayerCardInfo.Clear();
			strSunPlayerId = "";
		}
		public void Clear()
		{
			lstPlayerCardInfo.Clear();
			strSunPlayerId = "";
		}
		public IDarMsg NewInstance() { return new DisconnectedPlayerCardInfo_Noti(); }
		/// <summary>
		/// Adds 4 bytes for the element count, 4 per card, one for the optional count, 2 for the
		/// tag, 4 for the field size, and a 4-byte prefix plus encoded bytes for the id; three
		/// cards and a 5-byte id give 4+12+1+2+4+4+5 = 32.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += sizeof (int);
			nLength += lstPlayerCardInfo.Count * sizeof (uint);
			++nLength;
			nLength += sizeof (ushort);
			nLength += sizeof (uint);
			nLength += sizeof (uint);
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strSunPlayerId);
			return nLength;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream,  lstPlayerCardInfo.Count);
			for(int _arrayItr=0; _arrayItr<lstPlayerCardInfo.Count; ++_arrayItr) {
				StreamHelper.Save(stream, lstPlayerCardInfo[_arrayItr]);
			}

			byte nOptionalSize = (byte)1;
			StreamHelper.Save(stream,  nOptionalSize);

			// Puts index 6469 in the upper 13 bits and type 4 in the low 3: 6469 << 3 = 51752,
			// plus 4 gives 51756, which still fits a ushort.
			ushort nOptionalFieldIndex = (ushort)((6469 << 3) + 0x04);
			StreamHelper.Save(stream,  nOptionalFieldIndex);

			// The size covers the string bytes plus its 4-byte prefix, so a 5-byte id is declared
			// as 9.
			uint nOptionalFieldSize = (uint) (StreamHelper.defaultEncoder_.GetByteCount(strSunPlayerId)+sizeof(uint));
			StreamHelper.Save(stream,  nOptionalFieldSize);

			StreamHelper.Save(stream,  strSunPlayerId);
			return true;
		}
		/// <summary>
		/// Writes no optional-count byte, so only LoadWithoutOptional can read its output; Load
		/// would take the next byte as the count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream,  lstPlayerCardInfo.Count);
			for(int _arrayItr=0; _arrayItr<lstPlayerCardInfo.Count; ++_arrayItr) {
				StreamHelper.Save(stream, lstPlayerCardInfo[(int)_arrayItr]);
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			 int lstPlayerCardInfo_size = 0;
			bool result = StreamHelper.Load(stream,  out lstPlayerCardInfo_size, bRequareByteOrder );
			if(result == false) return false;
			// Items are appended to whatever the list already holds, so a reused instance keeps
			// its older cards unless Clear runs first.
			for (int _arrayItr = 0; _arrayItr < lstPlayerCardInfo_size ; ++_arrayItr) {
				uint tmp_lstPlayerCardInfo_item = 0;
				result = StreamHelper.Load(stream, out tmp_lstPlayerCardInfo_item, bRequareByteOrder);
			if(result == false) return false;
				lstPlayerCardInfo.Add(tmp_lstPlayerCardInfo_item);
			}
			 byte nOptionalSize = 0;
			result = StreamHelper.Load(stream,  out nOptionalSize, bRequareByteOrder );
			if(result == false) {
				return false;
			}
			for(uint _optItr=0; _optItr<(uint)nOptionalSize; ++_optItr) {
			 ushort optionalField = 0;
			result = StreamHelper.Load(stream,  out optionalField, bRequareByteOrder );
			if(result == false) return false;
			// Reverses the packing done in Save: 51756 >> 3 is 6469 and 51756 & 7 is 4.
			ushort optionalFieldIndex = (ushort)(optionalField >> 3);
			ushort optionalFieldType = (ushort)(optionalField & 0x07);
			switch(optionalFieldIndex) {
			case 6469 : {
			 uint strSunPlayerId_size = 0;
			// Reads past the declared 4-byte size before the string itself is loaded.
			result = StreamHelper.Load(stream,  out strSunPlayerId_size, bRequareByteOrder );
			if(result == false) return false;
			result = StreamHelper.Load(stream, out strSunPlayerId, bRequareByteOrder);
			if(result == false) return false;
			} break;
			default:{
			// Unknown fields are skipped by type: types 0 to 3 take 1, 2, 4 or 8 bytes, type 4
			// reads an int length and skips that many bytes, and types 5 to 7 skip nothing.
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
			 int lstPlayerCardInfo_size = 0;
			bool result = StreamHelper.Load(stream,  out lstPlayerCardInfo_size, bRequareByteOrder );
			if(result == false) return false;
			for (int _arrayItr = 0; _arrayItr < lstPlayerCardInfo_size ; ++_arrayItr) {
				uint tmp_lstPlayerCardInfo_item = 0;
				result = StreamHelper.Load(stream, out tmp_lstPlayerCardInfo_item, bRequareByteOrder);
			if(result == false) return false;
				lstPlayerCardInfo.Add(tmp_lstPlayerCardInfo_item);
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root)) return "{}" ;
			else return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			JsonArrayCollection lstPlayerCardInfo = new JsonArrayCollection("lstPlayerCardInfo");
			for ( int _arrayItr = 0; _arrayItr < this.lstPlayerCardInfo.Count; ++_arrayItr) {
				lstPlayerCardInfo.Add(new JsonNumericValue((long)this.lstPlayerCardInfo[_arrayItr]));
			}
			Json_root.Add(lstPlayerCardInfo);
			Json_root.Add(new JsonStringValue("strSunPlayerId", strSunPlayerId));
			return true;
		}
	}
}
