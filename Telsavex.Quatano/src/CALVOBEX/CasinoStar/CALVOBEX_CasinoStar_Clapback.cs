/*
 * Five CasinoStar message types implement IDarMsg, and each pairs its public fields with a binary
 * layout, a byte-length calculator and a JSON dump. Save writes the fields in declaration order
 * and then a single zero byte for the optional-field count. Load reads the same order, then skips
 * any tagged trailing fields it does not know. The WithoutOptional pair leaves that byte out on
 * both sides, so writer and reader must use matching pairs. UseAppFriendGameInfo embeds a GameUser
 * through that type's own methods, and UseAppFriendGameInfoList carries a count-prefixed sequence
 * of UseAppFriendGameInfo.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Carries two ints. The full wire form is reserveState, then jewelCnt, then the optional-count
	/// byte.
	/// </summary>
	public class UnregisterReserveResult: IDarMsg
	{

		/// <summary>
		/// GetMessageId returns this value for every instance. It is a public static field, so
		/// assigning it changes the id for the whole type.
		/// </summary>
		public static uint msgid_ = 2587972558;
		public static string msgname_ = "CALVOBEX::CasinoStar::UnregisterReserveResult";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
		public int reserveState;
		public int jewelCnt;
		public UnregisterReserveResult () { Init (); }
		public void Init()
		{
			// new int() yields 0, the same value Clear assigns, so Init and Clear leave the object
			// in the same state.
			reserveState = new int();
			jewelCnt = new int();
		}
		public void Clear()
		{
			reserveState = 0;
			jewelCnt = 0;
		}
		public IDarMsg NewInstance()
		{
			return new UnregisterReserveResult();
		}
		/// <summary>
		/// Mirrors Save byte for byte: 4 (reserveState) + 4 (jewelCnt) + 1 (end pad) = 9. The two
		/// int sizes are the four bytes the field comments mark.
		/// </summary>
		public int GetLength()
		{
			int l = 0;

			l += 4; // reserveState

			l += 4; // jewelCnt

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

			StreamHelper.Save(stream, reserveState);
			StreamHelper.Save(stream, jewelCnt);
			// This zero is the end pad that GetLength counts with ++l. Load reads it back as the
			// number of extra tagged fields that follow.
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Writes the fields without the end pad byte. Only LoadWithoutOptional reads this layout.
		/// Load would take the next byte in the stream as optionalCount and misread everything after it.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, reserveState);
			StreamHelper.Save(stream, jewelCnt);
 			return true;
		}
		/// <summary>
		/// Reads fields in exactly the order Save writes them. If a step fails, it returns false at
		/// once and leaves the fields read before it already overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
				byte optionalCount = 0;
				if (!StreamHelper.Load(stream,  out reserveState , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out jewelCnt , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				// optionalCount counts trailing fields that this reader does not know. Each one starts
				// with a ushort tag whose low three bits give its wire type, and the field is
				// skipped so that whatever follows in the stream stays aligned. An optionalCount of 0,
				// which is what Save writes, reads no tags at all.
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					// Worked example: tag 0x0013 masks to type 3, so 8 bytes are skipped. Tag
					// 0x0014 masks to type 4, so an int length is read and that many bytes are
					// skipped. Types 5 to 7 match no branch, so only the tag itself is consumed.
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						int l=0;
						// The length prefix is read with the same byte-order flag as every other
						// field before Skip uses it as a byte count.
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream,  out reserveState , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out jewelCnt , bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			// SaveJSON in this type always returns true, so here the "{}" fallback is never taken.
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds entries to the collection the caller passes in, so a parent message can nest this
		/// object under its own node.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue("reserveState", reserveState));
			Json_root.Add (new JsonNumericValue("jewelCnt", jewelCnt));
			return true;
		}
	}
	/// <summary>
	/// Carries two ints and two longs. Moving or retyping any of them shifts the offset of every
	/// later field and of the optional-count byte.
	/// </summary>
	public class UpdateSlotTournamentUserGameScoreResult: IDarMsg
	{

		public static uint msgid_ = 2057509849;
		public static string msgname_ = "CALVOBEX::CasinoStar::UpdateSlotTournamentUserGameScoreResult";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
		public int gameState;
		public int gameUserState;
		public long score;
		public long credits;
		public UpdateSlotTournamentUserGameScoreResult () { Init (); }
		public void Init()
		{
			gameState = new int();
			gameUserState = new int();
			score = new long();
			credits = new long();
		}
		public void Clear()
		{
			gameState = 0;
			gameUserState = 0;
			score = 0;
			credits = 0;
		}
		public IDarMsg NewInstance()
		{
			return new UpdateSlotTournamentUserGameScoreResult();
		}
		/// <summary>
		/// 4 + 4 + 8 + 8 + 1 = 25 bytes. Each line must match a Save call, because callers size
		/// buffers from this value.
		/// </summary>
		public int GetLength()
		{
			int l = 0;

			l += 4; // gameState

			l += 4; // gameUserState

			l += 8; // score

			l += 8; // credits

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

			StreamHelper.Save(stream, gameState);
			StreamHelper.Save(stream, gameUserState);
			// The two 8-byte longs follow the ints. Load must read them in the same position.
			StreamHelper.Save(stream, score);
			StreamHelper.Save(stream, credits);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameState);
			StreamHelper.Save(stream, gameUserState);
			StreamHelper.Save(stream, score);
			StreamHelper.Save(stream, credits);
 			return true;
		}
		/// <summary>
		/// Reads the same four fields as LoadWithoutOptional and differs only in then consuming the
		/// count byte and skipping tagged trailing fields.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
				byte optionalCount = 0;
				if (!StreamHelper.Load(stream,  out gameState , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out gameUserState , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out score , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out credits , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				// With an optionalCount of 0, as Save writes, the loop body never runs and the
				// stream ends right after credits plus the count byte.
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						int l=0;
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream,  out gameState , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out gameUserState , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out score , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out credits , bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue("gameState", gameState));
			Json_root.Add (new JsonNumericValue("gameUserState", gameUserState));
			// score and credits go out as JSON strings of their decimal digits, while the int
			// fields go out as numeric values.
			Json_root.Add (new JsonStringValue("score", score.ToString()));
			Json_root.Add (new JsonStringValue("credits", credits.ToString()));
			return true;
		}
	}
	/// <summary>
	/// Carries three strings followed by an int. Only the strings make its encoded length vary.
	/// </summary>
	public class UpdateUserMobileDeviceMasterInfo: IDarMsg
	{

		public static uint msgid_ = 1790602593;
		public static string msgname_ = "CALVOBEX::CasinoStar::UpdateUserMobileDeviceMasterInfo";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
		public string DeviceVersion;
		public string DeviceLang;
		public string DeviceName;
		public int AppVersion;
		public UpdateUserMobileDeviceMasterInfo () { Init (); }
		/// <summary>
		/// Strings start as "" and not null, because GetLength passes each one to GetByteCount,
		/// which throws ArgumentNullException on a null string.
		/// </summary>
		public void Init()
		{
			DeviceVersion = "";
			DeviceLang = "";
			DeviceName = "";
			AppVersion = new int();
		}
		public void Clear()
		{
			DeviceVersion = "";
			DeviceLang = "";
			DeviceName = "";
			AppVersion = 0;
		}
		public IDarMsg NewInstance()
		{
			return new UpdateUserMobileDeviceMasterInfo();
		}
		/// <summary>
		/// Each string adds a 4-byte length plus its encoded bytes. With byte counts 3, 2 and 5 the
		/// total is (4+3) + (4+2) + (4+5) + 4 + 1 = 27.
		/// </summary>
		public int GetLength()
		{
			int l = 0;

			l += 4; // length of DeviceVersion
			// Counts encoded bytes under defaultEncoder_, which can differ from the string's
			// character count.
			l += StreamHelper.defaultEncoder_.GetByteCount(DeviceVersion);

			l += 4; // length of DeviceLang
			l += StreamHelper.defaultEncoder_.GetByteCount(DeviceLang);

			l += 4; // length of DeviceName
			l += StreamHelper.defaultEncoder_.GetByteCount(DeviceName);

			l += 4; // AppVersion

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

			// Strings are written first and AppVersion last, the order GetLength adds them and
			// both loaders read them.
			StreamHelper.Save(stream, DeviceVersion);
			StreamHelper.Save(stream, DeviceLang);
			StreamHelper.Save(stream, DeviceName);
			StreamHelper.Save(stream, AppVersion);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, DeviceVersion);
			StreamHelper.Save(stream, DeviceLang);
			StreamHelper.Save(stream, DeviceName);
			StreamHelper.Save(stream, AppVersion);
 			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
				byte optionalCount = 0;
				// Each string read assigns straight into the field, so a failure partway through
				// leaves the earlier strings already replaced.
				if (!StreamHelper.Load(stream,  out DeviceVersion , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out DeviceLang , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out DeviceName , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out AppVersion , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						int l=0;
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream,  out DeviceVersion , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out DeviceLang , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out DeviceName , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out AppVersion , bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The three strings become JSON string values and AppVersion a numeric value.
			Json_root.Add (new JsonStringValue("DeviceVersion", DeviceVersion));
			Json_root.Add (new JsonStringValue("DeviceLang", DeviceLang));
			Json_root.Add (new JsonStringValue("DeviceName", DeviceName));
			Json_root.Add (new JsonNumericValue("AppVersion", AppVersion));
			return true;
		}
	}
	/// <summary>
	/// Wraps a GameUser followed by an int. The nested object's bytes come first on the wire.
	/// </summary>
	public class UseAppFriendGameInfo: IDarMsg
	{

		public static uint msgid_ = 3953297685;
		public static string msgname_ = "CALVOBEX::CasinoStar::UseAppFriendGameInfo";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
 
		/// <summary>
		/// Created by the field initializer, not by Init. Init leaves it alone, while Clear empties
		/// it through GameUser.Clear.
		/// </summary>
		public GameUser gameUser = new GameUser();
		public int lastSentDateGiftInvateFriend;
		public UseAppFriendGameInfo () { Init (); }
		public void Init()
		{
 			lastSentDateGiftInvateFriend = new int();
		}
		public void Clear()
		{
 			gameUser.Clear();
			lastSentDateGiftInvateFriend = 0;
		}
		public IDarMsg NewInstance()
		{
			return new UseAppFriendGameInfo();
		}
		public int GetLength()
		{
			int l = 0;
 			// Adds whatever GameUser.GetLength reports, so this total is only as exact as that
 			// nested count.
 			l += gameUser.GetLength(); // gameUser

			l += 4; // lastSentDateGiftInvateFriend

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

			// If the nested save fails, false returns before the int and pad are written, and the
			// stream may already hold the nested bytes written so far.
			if (gameUser.Save(stream) == false)
			{
				return false;
			}
			StreamHelper.Save(stream, lastSentDateGiftInvateFriend);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			// Even this variant calls the full gameUser.Save. The nested object keeps its own
			// layout, and LoadWithoutOptional reads it back with the full gameUser.Load.
			if (gameUser.Save(stream) == false)
			{
				return false;
			}
			StreamHelper.Save(stream, lastSentDateGiftInvateFriend);
 			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
				byte optionalCount = 0;
				// Loads into the existing gameUser object rather than a new one, so whatever that
				// object holds is overwritten in place.
				if (!gameUser.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out lastSentDateGiftInvateFriend , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						int l=0;
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!gameUser.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out lastSentDateGiftInvateFriend , bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// The nested object goes into a child collection named "gameUser". If that fails,
			// nothing is added and ToString returns "{}".
			JsonObjectCollection gameUserRoot = new JsonObjectCollection("gameUser");
			if (gameUser.SaveJSON(gameUserRoot) == false)
			{
				return false;
			}
			Json_root.Add (gameUserRoot);
			Json_root.Add (new JsonNumericValue("lastSentDateGiftInvateFriend", lastSentDateGiftInvateFriend));
			return true;
		}
	}
	/// <summary>
	/// Holds a list of UseAppFriendGameInfo. On the wire it is an int count, then each item in full
	/// form, then the pad byte.
	/// </summary>
	public class UseAppFriendGameInfoList: IDarMsg
	{

		public static uint msgid_ = 2687630349;
		public static string msgname_ = "CALVOBEX::CasinoStar::UseAppFriendGameInfoList";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
		/// <summary>
		/// The list is created once at construction. Init adds nothing and Clear empties the list
		/// without replacing it.
		/// </summary>
		public List<UseAppFriendGameInfo> useAppFriendGameInfos = new List<UseAppFriendGameInfo>();
		public UseAppFriendGameInfoList () { Init (); }
		public void Init()
		{
		}
		public void Clear()
		{
 
			useAppFriendGameInfos.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new UseAppFriendGameInfoList();
		}
		/// <summary>
		/// The total is 4 for the count plus each item's own GetLength, and each item's length
		/// already includes its pad. With two items of 20 bytes each, the total is 4 + 40 + 1 = 45.
		/// </summary>
		public int GetLength()
		{
			int l = 0;

			l += 4; // length of useAppFriendGameInfos
			for(int k = 0; k<useAppFriendGameInfos.Count; k++)
			{
				l+= useAppFriendGameInfos[k].GetLength();
			}

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

 			{
 				// The count is taken once before the loop and written ahead of the items, so the
 				// loader knows how many full item records to read.
 				int useAppFriendGameInfosCount = useAppFriendGameInfos.Count;
				StreamHelper.Save(stream, useAppFriendGameInfosCount);
				for(int k = 0; k < useAppFriendGameInfosCount; k++)
				{
					// Each item uses its full Save, pad byte included, which matches the item.Load
					// that both list loaders call.
					if (useAppFriendGameInfos[k].Save(stream) == false)
					{
						return false;
					}
				}
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
 			{
 				int useAppFriendGameInfosCount = useAppFriendGameInfos.Count;
				StreamHelper.Save(stream, useAppFriendGameInfosCount);
				for(int k = 0; k < useAppFriendGameInfosCount; k++)
				{
					if (useAppFriendGameInfos[k].Save(stream) == false)
					{
						return false;
					}
				}
			}
 			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
 				int useAppFriendGameInfosCount = 0;
				// A count of zero or less makes the loop below run no times, which leaves the list
				// as it was.
				if (!StreamHelper.Load(stream,  out useAppFriendGameInfosCount , bRequareByteOrder))
				{
					return false;
				}
				for(int k=0; k<useAppFriendGameInfosCount; k++)
				{
					// Each entry is loaded into a fresh object and added only after it loads. On
					// failure, items loaded earlier stay in the list and the failing one does not.
					UseAppFriendGameInfo item = new UseAppFriendGameInfo();
					if (item.Load(stream, bRequareByteOrder) == false)
					{
						return false;
					}
					// Adds to the list's current contents, so items already in the list before
					// Load stay ahead of the loaded ones.
					useAppFriendGameInfos.Add(item);
				}
			}
			{
				// The optional block comes after all list items and is handled exactly as in the
				// single-value messages.
				byte optionalCount = 0;
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						int l=0;
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
 				// Reads the same count-prefixed items as Load but reads no count byte after them.
 				int useAppFriendGameInfosCount = 0;
				if (!StreamHelper.Load(stream,  out useAppFriendGameInfosCount , bRequareByteOrder))
				{
					return false;
				}
				for(int k=0; k<useAppFriendGameInfosCount; k++)
				{
					UseAppFriendGameInfo item = new UseAppFriendGameInfo();
					if (item.Load(stream, bRequareByteOrder) == false)
					{
						return false;
					}
					useAppFriendGameInfos.Add(item);
				}
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Becomes a JSON array named after the field. Each item is an unnamed object, and the
			// first failing item aborts the whole dump.
			JsonArrayCollection useAppFriendGameInfosRoot = new JsonArrayCollection("useAppFriendGameInfos");
			for(int i=0; i<useAppFriendGameInfos.Count; i++)
			{
				JsonObjectCollection row = new JsonObjectCollection();
				if (useAppFriendGameInfos[i].SaveJSON(row) == false)
				{
					return false;
				}
				useAppFriendGameInfosRoot.Add (row);
			}
			Json_root.Add (useAppFriendGameInfosRoot);
			return true;
		}
	}
	/// <summary>
	/// Carries a percentage int, three longs and a bool, read and written in that field order.
	/// </summary>
	public class UseHammerResultInfo: IDarMsg
	{

		public static uint msgid_ = 1487614561;
		public static string msgname_ = "CALVOBEX::CasinoStar::UseHammerResultInfo";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
		public int addPercent;
		public long originMoney;
		public long receiveMoney;
		public bool bFullPig;
		public long remainMoney;
		public UseHammerResultInfo () { Init (); }
		/// <summary>
		/// new bool() is false and the other fields are 0, the same values Clear sets.
		/// </summary>
		public void Init()
		{
			addPercent = new int();
			originMoney = new long();
			receiveMoney = new long();
			bFullPig = new bool();
			remainMoney = new long();
		}
		public void Clear()
		{
			addPercent = 0;
			originMoney = 0;
			receiveMoney = 0;
			bFullPig = false;
			remainMoney = 0;
		}
		public IDarMsg NewInstance()
		{
			return new UseHammerResultInfo();
		}
		/// <summary>
		/// 4 + 8 + 8 + 1 + 8 + 1 = 30 bytes. The bool counts as one byte.
		/// </summary>
		public int GetLength()
		{
			int l = 0;

			l += 4; // addPercent

			l += 8; // originMoney

			l += 8; // receiveMoney

			l += 1; // bFullPig

			l += 8; // remainMoney

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

			StreamHelper.Save(stream, addPercent);
			StreamHelper.Save(stream, originMoney);
			StreamHelper.Save(stream, receiveMoney);
			// The bool sits between receiveMoney and remainMoney, so its one-byte size sets the
			// offset of remainMoney.
			StreamHelper.Save(stream, bFullPig);
			StreamHelper.Save(stream, remainMoney);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, addPercent);
			StreamHelper.Save(stream, originMoney);
			StreamHelper.Save(stream, receiveMoney);
			StreamHelper.Save(stream, bFullPig);
			StreamHelper.Save(stream, remainMoney);
 			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
				byte optionalCount = 0;
				if (!StreamHelper.Load(stream,  out addPercent , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out originMoney , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out receiveMoney , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out bFullPig , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out remainMoney , bRequareByteOrder))
				{
					return false;
				}
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						int l=0;
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream,  out addPercent , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out originMoney , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out receiveMoney , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out bFullPig , bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream,  out remainMoney , bRequareByteOrder))
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add (new JsonNumericValue("addPercent", addPercent));
			// The longs are written as decimal strings, as in the other messages here, while
			// addPercent stays numeric.
			Json_root.Add (new JsonStringValue("originMoney", originMoney.ToString()));
			Json_root.Add (new JsonStringValue("receiveMoney", receiveMoney.ToString()));
			// bFullPig is the only field in these messages written as a JSON boolean.
			Json_root.Add (new JsonBooleanValue("bFullPig", bFullPig));
			Json_root.Add (new JsonStringValue("remainMoney", remainMoney.ToString()));
			return true;
		}
	}
}
