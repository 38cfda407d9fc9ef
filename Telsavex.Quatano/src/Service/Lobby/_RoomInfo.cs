/*
 * Holds one lobby room's summary and converts it to and from a binary stream and a JSON object.
 * The five fields are an id, a title, a maximum and current player count, and seed money. Save and
 * Load walk those fields in one fixed order, so any change must be made in both. Save then appends
 * an optional-field count of zero, which Load reads back and uses to skip any optional entries a
 * sender added. The WithoutOptional pair moves the same five fields with no count byte, GetLength
 * sizes the Save form, and ToString builds its text through SaveJSON.
 */
#region Namespace

using System;
using System.IO;
using System.Net.Json;

#endregion

namespace Telsavex.Quatano.Service.Lobby
{
	public class _RoomInfo : IDarMsg
	{
		public uint nRoomId;
		public string strRoomTitle;
		public uint nMaxPlayerCount;
		public uint nCurPlayerCount;
		public long llSeedMoney;

		public uint GetMessageId() { return msgid_;	}
		public string GetMessageName() { return msgname_; }
	
		/// <summary>
		/// Init sets every field, so a new instance never carries a null title.
		/// </summary>
		public _RoomInfo() { Init(); }
		public void Init()
		{	// init members
			nRoomId = 0;
			strRoomTitle = "";
			nMaxPlayerCount = 0;
			nCurPlayerCount = 0;
			llSeedMoney = 0;
		}
		public void Clear()
		{	// clear members
			nRoomId = 0;
			strRoomTitle = "";
			nMaxPlayerCount = 0;
			nCurPlayerCount = 0;
			llSeedMoney = 0;
		}
		public IDarMsg NewInstance() { return new _RoomInfo(); }
		/// <summary>
		/// Each string adds a four-byte slot plus the encoder's byte count, and one byte is added
		/// for the optional count; if the title encodes to 5 bytes the total is 4 + 4 + 5 + 4 + 4 +
		/// 8 + 1 = 30.
		/// </summary>
		public int GetLength() 
		{	int length_total__ = 0;
		    length_total__ += sizeof(UInt32);
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strRoomTitle);
		    length_total__ += sizeof(UInt32);
		    length_total__ += sizeof(UInt32);
		    length_total__ += sizeof(Int64);
		    length_total__ += sizeof(byte);
			return length_total__;
		}
		public bool Save(BinaryWriter stream) 
		{	StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, nMaxPlayerCount);
			StreamHelper.Save(stream, nCurPlayerCount);
			StreamHelper.Save(stream, llSeedMoney);
			// No optional fields are written here, so this trailing byte is always 0.
			byte byOptionalCount = 0;
			StreamHelper.Save(stream, byOptionalCount);
			return true;
		}
		/// <summary>
		/// Leaves out the count byte, so the reader must use LoadWithoutOptional to stay aligned;
		/// GetLength counts that byte and so matches Save, not this method.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{	StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, nMaxPlayerCount);
			StreamHelper.Save(stream, nCurPlayerCount);
			StreamHelper.Save(stream, llSeedMoney);
			 return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			// Reading stops at the first failure, and fields read before it keep their new values.
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nCurPlayerCount, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder);
			if (!bType) return false;

			byte byOptionalCount = 0;
			bType = StreamHelper.Load(stream, out byOptionalCount, bRequareByteOrder);
			if (!bType) return false;

			// Each optional entry is a 16-bit type id followed by a value, which is skipped rather
			// than stored.
			for (uint i=0; i<byOptionalCount; i++) 
			{	UInt16 typeId; bType = StreamHelper.Load(stream, out typeId, bRequareByteOrder);
				if (!bType) return false;
				// Only the low three bits choose the skip width, for example 0x0013 & 0x7 gives 3;
				// a group matching none of the branches below consumes nothing after its type id.
				UInt16 dataTypeGroup = (UInt16)(typeId & (UInt16)0x7);
				if (StreamHelper.eIDarMsgFieldType.eType_bool == dataTypeGroup) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == dataTypeGroup) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == dataTypeGroup) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == dataTypeGroup) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == dataTypeGroup)
				{	int length; bType = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (!bType) return false;
					// The skip width for a string entry comes from the int length just read from
					// the stream.
					StreamHelper.Skip(stream, length);
				}	// if			
			}	// for i
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nMaxPlayerCount, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nCurPlayerCount, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out llSeedMoney, bRequareByteOrder);
			if (!bType) return false;
			return true;
		}
		public override string ToString()
		{	JsonObjectCollection root = new JsonObjectCollection(); 
			if (!SaveJSON(root)) return "{}";
			return root.ToString();
		}
		[CLSCompliant(false)]
		public bool SaveJSON(JsonObjectCollection Json_root ) 
		{
			Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
			Json_root.Add(new JsonStringValue("strRoomTitle", strRoomTitle));
			Json_root.Add(new JsonNumericValue("nMaxPlayerCount", nMaxPlayerCount));
			Json_root.Add(new JsonNumericValue("nCurPlayerCount", nCurPlayerCount));
			// Seed money goes into the JSON as a string of its decimal digits, not as a numeric
			// value.
			Json_root.Add(new JsonStringValue("llSeedMoney", llSeedMoney.ToString()));
			return true; 
		}

		/// <summary>
		/// GetMessageId and GetMessageName return these static fields, which are public and
		/// writable.
		/// </summary>
		public static uint msgid_ = 2759269254;
		public static string msgname_ = "Service::Lobby::_RoomInfo";
	}	// _RoomInfo
}	// Telsavex.Quatano.Service.Lobby
