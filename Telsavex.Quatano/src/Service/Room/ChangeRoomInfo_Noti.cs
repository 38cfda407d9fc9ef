/*
 * Carries a notice of a room change, with a room id, a new title and a lock flag, to and from a
 * binary stream and a JSON object. Save writes the three fields and then a zero optional-field
 * count. Load reads them in the same order and then skips any optional entries the count
 * announces. SaveWithoutOptional and LoadWithoutOptional exchange only the three fields. ToString
 * goes through SaveJSON.
 */
#region Namespace

using System;
using System.IO;
using System.Net.Json;

#endregion

namespace Telsavex.Quatano.Service.Room
{
	public class ChangeRoomInfo_Noti : IDarMsg
	{
		public uint nRoomId;
		public string strRoomTitle;
		public bool bIsLockRoom;

		public uint GetMessageId() { return msgid_;	}
		public string GetMessageName() { return msgname_; }
	
		public ChangeRoomInfo_Noti() { Init(); }
		public void Init()
		{	// init members
			nRoomId = 0;
			strRoomTitle = "";
			bIsLockRoom = false;
		}
		public void Clear()
		{	// clear members
			nRoomId = 0;
			strRoomTitle = "";
			bIsLockRoom = false;
		}
		public IDarMsg NewInstance() { return new ChangeRoomInfo_Noti(); }
		/// <summary>
		/// sizeof(System.Boolean) is 1 in C#, so with a title that encodes to 7 bytes this gives 4
		/// + 4 + 7 + 1 + 1 = 17.
		/// </summary>
		public int GetLength() 
		{	int length_total__ = 0;
		    length_total__ += sizeof(UInt32);
		    length_total__ += sizeof(Int32);
		    length_total__ += StreamHelper.defaultEncoder_.GetByteCount(strRoomTitle);
		    length_total__ += sizeof(System.Boolean);
		    length_total__ += sizeof(byte);
			return length_total__;
		}
		/// <summary>
		/// This field order is the layout that both Load methods read back, so adding or reordering
		/// a field means changing Save, SaveWithoutOptional, Load and LoadWithoutOptional together.
		/// </summary>
		public bool Save(BinaryWriter stream) 
		{	StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, bIsLockRoom);
			byte byOptionalCount = 0;
			StreamHelper.Save(stream, byOptionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{	StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, strRoomTitle);
			StreamHelper.Save(stream, bIsLockRoom);
			 return true;
		}
		/// <summary>
		/// Returns false at the first failed read, and any fields before it have already been
		/// overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{	bool bType = true;
			bType = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out strRoomTitle, bRequareByteOrder);
			if (!bType) return false;
			bType = StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder);
			if (!bType) return false;

			byte byOptionalCount = 0;
			bType = StreamHelper.Load(stream, out byOptionalCount, bRequareByteOrder);
			if (!bType) return false;

			// Optional entries are read only to step past them; their values are discarded.
			for (uint i=0; i<byOptionalCount; i++) 
			{	UInt16 typeId; bType = StreamHelper.Load(stream, out typeId, bRequareByteOrder);
				if (!bType) return false;
				// The low three bits of the type id pick the skip width; any other group value
				// moves the stream no further than the id.
				UInt16 dataTypeGroup = (UInt16)(typeId & (UInt16)0x7);
				if (StreamHelper.eIDarMsgFieldType.eType_bool == dataTypeGroup) StreamHelper.Skip(stream, 1);
				else if (StreamHelper.eIDarMsgFieldType.eType_byte == dataTypeGroup) StreamHelper.Skip(stream, 2);
				else if (StreamHelper.eIDarMsgFieldType.eType_uint == dataTypeGroup) StreamHelper.Skip(stream, 4);
				else if (StreamHelper.eIDarMsgFieldType.eType_ulong == dataTypeGroup) StreamHelper.Skip(stream, 8);
				else if (StreamHelper.eIDarMsgFieldType.eType_string == dataTypeGroup)
				{	int length; bType = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (!bType) return false;
					// The string entry's length comes from the int just read.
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
			bType = StreamHelper.Load(stream, out bIsLockRoom, bRequareByteOrder);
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
			// The lock flag is written as a JSON boolean, unlike the numeric room id.
			Json_root.Add(new JsonBooleanValue("bIsLockRoom", bIsLockRoom));
			return true; 
		}

		public static uint msgid_ = 867739787;
		public static string msgname_ = "Service::Room::ChangeRoomInfo_Noti";
	}	// ChangeRoomInfo_Noti
}	// Telsavex.Quatano.Service.Room
