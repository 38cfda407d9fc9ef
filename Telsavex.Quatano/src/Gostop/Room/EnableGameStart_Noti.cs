/*
 * Defines a room message that pairs the bEnable flag with a player id, and converts it to and from
 * a binary stream and JSON. The flag is a required field. strPlayerId travels only in the optional
 * section, as a 16-bit tag packing index 3791 with type 4, a 32-bit size and the string. Load
 * reads the flag, then walks the tags: index 3791 fills strPlayerId, and any other index is
 * skipped.
 */
using System;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Gostop.Room
{
	public class EnableGameStart_Noti : IDarMsg {
		public static uint msgid_ = (uint)664349047U;
		public static string msgname_ = "Gostop::Room::EnableGameStart_Noti";
		public bool bEnable;
		public String strPlayerId;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public EnableGameStart_Noti() {
			Init ();
		}
		public void Init()
		{
			bEnable = false;
			strPlayerId = "";
		}
		public void Clear()
		{
			bEnable = false;
			strPlayerId = "";
		}
		public IDarMsg NewInstance() { return new EnableGameStart_Noti(); }
		/// <summary>
		/// Counts one byte for bEnable, one for the optional count, 2 for the tag, 4 for the field
		/// size, and a 4-byte prefix plus encoded bytes for strPlayerId; a 6-byte id totals 18.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			++nLength;
			++nLength;
			nLength += sizeof (ushort);
			nLength += sizeof (uint);
			nLength += sizeof (uint);
			nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			return nLength;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream,  bEnable);

			byte nOptionalSize = (byte)1;
			StreamHelper.Save(stream,  nOptionalSize);

			// The tag packs index 3791 over type 4: 3791 << 3 = 30328, plus 4 gives 30332.
			ushort nOptionalFieldIndex = (ushort)((3791 << 3) + 0x04);
			StreamHelper.Save(stream,  nOptionalFieldIndex);

			uint nOptionalFieldSize = (uint) (StreamHelper.defaultEncoder_.GetByteCount(strPlayerId)+sizeof(uint));
			StreamHelper.Save(stream,  nOptionalFieldSize);

			StreamHelper.Save(stream,  strPlayerId);
			return true;
		}
		/// <summary>
		/// Writes bEnable alone; strPlayerId is carried only in the optional section, so it does
		/// not reach the stream on this path.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream,  bEnable);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out bEnable, bRequareByteOrder);
			if(result == false) return false;
			 byte nOptionalSize = 0;
			result = StreamHelper.Load(stream,  out nOptionalSize, bRequareByteOrder );
			if(result == false) {
				return false;
			}
			for(uint _optItr=0; _optItr<(uint)nOptionalSize; ++_optItr) {
			 ushort optionalField = 0;
			result = StreamHelper.Load(stream,  out optionalField, bRequareByteOrder );
			if(result == false) return false;
			// Splits the tag back apart: 30332 >> 3 = 3791 and 30332 & 7 = 4.
			ushort optionalFieldIndex = (ushort)(optionalField >> 3);
			ushort optionalFieldType = (ushort)(optionalField & 0x07);
			switch(optionalFieldIndex) {
			case 3791 : {
			 uint strPlayerId_size = 0;
			result = StreamHelper.Load(stream,  out strPlayerId_size, bRequareByteOrder );
			if(result == false) return false;
			result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if(result == false) return false;
			} break;
			default:{
			// Other indices are skipped by the size their type implies, and type 4 reads an int
			// length first, so later fields stay aligned.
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
		/// strPlayerId keeps its current value, since only bEnable is read here.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out bEnable, bRequareByteOrder);
			if(result == false) return false;
			return true;
		}
		public override string ToString() {
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root)) return "{}" ;
			else return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonBooleanValue("bEnable", bEnable));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			return true;
		}
	}
}
