/*
 * Holds a result code and a player id, and turns them into a binary stream or JSON and back. Save
 * writes eResult, then strPlayerId, then a zero optional-count byte. Load reads the same order and
 * skips any optional entries behind the count. SaveWithoutOptional and LoadWithoutOptional leave
 * out that byte, so data must be read by the pair that wrote it. The field order is shared by
 * GetLength, both saves, both loads and SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
	public class MatchPlayGiveup_Ans : IDarMsg
	{
		/// <summary>
		/// Public and static, so a change here changes the id that GetMessageId returns for every
		/// instance.
		/// </summary>
		public static uint msgid_ = 4178775740;
		public static string msgname_ = "PatiDualGostop::Room::MatchPlayGiveup_Ans";
		public int eResult;
		public string strPlayerId;
		
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MatchPlayGiveup_Ans()
		{
			Init();
		}

		/// <summary>
		/// Clear repeats these defaults, so a cleared instance matches a new one.
		/// </summary>
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
		}

		public IDarMsg NewInstance()
		{
			return new MatchPlayGiveup_Ans();
		}

		/// <summary>
		/// The total is 4 for eResult, 4 plus the encoded byte count for strPlayerId, and 1 for the
		/// optional count. A 6-byte id gives 4+4+6+1 = 15.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength += 4;
			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			iLength ++;

			return iLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			Byte uiOptional = 0;
			StreamHelper.Save(stream, uiOptional);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);

			return true;
		}

		/// <summary>
		/// Returns false at the first failed read. Fields assigned before the failure keep their
		/// values, since out parameters are always assigned. bRequareByteOrder is passed to every
		/// read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				bool result = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				bool result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				Byte uiOptionalCount = 0;
				bool result = StreamHelper.Load(stream, out uiOptionalCount, bRequareByteOrder);
				if(!result)
					return false;
				// The single-byte count limits the loop to 255 entries.
				for(UInt32 i = 0; i < uiOptionalCount; i++)
				{
					UInt16 header;
					result = StreamHelper.Load(stream, out header, bRequareByteOrder);
					if(!result)
						return false;

					// The low three bits of the header choose the skip size: 1, 2, 4 or 8 bytes,
					// or an int length followed by that many bytes. Values 5 to 7 skip nothing
					// after the header.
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
		/// Reads the two fields only; it pairs with SaveWithoutOptional, not Save.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				bool result = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				bool result = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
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
		/// Always succeeds, so ToString never returns the "{}" fallback.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));

			return true;
		}
	};
};
