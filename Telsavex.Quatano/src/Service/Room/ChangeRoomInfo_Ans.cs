/*
 * Carries an answer to a room change, made of a result code, a player id and a room id, to and
 * from a binary stream and a JSON object. Save and Load handle the three fields in one fixed
 * order. Save appends an optional-field count of zero, which Load reads and uses to skip any
 * optional entries. The WithoutOptional pair omits that count byte, and ToString renders through
 * SaveJSON.
 */
#region Namespace

using System;
using System.IO;
using System.Net.Json;

#endregion

namespace Telsavex.Quatano.Service.Room
{
	public class ChangeRoomInfo_Ans : IDarMsg
	{
		public int eResult;
		public string strPlayerId;
		public uint nRoomId;

		public uint GetMessageId() { return msgid_;	}
		public string GetMessageName() { return msgname_; }
	
		public ChangeRoomInfo_Ans() { Init(); }
		public void Init()
		{	// init members
			eResult = 0;
			strPlayerId = "";
			nRoomId = 0;
		}
		public void Clear()
		{	// clear members
			eResult = 0;
			strPlayerId = "";
			nRoomId = 0;
		}
		public IDarMsg NewInstance() { return new ChangeRoomInfo_Ans(); }
		/// <summary>
		/// Sizes the Save form; if the player id encodes to 6 bytes the total is 4 + 4 + 6 + 4 + 1
		/// = 19.
		/// </summary>
		public int GetLength() 
		{	int length_total__ = 0;
		    length_total__ += sizeof(Int32);
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		    length_total__ += sizeof(UInt32);
		    length_total__ += sizeof(byte);
			return length_total__;
		}
		public bool Save(BinaryWriter stream) 
		{	StreamHelper.Save(stream, (int)eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nRoomId);
			byte byOptionalCount = 0;
			StreamHelper.Save(stream, byOptionalCount);
			return true;
		}
		/// <summary>
		/// Writes no count byte, so its output is read only by LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{	StreamHelper.Save(stream, (int)eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, nRoomId);
			 return true;
		}
		/// <summary>
		/// Fields must be read in the order Save wrote them; a failed read returns false, and the
		/// fields read before it are already replaced.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!bType) return false;

			byte byOptionalCount = 0;
			bType = StreamHelper.Load(stream, out byOptionalCount, bRequareByteOrder);
			if (!bType) return false;

			// The loop runs byOptionalCount times, which is zero for a stream written by Save, so
			// the body is then never entered.
			for (uint i=0; i<byOptionalCount; i++) 
			{	UInt16 typeId; bType = StreamHelper.Load(stream, out typeId, bRequareByteOrder);
				if (!bType) return false;
				// Masking keeps the low three bits of the type id as the value group; a group
				// matching no branch skips nothing past the id.
				UInt16 dataTypeGroup = (UInt16)(typeId & (UInt16)0x7);
				if (StreamHelper.eIDarMsgFieldType.eType_bool == dataTypeGroup) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == dataTypeGroup) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == dataTypeGroup) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == dataTypeGroup) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == dataTypeGroup)
				{	int length; bType = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (!bType) return false;
					// A string entry is skipped by the int length read just before it.
					StreamHelper.Skip(stream, length);
				}	// if			
			}	// for i
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!bType) return false;
			return true;
		}
		public override string ToString()
		{	JsonObjectCollection root = new JsonObjectCollection(); 
			// SaveJSON here always returns true, so this class's own code never reaches the "{}"
			// fallback.
			if (!SaveJSON(root)) return "{}";
			return root.ToString();
		}
		[CLSCompliant(false)]
		public bool SaveJSON(JsonObjectCollection Json_root ) 
		{
			Json_root.Add(new JsonNumericValue("eResult", (int)eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
			return true; 
		}

		public static uint msgid_ = 2174722866;
		public static string msgname_ = "Service::Room::ChangeRoomInfo_Ans";
	}	// ChangeRoomInfo_Ans
}	// Telsavex.Quatano.Service.Room
