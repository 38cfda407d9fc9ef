/*
 * Holds a result code, a player id and an accept flag, and turns them into a binary stream or JSON
 * and back. Save writes eResult, strPlayerId and bPlayAccept in that order, then a zero
 * optional-count byte. Load reads the same order, then skips any optional entries that follow.
 * SaveWithoutOptional and LoadWithoutOptional leave out that trailing byte, so data written by one
 * pair must be read back by the same pair. GetLength, both saves, both loads and SaveJSON list the
 * fields in the same order and must be changed together.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
	public class MatchPlayAgain_Ans : IDarMsg
	{
		/// <summary>
		/// GetMessageId returns this for every instance; it is public and static, so changing it
		/// affects all instances at once.
		/// </summary>
		public static uint msgid_ = 3787623804;
		public static string msgname_ = "PatiDualGostop::Room::MatchPlayAgain_Ans";
		public int eResult;
		public string strPlayerId;
		public bool bPlayAccept;
		
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MatchPlayAgain_Ans()
		{
			Init();
		}

		/// <summary>
		/// Init and Clear set the same defaults, so an instance reset by Clear matches a newly
		/// built one.
		/// </summary>
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			bPlayAccept = false;
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			bPlayAccept = false;
		}

		public IDarMsg NewInstance()
		{
			return new MatchPlayAgain_Ans();
		}

		/// <summary>
		/// The sum is 4 for eResult, 4 plus the encoder's byte count for strPlayerId, 1 for the
		/// flag and 1 for the optional count. If the id encodes to 5 bytes, the total is 4+4+5+1+1
		/// = 15.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength += 4;
			iLength += 4;
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			iLength ++;
			iLength ++;

			return iLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, bPlayAccept);
			// The count is always zero here, so Load on the other side reads no optional entries
			// from this message.
			Byte uiOptional = 0;
			StreamHelper.Save(stream, uiOptional);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, bPlayAccept);

			return true;
		}

		/// <summary>
		/// Returns false at the first failed read. Fields read before the failure keep their new
		/// values, because out parameters are always assigned. bRequareByteOrder is passed to every
		/// read, including headers and lengths.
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
				bool result = StreamHelper.Load(stream, out bPlayAccept, bRequareByteOrder);
				if(!result)
					return false;
			}
			{
				Byte uiOptionalCount = 0;
				bool result = StreamHelper.Load(stream, out uiOptionalCount, bRequareByteOrder);
				if(!result)
					return false;
				// The count comes from a single byte, so there are at most 255 entries.
				for(UInt32 i = 0; i < uiOptionalCount; i++)
				{
					UInt16 header;
					result = StreamHelper.Load(stream, out header, bRequareByteOrder);
					if(!result)
						return false;

					// The low three bits of the header pick how much payload to skip. For example,
					// header 0x0012 gives 2, so 4 bytes are skipped. Values 5 to 7 match no
					// branch, so only the header itself is consumed.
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
		/// Expects exactly the bytes SaveWithoutOptional writes, with no trailing count byte.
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
		/// Always returns true, so ToString never falls back to "{}".
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonBooleanValue("bPlayAccept", bPlayAccept));

			return true;
		}
	};
};
