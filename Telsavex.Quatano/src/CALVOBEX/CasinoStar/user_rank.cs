/*
 * Defines two IDarMsg messages: UserRankInfo, which holds a score, a rank and a context string
 * with a nested GameUserMaster, and UserRankInfoList, which holds a list of UserRankInfo entries.
 * Both write their fields in declaration order followed by a zero optional-field count, and both
 * read them back in that order, skipping any optional entries they find. UserRankInfo hands the
 * nested object's size, binary save and load, and JSON to that object, and places its bytes
 * between context and the optional count. UserRankInfoList writes an int element count and then
 * each entry's full Save output, and its Load builds a fresh UserRankInfo for each entry.
 */
using System.Net.Json;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Telsavex.Quatano.Odin;
using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class UserRankInfo : IDarMsg
	{
		public long	score = 0;
		public int	rank = 0;
		public string	context = "";
		/// <summary>
		/// Created together with the instance and never replaced by these methods; Load, Save and
		/// Clear all work on this same object.
		/// </summary>
		public GameUserMaster	userMasterInfo = new GameUserMaster();

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public UserRankInfo()
		{
			Init();
		}

		/// <summary>
		/// Unlike Clear, Init does not touch userMasterInfo, which the field initializer has just
		/// created.
		/// </summary>
		public void Init()
		{
			score = 0;
			rank = 0;
			context = "";
		}

		public void Clear()
		{
			score = 0;
			rank = 0;
			context = "";
			userMasterInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return (new UserRankInfo());
		}

		/// <summary>
		/// Adds 8 for score, 4 for rank, 4 plus the UTF-8 bytes of context, the nested object's own
		/// GetLength, and 1 for the optional count; with context "hi" that is 8+4+4+2+L+1 = 19+L,
		/// where L is userMasterInfo.GetLength().
		/// </summary>
		public int GetLength()
		{
			int nObjectLength = 0;

			nObjectLength += 8;
			nObjectLength += 4;
			nObjectLength += 4;
			int utf8_string_len_context = StreamHelper.defaultEncoder_.GetByteCount(context);
			nObjectLength += utf8_string_len_context;
			nObjectLength += userMasterInfo.GetLength();

			nObjectLength += 1;

			return nObjectLength;
		}
		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, score);
			StreamHelper.Save(stream, rank);
			StreamHelper.Save(stream, context);
			// If the nested save fails, the method returns false before writing the optional
			// count, so a partial message is left on the stream.
			if (userMasterInfo.Save(stream) == false)
				return false;

			byte optional_size = 0;

			StreamHelper.Save(stream, optional_size);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, score);
			StreamHelper.Save(stream, rank);
			StreamHelper.Save(stream, context);
			// The nested object is written with its full Save, optional count included, which
			// matches LoadWithoutOptional reading it with Load.
			if (userMasterInfo.Save(stream) == false)
				return false;

			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out score, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out rank, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out context, bRequareByteOrder);
			if (result == false)
				return false;
			// The nested load comes before this object's optional count, so the nested message's
			// bytes must sit at this point in the stream.
			result = userMasterInfo.Load(stream, bRequareByteOrder);
			if (result == false)
				return false;

			byte optional_size = 0 ;
			result = StreamHelper.Load(stream, out optional_size, bRequareByteOrder);
			if (result == false)
				return false;

			for (uint i = 0; i < optional_size; i++)
			{
				ushort tag;
				result = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (result == false)
					return false;

				ushort wireType = (ushort)((tag) & 0x7);

				if (wireType == StreamHelper.eIDarMsgFieldType.eType_bool)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_byte)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_uint)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_ulong)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_string)
				{
					int length = 0;
					result = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (result == false)
						return false;
					StreamHelper.Skip(stream, length);
				}
				else 
				{
					//의도되지 않은 타입이 들어왔습니다.
					//안에 들어있는 내용물을 무시하고 presentation도 무시합니다.
					//처리하실려면 선행 코드를 꼭 보시기 바랍니다.
				}
			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			result = StreamHelper.Load(stream, out score, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out rank, bRequareByteOrder);
			if (result == false)
				return false;
			result = StreamHelper.Load(stream, out context, bRequareByteOrder);
			if (result == false)
				return false;
			result = userMasterInfo.Load(stream, bRequareByteOrder);
			if (result == false)
				return false;

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			return jsonRoot.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObject obj;
			obj = new JsonStringValue("score",score.ToString() );
			Json_root.Add(obj);
			obj = new JsonNumericValue("rank",rank );
			Json_root.Add(obj);
			obj = new JsonStringValue("context",context );
			Json_root.Add(obj);
			// The nested object becomes a JSON object named "userMasterInfo"; if its SaveJSON
			// fails, this method returns false and ToString falls back to "{}".
			JsonObjectCollection jObj;
			jObj = new JsonObjectCollection("userMasterInfo");
			if (userMasterInfo.SaveJSON(jObj) == false)
				return false;
			Json_root.Add(jObj);

			return true;
		}

		public static uint msgid_ = 1095161703;
		public static string msgname_ = "CALVOBEX::CasinoStar::UserRankInfo";
	}

	public class UserRankInfoList : IDarMsg
	{
		public List<UserRankInfo>	userRankList = new List<UserRankInfo>();

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public UserRankInfoList()
		{
			Init();
		}

		/// <summary>
		/// Nothing needs resetting here, because the field initializer creates the list and Clear
		/// empties it.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			userRankList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return (new UserRankInfoList());
		}

		/// <summary>
		/// Adds 4 for the element count, each entry's own length, and 1 for the optional count; an
		/// empty list takes 5 bytes, and two entries of 30 and 40 bytes give 4+30+40+1 = 75.
		/// </summary>
		public int GetLength()
		{
			int nObjectLength = 0;

			nObjectLength += 4;
			for (int i = 0; i < userRankList.Count; i++)
			{
				nObjectLength += userRankList[i].GetLength();
			}

			nObjectLength += 1;

			return nObjectLength;
		}
		public bool Save(BinaryWriter stream) 
		{
			// The count is taken once before the loop, so the value written equals the number of
			// entries the loop writes.
			int list_size_userRankList = userRankList.Count;
			StreamHelper.Save(stream, list_size_userRankList);
			for (int i = 0; i < list_size_userRankList; i++)
			{
				// Stops at the first entry that fails to save, after the count and the earlier
				// entries are already on the stream.
				if (userRankList[i].Save(stream) == false)
					return false;
			}

			byte optional_size = 0;

			StreamHelper.Save(stream, optional_size);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int list_size_userRankList = userRankList.Count;
			StreamHelper.Save(stream, list_size_userRankList);
			for (int i = 0; i < list_size_userRankList; i++)
			{
				if (userRankList[i].Save(stream) == false)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Loaded entries are appended to userRankList without clearing it first, so a reused
		/// instance keeps its old entries unless Clear is called beforehand.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			int list_size_userRankList = 0;
			result = StreamHelper.Load(stream, out list_size_userRankList, bRequareByteOrder);
			if (result == false)
				return false;
			// A count of zero or less skips the loop and leaves the list unchanged.
			for (int i = 0; i < list_size_userRankList; i++)
			{
				UserRankInfo userRankList_object = new UserRankInfo();
				result = userRankList_object.Load(stream, bRequareByteOrder);
				if (result == false)
					return false;
				// An entry is added only after it loads fully; on a failure the method returns
				// false with the earlier entries already in the list.
				userRankList.Add(userRankList_object);
			}

			byte optional_size = 0 ;
			result = StreamHelper.Load(stream, out optional_size, bRequareByteOrder);
			if (result == false)
				return false;

			for (uint i = 0; i < optional_size; i++)
			{
				ushort tag;
				result = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (result == false)
					return false;

				ushort wireType = (ushort)((tag) & 0x7);

				if (wireType == StreamHelper.eIDarMsgFieldType.eType_bool)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_byte)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_uint)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_ulong)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (wireType == StreamHelper.eIDarMsgFieldType.eType_string)
				{
					int length = 0;
					result = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (result == false)
						return false;
					StreamHelper.Skip(stream, length);
				}
				else 
				{
					//의도되지 않은 타입이 들어왔습니다.
					//안에 들어있는 내용물을 무시하고 presentation도 무시합니다.
					//처리하실려면 선행 코드를 꼭 보시기 바랍니다.
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the count and the entries as Load does but no trailing optional count; each entry
		/// still goes through UserRankInfo.Load.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result;
			int list_size_userRankList = 0;
			result = StreamHelper.Load(stream, out list_size_userRankList, bRequareByteOrder);
			if (result == false)
				return false;
			for (int i = 0; i < list_size_userRankList; i++)
			{
				UserRankInfo userRankList_object = new UserRankInfo();
				result = userRankList_object.Load(stream, bRequareByteOrder);
				if (result == false)
					return false;
				userRankList.Add(userRankList_object);
			}

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			return jsonRoot.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Each entry becomes an unnamed JSON object inside the array named "userRankList", in
			// list order.
			JsonArrayCollection jarr;
			jarr = new JsonArrayCollection("userRankList");
			for (int i = 0; i < userRankList.Count; i++)
			{
				JsonObjectCollection jObj = new JsonObjectCollection();
				if (userRankList[i].SaveJSON(jObj) == false)
					return false;
				jarr.Add(jObj);
			}
			Json_root.Add(jarr);

			return true;
		}

		/// <summary>
		/// This is static and shared by every instance, and GetMessageId returns it.
		/// </summary>
		public static uint msgid_ = 3767681757;
		public static string msgname_ = "CALVOBEX::CasinoStar::UserRankInfoList";
	}

}
