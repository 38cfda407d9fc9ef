/*
 * Carries a request to change a room, made of a player id, game id, room id, new title and
 * password, to and from a binary stream and a JSON object. Save writes the five fields in a fixed
 * order and then a zero optional-field count. Load reads the same order back, then reads the count
 * and skips that many optional entries by their type group. The WithoutOptional pair moves the
 * five fields alone. ToString renders the fields through SaveJSON.
 */
#region Namespace

using System;
using System.IO;
using System.Net.Json;

#endregion

namespace Telsavex.Quatano.Service.Room
{
	public class ChangeRoomInfo_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public uint nRoomId;
		public string strRoomTitle;
		public string strRoomPwd;

		public uint GetMessageId() { return msgid_;	}
		public string GetMessageName() { return msgname_; }
	
		public ChangeRoomInfo_Req() { Init(); }
		/// <summary>
		/// Every string starts empty, so none is null after construction.
		/// </summary>
		public void Init()
		{	// init members
			strPlayerId = "";
			strGameId = "";
			nRoomId = 0;
			strRoomTitle = "";
			strRoomPwd = "";
		}
		public void Clear()
		{	// clear members
			strPlayerId = "";
			strGameId = "";
			nRoomId = 0;
			strRoomTitle = "";
			strRoomPwd = "";
		}
		public IDarMsg NewInstance() { return new ChangeRoomInfo_Req(); }
		/// <summary>
		/// Each of the four strings adds a four-byte slot plus its encoded bytes; with p, g, t and
		/// w bytes for player id, game id, title and password the total is 21 + p + g + t + w.
		/// </summary>
		public int GetLength() 
		{	int length_total__ = 0;
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
		    length_total__ += sizeof(UInt32);
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strRoomTitle);
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strRoomPwd);
		    length_total__ += sizeof(byte);
			return length_total__;
		}
		/// <summary>
		/// The room id sits third, between the two id strings and the title, and Load must follow
		/// the same order.
		/// </summary>
		public bool Save(BinaryWriter stream) 
		{	StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, strRoomPwd);
			// The count is always 0 because no optional fields are written.
			byte byOptionalCount = 0;
			StreamHelper.Save(stream, byOptionalCount);
			return true;
		}
		/// <summary>
		/// Without the count byte, the output is one byte shorter than GetLength reports.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{	StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, strRoomPwd);
			 return true;
		}
		/// <summary>
		/// A false return can leave some fields already replaced by values from the stream.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomPwd, bRequareByteOrder);
			if (!bType) return false;

			byte byOptionalCount = 0;
			bType = StreamHelper.Load(stream, out byOptionalCount, bRequareByteOrder);
			if (!bType) return false;

			// For a stream written by Save the count is 0, so no entry is skipped.
			for (uint i=0; i<byOptionalCount; i++) 
			{	UInt16 typeId; bType = StreamHelper.Load(stream, out typeId, bRequareByteOrder);
				if (!bType) return false;
				// Only the low three bits of the type id decide how far to skip.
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
		/// <summary>
		/// Reads only what SaveWithoutOptional writes, with no count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomPwd, bRequareByteOrder);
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
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
			Json_root.Add(new JsonStringValue("strRoomTitle", strRoomTitle));
			// The password is added like every other field, so it appears in the ToString output.
			Json_root.Add(new JsonStringValue("strRoomPwd", strRoomPwd));
			return true; 
		}

		public static uint msgid_ = 1679257658;
		public static string msgname_ = "Service::Room::ChangeRoomInfo_Req";
	}	// ChangeRoomInfo_Req
}	// Telsavex.Quatano.Service.Room
