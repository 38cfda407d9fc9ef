/*
 * Defines a room message that holds only the bEnable flag, and converts it to and from a binary
 * stream and JSON. Save writes the flag and then a zero optional-field count. Load reads the flag
 * and still walks any optional fields a sender includes. No index is known to this message, so
 * each of those fields is skipped by the size its type implies.
 */
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Gostop.Room
{
	public class EnablePracticeGameStart_Noti : IDarMsg {
		public static uint msgid_ = (uint)93139842U;
		public static string msgname_ = "Gostop::Room::EnablePracticeGameStart_Noti";
		public bool bEnable;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public EnablePracticeGameStart_Noti() {
			Init ();
		}
		public void Init()
		{
			bEnable = false;
		}
		public void Clear()
		{
			bEnable = false;
		}
		public IDarMsg NewInstance() { return new EnablePracticeGameStart_Noti(); }
		/// <summary>
		/// Counts one byte for the flag and one for the optional count, 2 in total.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			++nLength;
			++nLength;
			return nLength;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream,  bEnable);

			// A count of zero tells Load on the receiving side that no optional fields follow.
			byte nOptionalSize = (byte)0;
			StreamHelper.Save(stream,  nOptionalSize);

			return true;
		}
		/// <summary>
		/// Leaves out the count byte, so pair it with LoadWithoutOptional.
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
			ushort optionalFieldIndex = (ushort)(optionalField >> 3);
			ushort optionalFieldType = (ushort)(optionalField & 0x07);
			// With only a default case, every optional field is discarded: types 0 to 3 skip 1, 2,
			// 4 or 8 bytes, and type 4 skips a run whose int length is read first.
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
			bool result = StreamHelper.Load(stream, out bEnable, bRequareByteOrder);
			if(result == false) return false;
			return true;
		}
		/// <summary>
		/// Builds the JSON text through SaveJSON and falls back to {} only if SaveJSON reports
		/// failure.
		/// </summary>
		public override string ToString() {
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root)) return "{}" ;
			else return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonBooleanValue("bEnable", bEnable));
			return true;
		}
	}
}
