/*
 * Defines a room message that reports a game result: an int result code, two flags and a list of
 * winner id strings, with conversion to and from a binary stream and JSON. Save writes the fields
 * in declaration order, the winner list as a count followed by each string, and then a zero
 * optional-field count. Load reads them back in the same order and skips any optional fields it
 * finds. The WithoutOptional pair leaves out the count byte on both sides.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Gostop.Room
{
	public class EndGame_Noti : IDarMsg {
		public static uint msgid_ = (uint)1866712392U;
		public static string msgname_ = "Gostop::Room::EndGame_Noti";
		/// <summary>
		/// Held as a plain int, so any value round-trips; no range is checked here.
		/// </summary>
		public int eResult;
		public bool bIsAbstentionWin;
		public bool bIsLastResult;
		/// <summary>
		/// Init and Clear empty this list rather than reassigning it.
		/// </summary>
		public System.Collections.Generic.List<String> lstWinners = new System.Collections.Generic.List<String>();
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public EndGame_Noti() {
			Init ();
		}
		public void Init()
		{
			eResult = 0;
			bIsAbstentionWin = false;
			bIsLastResult = false;
			lstWinners.Clear();
		}
		public void Clear()
		{
			eResult = 0;
			bIsAbstentionWin = false;
			bIsLastResult = false;
			lstWinners.Clear();
		}
		public IDarMsg NewInstance() { return new EndGame_Noti(); }
		/// <summary>
		/// Counts 4 bytes for eResult, one per flag, 4 for the winner count, a 4-byte prefix plus
		/// encoded bytes per winner, and one optional-count byte; winners of 3 and 5 bytes give
		/// 4+1+1+4+7+9+1 = 27, and an empty list gives 11.
		/// </summary>
		public int GetLength() {
			int nLength = 0;
			nLength += sizeof (int);
			++nLength;
			++nLength;
			nLength += sizeof (int);
			for(int _arrayItr=0; _arrayItr<lstWinners.Count; ++_arrayItr) {
				nLength += sizeof (int);
			nLength += StreamHelper.defaultEncoder_.GetByteCount(lstWinners[_arrayItr]);
			}
			++nLength;
			return nLength;
		}
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream,  eResult);
			StreamHelper.Save(stream,  bIsAbstentionWin);
			StreamHelper.Save(stream,  bIsLastResult);
			// The count goes first so that Load knows how many strings to read.
			StreamHelper.Save(stream,  lstWinners.Count);
			for(int _arrayItr=0; _arrayItr<lstWinners.Count; ++_arrayItr) {
				StreamHelper.Save(stream, lstWinners[_arrayItr]);
			}

			// No optional fields are sent, but the byte is still needed because Load reads it
			// unconditionally.
			byte nOptionalSize = (byte)0;
			StreamHelper.Save(stream,  nOptionalSize);

			return true;
		}
		/// <summary>
		/// Writes no count byte, so only LoadWithoutOptional can read its output.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream,  eResult);
			StreamHelper.Save(stream,  bIsAbstentionWin);
			StreamHelper.Save(stream,  bIsLastResult);
			StreamHelper.Save(stream,  lstWinners.Count);
			for(int _arrayItr=0; _arrayItr<lstWinners.Count; ++_arrayItr) {
				StreamHelper.Save(stream, lstWinners[(int)_arrayItr]);
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bIsAbstentionWin, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bIsLastResult, bRequareByteOrder);
			if(result == false) return false;
			 // A zero or negative count makes the loop run no times and leaves the list unchanged.
			 int lstWinners_size = 0;
			result = StreamHelper.Load(stream,  out lstWinners_size, bRequareByteOrder );
			if(result == false) return false;
			for (int _arrayItr = 0; _arrayItr < lstWinners_size ; ++_arrayItr) {
				String tmp_lstWinners_item = "";
				result = StreamHelper.Load(stream, out tmp_lstWinners_item, bRequareByteOrder);
			if(result == false) return false;
				// Appends to any existing entries; call Clear before reusing an instance, or
				// earlier winners remain.
				lstWinners.Add(tmp_lstWinners_item);
			}
			 byte nOptionalSize = 0;
			result = StreamHelper.Load(stream,  out nOptionalSize, bRequareByteOrder );
			if(result == false) {
				return false;
			}
			// No index is known to this message, so each field falls to the default branch and is
			// skipped by its type's size: 1, 2, 4 or 8 bytes for types 0 to 3, an int-prefixed run
			// for type 4, and nothing for types 5 to 7.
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
		/// Performs the same reads as Load without the optional section, matching
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool result = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bIsAbstentionWin, bRequareByteOrder);
			if(result == false) return false;
			result = StreamHelper.Load(stream, out bIsLastResult, bRequareByteOrder);
			if(result == false) return false;
			 int lstWinners_size = 0;
			result = StreamHelper.Load(stream,  out lstWinners_size, bRequareByteOrder );
			if(result == false) return false;
			for (int _arrayItr = 0; _arrayItr < lstWinners_size ; ++_arrayItr) {
				String tmp_lstWinners_item = "";
				result = StreamHelper.Load(stream, out tmp_lstWinners_item, bRequareByteOrder);
			if(result == false) return false;
				lstWinners.Add(tmp_lstWinners_item);
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root)) return "{}" ;
			else return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("eResult", (int)eResult));
			Json_root.Add(new JsonBooleanValue("bIsAbstentionWin", bIsAbstentionWin));
			Json_root.Add(new JsonBooleanValue("bIsLastResult", bIsLastResult));
			// The local array has the same name as the field, so the loop reaches the list through
			// this.
			JsonArrayCollection lstWinners = new JsonArrayCollection("lstWinners");
			for ( int _arrayItr = 0; _arrayItr < this.lstWinners.Count; ++_arrayItr) {
				// Each array element is also given the name lstWinners.
				lstWinners.Add(new JsonStringValue("lstWinners", this.lstWinners[_arrayItr]));
			}
			Json_root.Add(lstWinners);
			return true;
		}
	}
}
