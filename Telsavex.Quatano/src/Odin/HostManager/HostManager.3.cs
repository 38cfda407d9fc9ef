/*
 * Three message types each write their fields to a binary stream, read them back and render them
 * as JSON text. One is a list of per-user game results; the other two share one shape, a long id
 * plus nested table user info, for a sit-down notice and a stand-up notice. Save writes the fields
 * in declaration order and then a one-byte count of optional fields, which is zero in all three.
 * Load reads the same order, then reads that count and skips each tagged optional field by the
 * size coded in its tag. The WithoutOptional pair leaves out the count byte, so a stream written
 * by one pair must be read by the same pair.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
	//ユーザゲーム結果リスト 型
	public class UserGameResultList : IDarMsg
	{
		/// <summary>
		/// GetMessageId and GetMessageName return these; NewInstance returns a blank object of the
		/// same type, so a holder of any IDarMsg can make an empty one to load into.
		/// </summary>
		public static uint msgid_ = 1564355134;
		public static string msgname_ = "Odin::HostManager::UserGameResultList";
		/// <summary>
		/// Created with the object and never replaced; Clear empties it in place and Load appends
		/// to it.
		/// </summary>
		public List<UserGameResult> resultList = new List<UserGameResult>();
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public UserGameResultList()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			resultList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UserGameResultList();
		}
		public int GetLength()
		{
			int len = 0;
			// Four bytes for the element count, each element's own length, then one byte for the
			// optional count that Save writes. An empty list gives 4 + 1 = 5; two 10-byte elements
			// give 4 + 20 + 1 = 25.
			len += 4;
			for(int i_resultList = 0; i_resultList < resultList.Count; ++i_resultList)
			{
				len += resultList[i_resultList].GetLength();
			}
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			int resultList_size = resultList.Count;
			// The count goes first as an int so Load knows how many elements to read.
			StreamHelper.Save(stream, resultList_size);
			for(int i = 0; i < resultList_size; ++i)
			{
				// Elements are written with their own Save, trailer included, even when this list
				// goes through SaveWithoutOptional. The first failing element stops the write, and
				// bytes already written stay in the stream.
				if(!resultList[i].Save(stream))
				{
					return false;
				}
			}
			// No optional fields are defined, so the count is zero and nothing follows it.
			byte optional_num = 0;
			StreamHelper.Save(stream, optional_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int resultList_size = resultList.Count;
			StreamHelper.Save(stream, resultList_size);
			for(int i = 0; i < resultList_size; ++i)
			{
				if(!resultList[i].Save(stream))
				{
					return false;
				}
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int resultList_size = 0;
			// Load does not clear resultList first, so loading into a reused object keeps its
			// earlier entries unless Clear is called before. A zero or negative count reads no
			// elements.
			if(!StreamHelper.Load(stream, out resultList_size, bRequareByteOrder))
			{
				return false;
			}
			for(int i = 0; i < resultList_size; ++i)
			{
				// On a failed element load the new element is dropped, but elements read before it
				// remain in the list.
				UserGameResult resultList__iheap = new UserGameResult();
				if(!resultList__iheap.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				resultList.Add(resultList__iheap);
			}
			byte optional_num = 0;
			// Optional fields from a sender with more fields are read only to be skipped; each
			// starts with a two-byte tag.
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				// The low three bits pick the size: 0 to 3 mean 1, 2, 4 or 8 bytes, and 4 means an
				// int byte count followed by that many bytes. A tag of 11 gives 11 & 7 = 3, so
				// eight bytes are skipped.
				ushort position_type = (ushort)(id_positiontype & 7);
				if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int resultList_size = 0;
			if(!StreamHelper.Load(stream, out resultList_size, bRequareByteOrder))
			{
				return false;
			}
			for(int i = 0; i < resultList_size; ++i)
			{
				UserGameResult resultList__iheap = new UserGameResult();
				if(!resultList__iheap.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				resultList.Add(resultList__iheap);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			// If a nested SaveJSON fails, ToString returns an empty JSON object instead of a
			// partial one.
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The list becomes a named JSON array holding one object per element, each filled by
			// that element's SaveJSON.
			JsonArrayCollection resultList_collection = new JsonArrayCollection("resultList");
			for(int i_resultList = 0; i_resultList < resultList.Count; ++i_resultList)
			{
				JsonObjectCollection resultList_element = new JsonObjectCollection();
				if(!resultList[i_resultList].SaveJSON(resultList_element))
				{
					return false;
				}
				resultList_collection.Add(resultList_element);
			}//i_resultList
			Json_root.Add(resultList_collection);
			return true;
		}
	}//class
}//namespace


namespace Telsavex.Quatano.Odin.HostManager
{
	//ユーザ着席通知 型
	public class UserSitdownInfo : IDarMsg
	{
		public static uint msgid_ = 3034155277;
		public static string msgname_ = "Odin::HostManager::UserSitdownInfo";
		/// <summary>
		/// tuid is eight bytes on the stream and comes before userInfo in both Save and Load.
		/// </summary>
		public long tuid;
		public TableUserInfo userInfo = new TableUserInfo();
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public UserSitdownInfo()
		{
			Init();
		}
		/// <summary>
		/// Init resets only tuid, because userInfo is already fresh from its initializer; Clear
		/// also clears userInfo in place.
		/// </summary>
		public void Init()
		{
			tuid = 0;
		}
		public void Clear()
		{
			tuid = 0;
			userInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UserSitdownInfo();
		}
		public int GetLength()
		{
			int len = 0;
			// Eight bytes for tuid, userInfo's own length, and one byte for the optional count.
			len += 8;
			len += userInfo.GetLength();
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			if(!userInfo.Save(stream))
			{
				return false;
			}
			byte optional_num = 0;
			StreamHelper.Save(stream, optional_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			if(!userInfo.Save(stream))
			{
				return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
			{
				return false;
			}
			if(!userInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			byte optional_num = 0;
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				ushort position_type = (ushort)(id_positiontype & 7);
				if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
			{
				return false;
			}
			if(!userInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The long id goes into JSON as a decimal string, not a number.
			Json_root.Add(new JsonStringValue("tuid",tuid   .ToString()));
			JsonObjectCollection userInfo_object = new JsonObjectCollection("userInfo");
			if(!userInfo.SaveJSON(userInfo_object))
			{
				return false;
			}
			Json_root.Add(userInfo_object);
			return true;
		}
	}//class
}//namespace


namespace Telsavex.Quatano.Odin.HostManager
{
	//ユーザ離席通知 型
	public class UserStandupInfo : IDarMsg
	{
		/// <summary>
		/// Same fields, layout and methods as UserSitdownInfo; only the message id and name differ.
		/// </summary>
		public static uint msgid_ = 967546980;
		public static string msgname_ = "Odin::HostManager::UserStandupInfo";
		public long tuid;
		public TableUserInfo userInfo = new TableUserInfo();
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public UserStandupInfo()
		{
			Init();
		}
		public void Init()
		{
			tuid = 0;
		}
		public void Clear()
		{
			tuid = 0;
			userInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UserStandupInfo();
		}
		public int GetLength()
		{
			int len = 0;
			len += 8;
			len += userInfo.GetLength();
			++len;//dummy
			return len;
		}
		
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			if(!userInfo.Save(stream))
			{
				return false;
			}
			byte optional_num = 0;
			StreamHelper.Save(stream, optional_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			if(!userInfo.Save(stream))
			{
				return false;
			}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
			{
				return false;
			}
			if(!userInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			byte optional_num = 0;
			if(!StreamHelper.Load(stream, out optional_num, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < optional_num; ++i)
			{
				ushort id_positiontype = 0;
				if(!StreamHelper.Load(stream, out id_positiontype, bRequareByteOrder))
				{
					return false;
				}
				ushort position_type = (ushort)(id_positiontype & 7);
				if(0 == position_type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == position_type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == position_type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == position_type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == position_type)
				{
					int optional_size = 0;
					if(!StreamHelper.Load(stream, out optional_size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, optional_size);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
			{
				return false;
			}
			if(!userInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if(!SaveJSON(root))
			{
				return "{}";
			}
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("tuid",tuid   .ToString()));
			JsonObjectCollection userInfo_object = new JsonObjectCollection("userInfo");
			if(!userInfo.SaveJSON(userInfo_object))
			{
				return false;
			}
			Json_root.Add(userInfo_object);
			return true;
		}
	}//class
}//namespace
