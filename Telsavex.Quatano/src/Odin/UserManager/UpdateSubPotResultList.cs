/*
 * Carries a sub-pot update as a message: four 64-bit amounts keyed by subPotKey plus a list of
 * UpdateSubPotResult entries. It is written to and read from a binary stream through StreamHelper,
 * and rendered as JSON for ToString. Save writes the four amounts, an Int32 element count, each
 * element through its own Save, and then a zero optional-count byte. Load reads the same order and
 * skips any optional entries it finds. GetLength must equal the bytes Save produces, so a field
 * added to GetLength, Save, Load or SaveJSON has to be added to all of them at the same position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class UpdateSubPotResultList : IDarMsg
	{
		/// <summary>
		/// Returned by GetMessageId; being static, it is shared by every instance of this message.
		/// </summary>
		public static uint msgid_ = 0xb7845da4;
		public static string msgname_ = "Odin::UserManager::UpdateSubPotResultList";
		///////////////////////////////////////////////////////////////////////
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public UpdateSubPotResultList() {
			Init();
		}
		/// <summary>
		/// Resets the four amounts but leaves resultList as it is; Clear is the method that also
		/// empties the list.
		/// </summary>
		public void Init() {
			subPotKey = 0;
			addMoney = 0;
			subPotMoney = 0;
			totPotMoney = 0;
		}
		public void Clear() {
			subPotKey = 0;
			addMoney = 0;
			subPotMoney = 0;
			totPotMoney = 0;
			// Emptying the list matters before reusing an instance for Load, which appends to
			// resultList instead of replacing it.
			resultList.Clear();
		}
		/// <summary>
		/// Returns a separate object with all amounts zero and an empty list.
		/// </summary>
		public IDarMsg NewInstance() {
			return new UpdateSubPotResultList();
		}
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int64 subPotKey; //fundId of UpdateSubPotResult list
		public Int64 addMoney; // add money amount to PotInfo
		public Int64 subPotMoney; // money of fundId
		public Int64 totPotMoney; // totalPot money of fundId
		public List<UpdateSubPotResult> resultList = new List<UpdateSubPotResult>();
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int32 GetLength() {
			// Counts the bytes Save writes: 32 for the four Int64 amounts, 4 for the element
			// count, each element's own GetLength, and 1 for the optional-count byte. An empty
			// list gives 32 + 4 + 1 = 37, and two elements of 20 bytes each give 77.
			Int32 length = 0;
			length += 8; // subPotKey
			length += 8; // addMoney
			length += 8; // subPotMoney
			length += 8; // totPotMoney
			// resultList
			length += sizeof(Int32); // count for resultList
			foreach (UpdateSubPotResult ele in resultList) {
				length += ele.GetLength();
			}
			length ++; // has optional
			// end resultList
			return length;
		}
		public Boolean Save(BinaryWriter stream) {
			StreamHelper.Save(stream, subPotKey);
			StreamHelper.Save(stream, addMoney);
			StreamHelper.Save(stream, subPotMoney);
			StreamHelper.Save(stream, totPotMoney);
			// resultList
			Int32 arrayLength_resultList = resultList.Count;
			StreamHelper.Save(stream, arrayLength_resultList);
			for(int i= 0; i < arrayLength_resultList; ++i) {
				// A failing element stops the save with false, but the amounts, the count and the
				// earlier elements are already in the stream and are not taken back.
				if(!resultList[i].Save(stream))
					return false;
			}
			// has optional
			byte optionalCount = 0;
			// Always zero here, so this message emits no optional entries itself; the byte is
			// still needed because Load reads it unconditionally.
			StreamHelper.Save(stream, optionalCount);
			// end resultList
			return true;
		}
		/// <summary>
		/// Writes the same bytes as Save minus the final optional-count byte, so the output is
		/// GetLength() - 1 bytes long and must be read back with LoadWithoutOptional rather than
		/// Load.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, subPotKey);
			StreamHelper.Save(stream, addMoney);
			StreamHelper.Save(stream, subPotMoney);
			StreamHelper.Save(stream, totPotMoney);
			// resultList
			Int32 arrayLength_resultList = resultList.Count;
			StreamHelper.Save(stream, arrayLength_resultList);
			for(int i= 0; i < arrayLength_resultList; ++i) {
				if(!resultList[i].Save(stream))
					return false;
			}
			// end resultList
			return true;
		}
		/// <summary>
		/// Reads fields in exactly the order Save writes them and returns false at the first failed
		/// read, with the fields read so far already overwritten; bRequareByteOrder is passed
		/// unchanged to every StreamHelper call and element load.
		/// </summary>
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
			if(!StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out addMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
				return false;
			// resultList
			Int32 arrayLength_resultList;
			if(!StreamHelper.Load(stream, out arrayLength_resultList, bRequareByteOrder))
				return false;
			// Elements are appended, so an instance that already holds entries ends up with the
			// old and new ones together; a zero or negative count reads no elements.
			for(int i = 0; i < arrayLength_resultList; ++i) {
				UpdateSubPotResult tempVar = new UpdateSubPotResult();
				if(!tempVar.Load(stream, bRequareByteOrder))
					return false;
				resultList.Add(tempVar);
			}
			// has optional
			byte optionalCount;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			// Each optional entry starts with a 16-bit tag whose low three bits give the size
			// class of the value that follows; the entry is skipped, not read, so later fields
			// written by a newer sender still leave the stream positioned at the end of this
			// message.
			for(UInt32 opt_index = 0; opt_index < optionalCount; ++opt_index) {
				UInt16 optionalTag;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
					return false;
				UInt16 opt_type = (UInt16)(optionalTag & 0x0007/*111b*/);
				// Tag types 5 to 7 match no branch and skip no bytes.
				if(0 == opt_type) StreamHelper.Skip(stream, 1); // byte
				else if(1 == opt_type) StreamHelper.Skip(stream, 2); // short
				else if(2 == opt_type) StreamHelper.Skip(stream, 4); // int
				else if(3 == opt_type) StreamHelper.Skip(stream, 8); // long
				else if(4 == opt_type) {
					Int32 buff_size = 0;
					if(!StreamHelper.Load(stream, out buff_size, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, buff_size);
				}
			}
			// end resultList
			return true;
		}
		/// <summary>
		/// Counterpart of SaveWithoutOptional: it stops after the list without reading the
		/// optional-count byte, so on Save output that byte stays unread in the stream.
		/// </summary>
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
			if(!StreamHelper.Load(stream, out subPotKey, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out addMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))
				return false;
			// resultList
			Int32 arrayLength_resultList;
			if(!StreamHelper.Load(stream, out arrayLength_resultList, bRequareByteOrder))
				return false;
			for(int i = 0; i < arrayLength_resultList; ++i) {
				UpdateSubPotResult tempVar = new UpdateSubPotResult();
				if(!tempVar.Load(stream, bRequareByteOrder))
					return false;
				resultList.Add(tempVar);
			}
			// end resultList
			return true;
		}
		//////////////////////////////////////////////////////////////////////////
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Adds the fields to a caller-supplied object, with the Int64 amounts as decimal strings
		/// and each element as a nested object in a resultList array. If an element fails, it
		/// returns false and leaves Json_root partly filled and without resultList.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("subPotKey", subPotKey.ToString()));
			Json_root.Add(new JsonStringValue("addMoney", addMoney.ToString()));
			Json_root.Add(new JsonStringValue("subPotMoney", subPotMoney.ToString()));
			Json_root.Add(new JsonStringValue("totPotMoney", totPotMoney.ToString()));
			JsonArrayCollection Json_resultList = new JsonArrayCollection("resultList");
			for(int i = 0; i < resultList.Count; ++i) {
				JsonObjectCollection Json_array = new JsonObjectCollection();
				if(false == resultList[i].SaveJSON(Json_array))
					return false;
				Json_resultList.Add(Json_array);
			}
			Json_root.Add(Json_resultList);
			return true;
		}
	}
}
