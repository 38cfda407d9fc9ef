/*
 * Defines two network messages with matching binary and JSON forms: a per-user record holding a
 * user id, login info, a registration date and a country code, and a list of such records. Save
 * writes the fields in a fixed order and then a one-byte optional-field count, which these classes
 * write as zero. Load reads the same order, then skips any optional fields by their type tag. The
 * WithoutOptional variants drop only the outer count byte. ToString builds its text through
 * SaveJSON.
 */
using System.Net.Json;
using System.Collections.Generic;
using System.IO;
using Telsavex.Quatano.Odin;
namespace Telsavex.Quatano.Odin.UserManager
{
	public class BasicGameInfo : IDarMsg
	{
		public static uint msgid_ = 2271303329;
		public static string msgname_ = "Odin::UserManager::BasicGameInfo";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		/// <summary>
		/// The nested objects are created by field initializers, so Clear, Save and Load can call
		/// them directly. Init resets only the scalar fields, while Clear also clears the nested
		/// objects.
		/// </summary>
		public UserId userId = new UserId();
		public LoginInfo loginInfo = new LoginInfo();
		public int regDate;
		public string countryCode;
		public BasicGameInfo()
		{
			Init();
		}
		public void Init()
		{
			this.regDate = 0;
			this.countryCode = "";
			return;
		}
		public void Clear()
		{
			userId.Clear();
			loginInfo.Clear();
			this.regDate = 0;
			this.countryCode = "";
			return;
		}
		public IDarMsg NewInstance()
		{
			return new BasicGameInfo();
		}
		/// <summary>
		/// The result matches Save, not SaveWithoutOptional. It counts 4 for regDate, another 4
		/// plus the encoded bytes of countryCode, and 1 for the optional count. For example, a
		/// countryCode encoding to 2 bytes adds 4+4+2+1 = 11 to the nested lengths.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += userId.GetLength();
			length += loginInfo.GetLength();
			length += 4;
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(this.countryCode);
			length += 1;
			return length;
		}
		public bool Save(BinaryWriter stream)
		{
			bool bret;
			bret = userId.Save(stream);
			if(!bret){ return false; }
			bret = loginInfo.Save(stream);
			if(!bret){ return false; }
			StreamHelper.Save(stream, this.regDate);
			StreamHelper.Save(stream, this.countryCode);
			// Load expects this count byte after countryCode. Writing zero means there are no
			// optional fields for a reader to skip.
			byte optcnt = 0;
			StreamHelper.Save(stream, optcnt);
			return true;
		}
		/// <summary>
		/// The nested objects still use their full Save here, so only this object's trailing count
		/// byte is left out. Read this output with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			bool bret;
			bret = userId.Save(stream);
			if(!bret){ return false; }
			bret = loginInfo.Save(stream);
			if(!bret){ return false; }
			StreamHelper.Save(stream, this.regDate);
			StreamHelper.Save(stream, this.countryCode);
			return true;
		}
		/// <summary>
		/// bRequareByteOrder is passed to every read. On the first failed read the method returns
		/// false, and the fields read before it stay overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bret;
			byte optcnt;
			bret = userId.Load(stream, bRequareByteOrder);
			if(!bret){ return false; }
			bret = loginInfo.Load(stream, bRequareByteOrder);
			if(!bret){ return false; }
			bret = StreamHelper.Load(stream, out this.regDate, bRequareByteOrder);
			if(!bret){ return false; }
			bret = StreamHelper.Load(stream, out this.countryCode, bRequareByteOrder);
			if(!bret){ return false; }
			optcnt = 0;
			bret = StreamHelper.Load(stream, out optcnt, bRequareByteOrder);
			if(!bret){ return false; }
			// Each optional field starts with a ushort tag, and only its low 3 bits pick the
			// payload size. Tag 0 skips 1 byte, 1 skips 2, 2 skips 4 and 3 skips 8. Tag 4 reads an
			// int length and skips that many bytes. For example, a tag of 0x0012 gives 0x12 & 7 =
			// 2, so 4 bytes are skipped. Tags 5 to 7 skip nothing.
			for(uint i=0; i<optcnt; ++i)
			{
				ushort bits;
				ushort typ;
				bret = StreamHelper.Load(stream, out bits, bRequareByteOrder);
				if(!bret){ return false; }
				typ = (ushort)(bits & 0x07);
				if(0 == typ)
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if(1 == typ)
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if(2 == typ)
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if(3 == typ)
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if(4 == typ)
				{
					int val;
					bret = StreamHelper.Load(stream, out val, bRequareByteOrder);
					if(!bret){ return false; }
					StreamHelper.Skip(stream, val);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// The nested objects are read with their full Load, which mirrors SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bret;
			bret = userId.Load(stream, bRequareByteOrder);
			if(!bret){ return false; }
			bret = loginInfo.Load(stream, bRequareByteOrder);
			if(!bret){ return false; }
			bret = StreamHelper.Load(stream, out this.regDate, bRequareByteOrder);
			if(!bret){ return false; }
			bret = StreamHelper.Load(stream, out this.countryCode, bRequareByteOrder);
			if(!bret){ return false; }
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		/// <summary>
		/// userId and loginInfo become named sub-objects. If loginInfo fails, Json_root already
		/// holds userId when false is returned.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection Json_wk;
			bool bret;
			Json_wk = new JsonObjectCollection("userId");
			bret = userId.SaveJSON(Json_wk);
			if(!bret){ return false; }
			Json_root.Add(Json_wk);
			Json_wk = new JsonObjectCollection("loginInfo");
			bret = loginInfo.SaveJSON(Json_wk);
			if(!bret){ return false; }
			Json_root.Add(Json_wk);
			Json_root.Add(new JsonNumericValue("regDate",this.regDate));
			Json_root.Add(new JsonStringValue("countryCode",this.countryCode));
			return true;
		}
	}
	public class BasicGameInfoList : IDarMsg
	{
		public static uint msgid_ = 4182163768;
		public static string msgname_ = "Odin::UserManager::BasicGameInfoList";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		/// <summary>
		/// Init leaves this list as created, and Clear empties it.
		/// </summary>
		public List<BasicGameInfo> infoList = new List<BasicGameInfo>();
		public BasicGameInfoList()
		{
			Init();
		}
		public void Init()
		{
			return;
		}
		public void Clear()
		{
			infoList.Clear();
			return;
		}
		public IDarMsg NewInstance()
		{
			return new BasicGameInfoList();
		}
		/// <summary>
		/// The total is 4 for the element count, each element's full length including its own count
		/// byte, and 1 trailing byte. Two 30-byte elements give 4+60+1 = 65.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			for(int i=0; i<infoList.Count; ++i) { length += infoList[i].GetLength(); }
			length += 1;
			return length;
		}
		public bool Save(BinaryWriter stream)
		{
			int cnt = infoList.Count;
			StreamHelper.Save(stream, cnt);
			for(int i=0; i<cnt; ++i)
			{
				bool bret = infoList[i].Save(stream);
				if(!bret){ return false; }
			}
			byte optcnt = 0;
			StreamHelper.Save(stream, optcnt);
			return true;
		}
		/// <summary>
		/// Elements are still written with their full Save, so each one keeps its own optional
		/// count byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int cnt = infoList.Count;
			StreamHelper.Save(stream, cnt);
			for(int i=0; i<cnt; ++i)
			{
				bool bret = infoList[i].Save(stream);
				if(!bret){ return false; }
			}
			return true;
		}
		/// <summary>
		/// Loaded records are appended to infoList and the list is not emptied first, so call Clear
		/// before reusing an instance. A zero or negative count reads no elements. If an element
		/// fails, it is not added, but the elements before it remain.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bret;
			int cnt = 0;
			bret = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
			if(!bret){ return false; }
			for(int i=0; i<cnt; ++i)
			{
				BasicGameInfo data = new BasicGameInfo();
				bret = data.Load(stream, bRequareByteOrder);
				if(!bret){ return false; }
				infoList.Add(data);
			}
			byte optcnt;
			optcnt = 0;
			bret = StreamHelper.Load(stream, out optcnt, bRequareByteOrder);
			if(!bret){ return false; }
			for(uint i=0; i<optcnt; ++i)
			{
				ushort bits;
				ushort typ;
				bret = StreamHelper.Load(stream, out bits, bRequareByteOrder);
				if(!bret){ return false; }
				typ = (ushort)(bits & 0x07);
				if(0 == typ)
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if(1 == typ)
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if(2 == typ)
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if(3 == typ)
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if(4 == typ)
				{
					int val;
					bret = StreamHelper.Load(stream, out val, bRequareByteOrder);
					if(!bret){ return false; }
					StreamHelper.Skip(stream, val);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Each element is read with its full Load, which matches the full element Save in
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bret;
			int cnt = 0;
			bret = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
			if(!bret){ return false; }
			for(int i=0; i<cnt; ++i)
			{
				BasicGameInfo data = new BasicGameInfo();
				bret = data.Load(stream, bRequareByteOrder);
				if(!bret){ return false; }
				infoList.Add(data);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(!SaveJSON(Json_root))
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		/// <summary>
		/// Produces an array named "infoList" of unnamed objects. The array is added to Json_root
		/// only after every element succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection Json_wk;
			JsonArrayCollection Json_inforList = new JsonArrayCollection("infoList");
			for(int i=0; i<infoList.Count; ++i)
			{
				Json_wk = new JsonObjectCollection();
				bool bret = infoList[i].SaveJSON(Json_wk);
				if(!bret){ return false; }
				Json_inforList.Add(Json_wk);
			}
			Json_root.Add(Json_inforList);
			return true;
		}
	}
}
