/*
 * Announces a newly created user as a message holding a 64-bit uid and a nested UserId, serialized
 * to a binary stream through StreamHelper and to JSON for ToString. Save writes uid, then userId
 * through its own Save, then a zero optional-count byte. Load reads in the same order and skips
 * any optional entries. GetLength, Save and Load must keep the same field order.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class UserCreateNotiInfo : IDarMsg
	{
		public static uint msgid_ = 0xf437ec26;
		public static string msgname_ = "Odin::UserManager::UserCreateNotiInfo";
		///////////////////////////////////////////////////////////////////////
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		public UserCreateNotiInfo() {
			Init();
		}
		/// <summary>
		/// Only uid is reset here; userId keeps its contents, unlike Clear, which also calls
		/// userId.Clear.
		/// </summary>
		public void Init() {
			uid = 0;
		}
		public void Clear() {
			uid = 0;
			userId.Clear();
		}
		public IDarMsg NewInstance() {
			return new UserCreateNotiInfo();
		}
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int64 uid; // new user uid
		public UserId userId = new UserId(); // new user info
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////
		public Int32 GetLength() {
			// Adds 8 bytes for uid, the nested userId's own length, and 1 for the optional-count
			// byte; if userId reports 12 bytes, the total is 21.
			Int32 length = 0;
			length += 8; // uid
			length += userId.GetLength();
			length ++; // has optional
			return length;
		}
		public Boolean Save(BinaryWriter stream) {
			StreamHelper.Save(stream, uid);
			// If userId fails, uid is already written and the method returns false without writing
			// the optional-count byte.
			if(!userId.Save(stream))
				return false;
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Drops only this message's optional-count byte; userId is still written with its full
		/// Save, so the nested layout is the same in both variants.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, uid);
			if(!userId.Save(stream))
				return false;
			return true;
		}
		/// <summary>
		/// Returns false at the first failed read; bRequareByteOrder is passed unchanged to
		/// StreamHelper and to userId.Load.
		/// </summary>
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder) {
			if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
				return false;
			if(!userId.Load(stream, bRequareByteOrder))
				return false;
			byte optionalCount;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			// Skips each optional entry by the size its tag's low three bits select, so the stream
			// ends up positioned after this message.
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
			if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))
				return false;
			if(!userId.Load(stream, bRequareByteOrder))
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
		/// uid is emitted as a decimal string and userId as a nested object named userId; a failure
		/// in userId.SaveJSON returns false with uid already added.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
			if(false == userId.SaveJSON(Json_userId))
				return false;
			Json_root.Add(Json_userId);
			return true;
		}
	}
}
