/*
 * Holds a player id, a game id and an accept flag, and turns them into a binary stream or JSON and
 * back. Save writes strPlayerId, strGameId and bPlayAccept, then a zero optional-count byte. Load
 * reads them in the same order and skips any optional entries after the count. The WithoutOptional
 * pair leaves out that trailing byte, so writer and reader must use the same pair. The field order
 * is repeated across GetLength, both saves, both loads and SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
	public class MatchPlayAgain_Req : IDarMsg
	{
		/// <summary>
		/// Shared by all instances through GetMessageId; assigning it changes the id of every
		/// instance.
		/// </summary>
		public static uint msgid_ = 4198834181;
		public static string msgname_ = "PatiDualGostop::Room::MatchPlayAgain_Req";
		public string strPlayerId;
		public string strGameId;
		public bool bPlayAccept;
		
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MatchPlayAgain_Req()
		{
			Init();
		}

		/// <summary>
		/// Clear sets the same defaults, so a cleared instance serializes exactly like a new one.
		/// </summary>
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			bPlayAccept = false;
		}

		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			bPlayAccept = false;
		}

		public IDarMsg NewInstance()
		{
			return new MatchPlayAgain_Req();
		}

		/// <summary>
		/// Each string counts 4 plus its encoded byte count. The flag and the optional count add 1
		/// each. Ids of 3 and 4 bytes give 4+3+4+4+1+1 = 17.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			iLength ++;
			iLength ++;

			return iLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, bPlayAccept);
			Byte uiOptional = 0;
			StreamHelper.Save(stream, uiOptional);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, bPlayAccept);

			return true;
		}

		/// <summary>
		/// Stops at the first failed read and returns false. Fields already read keep their new
		/// values, because out parameters are always assigned. bRequareByteOrder goes to every
		/// read, headers and lengths included.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				bool result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				bool result = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				bool result = StreamHelper.Load(stream, out bPlayAccept, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				Byte uiOptionalCount = 0;
				bool result = StreamHelper.Load(stream, out uiOptionalCount, bRequareByteOrder);
				if(!result)
					return false;
				// The count comes from a single byte, so there are at most 255 entries. After a
				// Save from this class it is zero and the loop does not run.
				for(UInt32 i = 0; i < uiOptionalCount; i++)
				{
					UInt16 header;
					result = StreamHelper.Load(stream, out header, bRequareByteOrder);
					if(!result)
						return false;

					// Only header & 7 is used. For example, 0x000B gives 3, so 8 bytes are
					// skipped. Values 5 to 7 match no branch and consume nothing beyond the
					// header.
					UInt16 wireType = (UInt16)(header & 7);
					if(0 == wireType)
					{
						// 1Byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 1);
					}
					else if(1 == wireType)
					{
						// 2Byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 2);
					}
					else if(2 == wireType)
					{
						// 4Byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 4);
					}
					else if(3 == wireType)
					{
						// 8 byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 8);
					}
					else if(4 == wireType)
					{
						// The int length is read with the same byte-order flag as the fields, and
						// that many bytes are skipped.
						int iBytes = 0;
						// n 길이 Data
						// ID 제거에 이미 처리됨
						result = StreamHelper.Load(stream, out iBytes, bRequareByteOrder);
						if(!result)
							return false;
						StreamHelper.Skip(stream, iBytes);
					}	
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the three fields only, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				bool result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				bool result = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				bool result = StreamHelper.Load(stream, out bPlayAccept, bRequareByteOrder);
				if(!result)
					return false;
			}
			return true;
		}
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
			if(!SaveJSON(json_root))
				return "{}";

			return json_root.ToString();
		}
		/// <summary>
		/// Always returns true, so ToString always produces the three named members.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonBooleanValue("bPlayAccept", bPlayAccept));

			return true;
		}
	};
};
