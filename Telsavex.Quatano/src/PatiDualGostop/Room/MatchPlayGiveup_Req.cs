/*
 * Holds a player id and a game id, and turns them into a binary stream or JSON and back. Save
 * writes strPlayerId, then strGameId, then a zero optional-count byte. Load reads the same order
 * and skips any optional entries after the count. The WithoutOptional pair leaves out that byte,
 * so data must be read by the pair that wrote it. GetLength, both saves, both loads and SaveJSON
 * repeat the field order and must change together.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
	public class MatchPlayGiveup_Req : IDarMsg
	{
		/// <summary>
		/// GetMessageId returns this static value; since it is public and mutable, changing it
		/// affects every instance.
		/// </summary>
		public static uint msgid_ = 1247178085;
		public static string msgname_ = "PatiDualGostop::Room::MatchPlayGiveup_Req";
		public string strPlayerId;
		public string strGameId;
		
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MatchPlayGiveup_Req()
		{
			Init();
		}

		/// <summary>
		/// Clear sets the same empty strings, so a cleared instance serializes like a new one.
		/// </summary>
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
		}

		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
		}

		public IDarMsg NewInstance()
		{
			return new MatchPlayGiveup_Req();
		}

		/// <summary>
		/// Each string counts 4 plus its encoded byte count, and the optional count adds 1. Ids of
		/// 2 and 3 bytes give 4+2+4+3+1 = 14.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			iLength ++;

			return iLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			// Always zero, so a reader of this output meets no optional entries.
			Byte uiOptional = 0;
			StreamHelper.Save(stream, uiOptional);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);

			return true;
		}

		/// <summary>
		/// Returns false at the first failed read. Fields read before it keep their new values,
		/// since out parameters are always assigned. bRequareByteOrder is forwarded to every read,
		/// including headers and lengths.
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
				Byte uiOptionalCount = 0;
				bool result = StreamHelper.Load(stream, out uiOptionalCount, bRequareByteOrder);
				if(!result)
					return false;
				for(UInt32 i = 0; i < uiOptionalCount; i++)
				{
					UInt16 header;
					result = StreamHelper.Load(stream, out header, bRequareByteOrder);
					if(!result)
						return false;

					// Only header & 7 is used. For example, 0x0001 gives 1, so 2 bytes are
					// skipped. Values 5 to 7 skip nothing after the header.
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
						// Holds the length read for a length-prefixed entry; that many bytes are
						// then skipped.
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
		/// Reads just the two strings, matching SaveWithoutOptional.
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
		/// Always returns true, so ToString always shows both ids.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));

			return true;
		}
	};
};
