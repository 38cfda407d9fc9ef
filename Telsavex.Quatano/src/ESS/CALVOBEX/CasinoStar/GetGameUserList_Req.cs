/*
 * Holds the plain user-list request: a sequence key, a user key and a target user key list,
 * converted to and from a binary stream and JSON. It has no optional fields, so Save writes an
 * optional count of 0 after the nested lists. Load still reads that count and passes over every
 * tag it finds through its default branch. GetLength matches Save, and the WithoutOptional pair
 * omits the count byte.
 */
using System;
using System.IO;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetGameUserList_Req : IDarMsg
	{
		/// <summary>
		/// Both static fields are public, writable and shared by every instance of the class, so
		/// assigning either changes the value returned for all of them.
		/// </summary>
		public static UInt32	msgid_ = 95624587;
		public static string	msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserList_Req";
		
		#region IDarMsg members
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion
		
		public UInt32 seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Quatano.Odin.UserManager.UserKeyList();

		public GetGameUserList_Req()
		{
			Init();
		}
		
		/// <summary>
		/// Only seqKey is reset here; userKey and targetUserKeyList start as new objects from their
		/// field initializers, and Clear is the method that empties them.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			
		}
		
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			targetUserKeyList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GetGameUserList_Req();
		}
		
		/// <summary>
		/// Equals 4 for seqKey plus 1 for the optional count byte, so 5 bytes plus the two nested
		/// lengths, matching Save but not SaveWithoutOptional.
		/// </summary>
		public int GetLength()
		{
			int iSize = 0;

			iSize += sizeof(UInt32);	// seqKey
			iSize += userKey.GetLength();	// userKey
			iSize += targetUserKeyList.GetLength();	// targetUserKeyList
			iSize += sizeof(byte);  // optional count

			return iSize;
		}
		
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// struct or list : userKey
			bool bSaveResult = userKey.Save(stream);
			if (bSaveResult == false)
				return false;
			
			// struct or list : targetUserKeyList
			bSaveResult = targetUserKeyList.Save(stream);
			if (bSaveResult == false)
				return false;
			
			{
				// Zero tells Load there are no tagged entries to read; defining an optional field
				// would mean raising this count and adding its size to GetLength.
				byte by = 0;	// optional count
				StreamHelper.Save(stream, by);
			}

			return true;
		}

		/// <summary>
		/// Omits the count byte, so its output is one byte shorter than Save's and only
		/// LoadWithoutOptional reads it.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// struct or list : userKey
			bool bSaveResult = userKey.Save(stream);
			if (bSaveResult == false)
				return false;
			
			// struct or list : targetUserKeyList
			bSaveResult = targetUserKeyList.Save(stream);
			if (bSaveResult == false)
				return false;
			
			return true;
		}

		/// <summary>
		/// Reads in Save's order and returns false at the first failed read, with fields read so
		/// far keeping their new values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optCount;
			Boolean bResult;
			bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bResult == false)
				return false;
			// struct or list : userKey
			bResult = userKey.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			// struct or list : targetUserKeyList
			bResult = targetUserKeyList.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			bResult = StreamHelper.Load(stream, out optCount, bRequareByteOrder);
			if (bResult == false)
				return false;
			for ( uint i = 0; i < optCount; i++ )
			{
				UInt16 tag;
				bResult = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (bResult == false)
					return false;
				
				UInt16 optKey = (UInt16)(tag >> 3);
				UInt16 optWireType = (UInt16)(tag & 0x7);
				// Every tag is unknown to this class, so each one is skipped by wire type and no
				// field is changed by the optional block.
				switch ( optKey )
				{
				default: // unknown key
					{
						if (StreamHelper.eIDarMsgFieldType.eType_bool == optWireType)
							StreamHelper.Skip(stream, 1);
						else if (StreamHelper.eIDarMsgFieldType.eType_byte == optWireType)
							StreamHelper.Skip(stream, 2);
						else if (StreamHelper.eIDarMsgFieldType.eType_uint == optWireType)
							StreamHelper.Skip(stream, 4);
						else if (StreamHelper.eIDarMsgFieldType.eType_ulong == optWireType)
							StreamHelper.Skip(stream, 8);
						else if (StreamHelper.eIDarMsgFieldType.eType_string == optWireType)
						{
							int iLength;
							bResult = StreamHelper.Load(stream, out iLength, bRequareByteOrder);
							if (bResult == false)
								return false;
							StreamHelper.Skip(stream, iLength);
						}
					}
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Expects the stream to end after targetUserKeyList, with no optional count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			Boolean bResult;
			bResult = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bResult == false)
				return false;
			// struct or list : userKey
			bResult = userKey.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			// struct or list : targetUserKeyList
			bResult = targetUserKeyList.Load(stream, bRequareByteOrder);
			if (bResult == false)
				return false;
			
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool bResult = SaveJSON(Json_root);
			if (bResult == false)
				return "{}";

			return Json_root.ToString();
		}

		/// <summary>
		/// Writes seqKey plus the two nested objects under their field names. A nested failure
		/// returns false with the entries added so far left in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			JsonObjectCollection userKeyJSON = new JsonObjectCollection("userKey");
			bool bSaveResult = userKey.SaveJSON(userKeyJSON);
			if (bSaveResult == false)
				return false;
			Json_root.Add(userKeyJSON);
			JsonObjectCollection targetUserKeyListJSON = new JsonObjectCollection("targetUserKeyList");
			bSaveResult = targetUserKeyList.SaveJSON(targetUserKeyListJSON);
			if (bSaveResult == false)
				return false;
			Json_root.Add(targetUserKeyListJSON);

			return true;
		}
	}

}; // namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
