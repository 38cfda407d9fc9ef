/*
 * Wraps a UserCreateNotiInfo and a list of 64-bit watcher uids into one message, with binary
 * serialization through StreamHelper and a JSON rendering for ToString. Save writes an Int32
 * watcher count, each uid as 8 bytes, the nested notiInfo through its own Save, and a zero
 * optional-count byte. Load mirrors that order and skips any optional entries. GetLength adds up
 * the same layout, so all three must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class UserCreateNotiInfoWithWatcherInfo : IDarMsg
	{
		public static uint msgid_ = 0x3a2c9852;
		public static string msgname_ = "Odin::UserManager::UserCreateNotiInfoWithWatcherInfo";
		///////////////////////////////////////////////////////////////////////
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public UserCreateNotiInfoWithWatcherInfo() {
			Init();
		}
		/// <summary>
		/// Empties only watcherList; notiInfo keeps its contents until Clear is called.
		/// </summary>
		public void Init() {
			watcherList.Clear();
		}
		public void Clear() {
			watcherList.Clear();
			notiInfo.Clear();
		}
		public IDarMsg NewInstance() {
			return new UserCreateNotiInfoWithWatcherInfo();
		}
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public List<Int64> watcherList = new List<Int64>(); // Watcher uid list
		public UserCreateNotiInfo notiInfo = new UserCreateNotiInfo();
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int32 GetLength() {
			// Adds 4 bytes for the count, 8 per watcher uid, the nested notiInfo length, and 1
			// optional-count byte; three watchers and a 21-byte notiInfo give 4 + 24 + 21 + 1 =
			// 50.
			Int32 length = 0;
			length += sizeof(Int32); // count for watcherList
			length += (watcherList.Count * 8);
			length += notiInfo.GetLength();
			length ++; // has optional
			return length;
		}
		public Boolean Save(BinaryWriter stream) {
			// watcherList
			StreamHelper.Save(stream, watcherList.Count);
			for(int i= 0; i < watcherList.Count; ++i) {
				StreamHelper.Save(stream, watcherList[i]);
			}
			// A false from notiInfo returns false after the watcher uids are already in the
			// stream.
			if(!notiInfo.Save(stream))
				return false;
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Leaves out only this message's optional-count byte; notiInfo is still written with its
		/// own optional section.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream) {
			// watcherList
			StreamHelper.Save(stream, watcherList.Count);
			for(int i= 0; i < watcherList.Count; ++i) {
				StreamHelper.Save(stream, watcherList[i]);
			}
			if(!notiInfo.Save(stream))
				return false;
			return true;
		}
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
			// watcherList
			int count_watcherList = 0;
			if(!StreamHelper.Load(stream, out count_watcherList, bRequareByteOrder))
				return false;
			// Watcher uids are appended, so Load on a reused instance keeps the previous uids
			// unless Clear ran first; a zero or negative count reads none.
			for(int i = 0; i < count_watcherList; ++i) {
				Int64 tempVar = new Int64();
				if(!StreamHelper.Load(stream, out tempVar, bRequareByteOrder))
					return false;
				watcherList.Add(tempVar);
			}
			// The nested message reads its own optional section, so when it returns, the stream is
			// positioned at this message's optional-count byte.
			if(!notiInfo.Load(stream, bRequareByteOrder))
				return false;
			byte optionalCount;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			// Tag low bits 0 to 3 skip 1, 2, 4 or 8 bytes, 4 reads a length and skips that many,
			// and 5 to 7 skip nothing.
			for(UInt32 opt_index = 0; opt_index < optionalCount; ++opt_index) {
				UInt16 optionalTag;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
					return false;
				UInt16 opt_type = (UInt16)(optionalTag & 0x0007/*111b*/);
				if(0 == opt_type) StreamHelper.Skip(stream, 1); // byte
				else if(1 == opt_type) StreamHelper.Skip(stream, 2); // short
				else if(2 == opt_type) StreamHelper.Skip(stream, 4); // int
				else if(3 == opt_type) StreamHelper.Skip(stream, 8); // long
				else if(4 == opt_type) {
					Int32 buff_size = 0;
					if(!StreamHelper.Load(stream, out buff_size, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, buff_size);
				}
			}
			return true;
		}
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder) {
			// watcherList
			int count_watcherList = 0;
			if(!StreamHelper.Load(stream, out count_watcherList, bRequareByteOrder))
				return false;
			for(int i = 0; i < count_watcherList; ++i) {
				Int64 tempVar = new Int64();
				if(!StreamHelper.Load(stream, out tempVar, bRequareByteOrder))
					return false;
				watcherList.Add(tempVar);
			}
			if(!notiInfo.Load(stream, bRequareByteOrder))
				return false;
			return true;
		}
		//////////////////////////////////////////////////////////////////////////
		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if(false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}
		/// <summary>
		/// Watcher uids become an array of decimal strings named watcherList, and notiInfo becomes
		/// a nested object; if notiInfo fails, it returns false with the array already added.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root) {
			JsonArrayCollection Json_watcherList = new JsonArrayCollection("watcherList");
			for(int i = 0; i < watcherList.Count; ++i) {
				Json_watcherList.Add(new JsonStringValue(watcherList[i].ToString()));
			}
			Json_root.Add(Json_watcherList);
			JsonObjectCollection Json_notiInfo = new JsonObjectCollection("notiInfo");
			if(false == notiInfo.SaveJSON(Json_notiInfo))
				return false;
			Json_root.Add(Json_notiInfo);
			return true;
		}
	}
}
