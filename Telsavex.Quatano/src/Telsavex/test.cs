/*
 * Defines seven ESS::HostManager message types that share one IDarMsg pattern: each has a static
 * id and name, a binary form written and read through StreamHelper, and a JSON form that ToString
 * uses. Five notification classes each wrap a single info object from the Odin.HostManager
 * namespace and pass every serialization step to it. The request/response pair holds plain fields
 * instead. In the binary layout, the fields come first, followed by a one-byte count of optional
 * entries; Save writes that count as zero, and Load reads it and skips any entries it announces.
 * Streams written by Save must be read by Load, and SaveWithoutOptional must pair with
 * LoadWithoutOptional, because only the first pair carries the count byte.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Game-start notification whose whole payload is one GameStartInfo object. Length, binary,
	/// clear and JSON calls all go through that object, followed by this class's optional-count
	/// byte.
	/// </summary>
	public class OnGameStart_Noti : IDarMsg
	{
		/// <summary>
		/// Instance access to the per-type static id, so code holding only an IDarMsg can tell
		/// message types apart.
		/// </summary>
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		/// <summary>
		/// Built at field initialization, so every method below can dereference it on a new
		/// instance without a null check.
		/// </summary>
		public Telsavex.Quatano.Odin.HostManager.GameStartInfo info = new Telsavex.Quatano.Odin.HostManager.GameStartInfo();

		
		
		/// <summary>
		/// Init has nothing to reset here, because the info object is already constructed by its
		/// field initializer.
		/// </summary>
		public OnGameStart_Noti()
		{
			Init();
		}

		public void Init()
		{
			
		}

		
		/// <summary>
		/// Empties the existing info object in place rather than replacing it, so other references
		/// to info keep pointing at the same instance.
		/// </summary>
		public void Clear()
		{
			info.Clear();
		}

		/// <summary>
		/// Gives a fresh, empty object of this exact type through the IDarMsg interface.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new OnGameStart_Noti();
		}

		/// <summary>
		/// Public and not readonly, so an assignment here changes what GetMessageId returns for
		/// every instance of this class.
		/// </summary>
		public static UInt32 msgid_ = (UInt32)2927787113;
		public static string msgname_ = "ESS::HostManager::OnGameStart_Noti";

		#region Serialization
		/// <summary>
		/// Adds one byte to whatever info reports, for the optional-count byte that Save appends.
		/// For example, if info.GetLength() returns 20, the result is 21.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;


			{
				iLength += info.GetLength();
				++iLength; // option_flag
			}
			return iLength;
		}

		/// <summary>
		/// Writes info first, then a zero optional count. If info fails, it returns false before
		/// the count byte, so the stream may then hold a partial payload.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		/// <summary>
		/// Same bytes as Save minus the trailing count byte, so the result is one byte shorter than
		/// GetLength reports.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
			}
			return true;
		}

		/// <summary>
		/// Reads info and then the optional-count byte; the bRequareByteOrder flag is forwarded
		/// unchanged to every read. Optional entries are consumed but not stored, so a newer
		/// sender's extra fields still leave the stream positioned after this message.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				// When the count is zero, as Save writes it, the loop body never runs.
				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					// The low three bits of the 16-bit id select how much to skip. For example, id
					// 18 gives 18 & 7 = 2, which skips 4 bytes. For id 20 the result is 4, so an
					// int size is read and that many bytes are skipped. Values 5 to 7 match no
					// branch, so nothing after the id is skipped.
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		/// <summary>
		/// Reads only info, matching SaveWithoutOptional; using it on Save output would leave the
		/// count byte unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

			}
			return true;
		}

		/// <summary>
		/// Falls back to the literal "{}" when SaveJSON reports failure, so callers always get some
		/// JSON text.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			// String concatenation calls JsonRoot's own ToString to produce the text.
			return "" + JsonRoot;
		}

		/// <summary>
		/// Nests info's fields under an "info" object key. If info.SaveJSON fails, that object is
		/// not added to Json_root.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection Json_info_struct = new JsonObjectCollection("info");
				if (false == info.SaveJSON(Json_info_struct)) { return false; }
				Json_root.Add(Json_info_struct);

			}
			return true;
		}
	#endregion
	}

}
}
}
}

namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Sit-down notification carrying one UserSitdownInfo object, with the same layout as the
	/// game-start message: the info bytes, then one optional-count byte.
	/// </summary>
	public class OnSitdown_Noti : IDarMsg
	{
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		/// <summary>
		/// Created by its initializer, so Clear, GetLength, Save and SaveJSON can call it on any
		/// freshly constructed instance.
		/// </summary>
		public Telsavex.Quatano.Odin.HostManager.UserSitdownInfo info = new Telsavex.Quatano.Odin.HostManager.UserSitdownInfo();

		
		
		public OnSitdown_Noti()
		{
			Init();
		}

		public void Init()
		{
			
		}

		
		public void Clear()
		{
			// Reset is delegated completely to the info object; this class keeps no other state of
			// its own.
			info.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new OnSitdown_Noti();
		}

		public static UInt32 msgid_ = (UInt32)3185507605;
		public static string msgname_ = "ESS::HostManager::OnSitdown_Noti";

		#region Serialization
		/// <summary>
		/// The result is info's length plus one. An info of 12 bytes gives 13, which is what Save
		/// writes when info succeeds.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;


			{
				iLength += info.GetLength();
				++iLength; // option_flag
			}
			return iLength;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			{
				// The count byte is written only after info saves successfully.
				if (false == info.Save(stream)) { return false; }
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
			}
			return true;
		}

		/// <summary>
		/// Payload first, then the optional section; a failed read anywhere returns false and
		/// leaves the stream part-way through the message.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					// Masking with 7 keeps only bits 0 to 2, so ids 2, 10 and 18 all skip 4 bytes.
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		/// <summary>
		/// Skips the optional-count step entirely; it only works on bytes produced by
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			return "" + JsonRoot;
		}

		/// <summary>
		/// The JSON shape is {"info": {...}}, whatever fields UserSitdownInfo emits.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection Json_info_struct = new JsonObjectCollection("info");
				if (false == info.SaveJSON(Json_info_struct)) { return false; }
				Json_root.Add(Json_info_struct);

			}
			return true;
		}
	#endregion
	}

}
}
}
}

namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Stand-up notification carrying one UserStandupInfo object, with info's bytes followed by a
	/// single optional-count byte.
	/// </summary>
	public class OnStandup_Noti : IDarMsg
	{
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		/// <summary>
		/// Every serialization call dereferences this object, so assigning null to it would make
		/// those calls fail.
		/// </summary>
		public Telsavex.Quatano.Odin.HostManager.UserStandupInfo info = new Telsavex.Quatano.Odin.HostManager.UserStandupInfo();

		
		
		public OnStandup_Noti()
		{
			Init();
		}

		public void Init()
		{
			
		}

		
		public void Clear()
		{
			info.Clear();
		}

		public IDarMsg NewInstance()
		{
			// Returns a new empty instance of the same type, not a copy; the current info contents
			// are not carried over.
			return new OnStandup_Noti();
		}

		public static UInt32 msgid_ = (UInt32)355507898;
		public static string msgname_ = "ESS::HostManager::OnStandup_Noti";

		#region Serialization
		/// <summary>
		/// For an info that reports 0 bytes, this still returns 1, because the count byte is always
		/// counted.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;


			{
				iLength += info.GetLength();
				++iLength; // option_flag
			}
			return iLength;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
			}
			return true;
		}

		/// <summary>
		/// After info, a count of N makes the loop read N 16-bit ids and skip each entry's bytes by
		/// its wire type.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					// An id of 3 gives wire type 3 and skips 8 bytes; an id of 1 skips 2 bytes.
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

			}
			return true;
		}

		/// <summary>
		/// Produces the same text SaveJSON would add, wrapped in a root object.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			return "" + JsonRoot;
		}

		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection Json_info_struct = new JsonObjectCollection("info");
				if (false == info.SaveJSON(Json_info_struct)) { return false; }
				Json_root.Add(Json_info_struct);

			}
			return true;
		}
	#endregion
	}

}
}
}
}

namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Deposit-money update notification wrapping one UpdateDepositMoneyInfo object, serialized the
	/// same way as the other notifications.
	/// </summary>
	public class OnUpdateDepositMoneyInfo_Noti : IDarMsg
	{
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		public Telsavex.Quatano.Odin.HostManager.UpdateDepositMoneyInfo info = new Telsavex.Quatano.Odin.HostManager.UpdateDepositMoneyInfo();

		
		
		public OnUpdateDepositMoneyInfo_Noti()
		{
			Init();
		}

		public void Init()
		{
			
		}

		
		/// <summary>
		/// Leaves the info object's identity unchanged and only clears its contents.
		/// </summary>
		public void Clear()
		{
			info.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new OnUpdateDepositMoneyInfo_Noti();
		}

		/// <summary>
		/// Only the id, name and info type distinguish this class from its notification siblings.
		/// </summary>
		public static UInt32 msgid_ = (UInt32)3023074952;
		public static string msgname_ = "ESS::HostManager::OnUpdateDepositMoneyInfo_Noti";

		#region Serialization
		public int GetLength()
		{
			int iLength = 0;


			{
				iLength += info.GetLength();
				++iLength; // option_flag
			}
			return iLength;
		}

		/// <summary>
		/// Output is info's bytes plus a single zero byte, matching GetLength's extra 1.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
			}
			return true;
		}

		/// <summary>
		/// Load must be used on bytes from Save, because it expects the count byte after info.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					// Wire type 4 is the only case that reads more data, an int size, before
					// skipping.
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			return "" + JsonRoot;
		}

		/// <summary>
		/// Adds exactly one key, "info", to the root collection passed in.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection Json_info_struct = new JsonObjectCollection("info");
				if (false == info.SaveJSON(Json_info_struct)) { return false; }
				Json_root.Add(Json_info_struct);

			}
			return true;
		}
	#endregion
	}

}
}
}
}

namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Table-user update notification wrapping one UpdateTableUserInfo object. Its binary form is
	/// info followed by one optional-count byte.
	/// </summary>
	public class OnUpdateTableUserInfo_Noti : IDarMsg
	{
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		public Telsavex.Quatano.Odin.HostManager.UpdateTableUserInfo info = new Telsavex.Quatano.Odin.HostManager.UpdateTableUserInfo();

		
		
		public OnUpdateTableUserInfo_Noti()
		{
			Init();
		}

		public void Init()
		{
			
		}

		
		public void Clear()
		{
			// Because Init is empty, Clear is the only way in this class to reset the payload.
			info.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new OnUpdateTableUserInfo_Noti();
		}

		public static UInt32 msgid_ = (UInt32)1092755721;
		public static string msgname_ = "ESS::HostManager::OnUpdateTableUserInfo_Noti";

		#region Serialization
		/// <summary>
		/// Reports info's size plus one byte for the optional count.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;


			{
				iLength += info.GetLength();
				++iLength; // option_flag
			}
			return iLength;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			{
				if (false == info.Save(stream)) { return false; }
			}
			return true;
		}

		/// <summary>
		/// Optional entries are only skipped, so their values cannot be recovered after Load
		/// returns.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		/// <summary>
		/// Counterpart of SaveWithoutOptional; it reads exactly info's bytes and nothing else.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				if (false == info.Load(stream, bRequareByteOrder)) { return false; }

			}
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			return "" + JsonRoot;
		}

		/// <summary>
		/// If info cannot write its JSON, this returns false and ToString falls back to "{}".
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection Json_info_struct = new JsonObjectCollection("info");
				if (false == info.SaveJSON(Json_info_struct)) { return false; }
				Json_root.Add(Json_info_struct);

			}
			return true;
		}
	#endregion
	}

}
}
}
}

namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Request holding a sequence key, a list of 64-bit table ids and an option value. Its binary
	/// order is seqKey, list length, the ids, watchOption, then the optional-count byte.
	/// </summary>
	public class SetWatchTable_Req : IDarMsg
	{
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		/// <summary>
		/// The wire format sends this list after seqKey, even though the field is declared first,
		/// because Save's write order decides the layout, not the declaration order.
		/// </summary>
		public System.Collections.Generic.List<Int64> tableUidList = new System.Collections.Generic.List<Int64>();
		/// <summary>
		/// The response class in this file has a field with the same name and type.
		/// </summary>
		public UInt32 seqKey;
		public Int32 watchOption;


		
		/// <summary>
		/// Init sets every field, so a new instance has seqKey 0, an empty list and watchOption 0.
		/// </summary>
		public SetWatchTable_Req()
		{
			Init();
		}

		public void Init()
		{
			seqKey = (UInt32)0;
			tableUidList.Clear();
			watchOption = (Int32)0;

		}

		
		/// <summary>
		/// Resets the same fields as Init. Call it before reusing an instance for Load, because
		/// Load appends to the list.
		/// </summary>
		public void Clear()
		{
			seqKey = (UInt32)0;
			tableUidList.Clear();
			watchOption = (Int32)0;

		}

		public IDarMsg NewInstance()
		{
			return new SetWatchTable_Req();
		}

		public static UInt32 msgid_ = (UInt32)2021990136;
		public static string msgname_ = "ESS::HostManager::SetWatchTable_Req";

		#region Serialization
		/// <summary>
		/// Counts 4 bytes for seqKey, 4 for the list length, 8 per id, 4 for watchOption and 1 for
		/// the count. For example, three ids give 4 + 4 + 24 + 4 + 1 = 37.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength += 4;

			iLength += 4; // vector<>.length
			iLength += (int)tableUidList.Count * 8;

			iLength += 4;


			{
				++iLength; // option_flag
			}
			return iLength;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			// The count is written as an int, which GetLength counts as 4 bytes, and the ids
			// follow with no separator.
			StreamHelper.Save(stream, tableUidList.Count);
			for (int i=0; i<tableUidList.Count; ++i) { StreamHelper.Save(stream, tableUidList[i]); }
			StreamHelper.Save(stream, watchOption);
			{
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		/// <summary>
		/// Writes the same fields as Save in the same order, but omits the trailing count byte.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, tableUidList.Count);
			for (int i=0; i<tableUidList.Count; ++i) { StreamHelper.Save(stream, tableUidList[i]); }
			StreamHelper.Save(stream, watchOption);
			return true;
		}

		/// <summary>
		/// Reads fields in Save's order. Ids are added to whatever tableUidList already holds, so
		/// loading into a used instance without Clear mixes old and new ids.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) { return false; }
			int tableUidList_Length = 0;
			// A length of zero or below makes the loop read no ids and go straight to watchOption.
			if (false == StreamHelper.Load(stream, out tableUidList_Length, bRequareByteOrder)) { return false; }
			for (int i=0; i<tableUidList_Length; ++i)
			{
				Int64 tableUidList_Entry = 0;
				if (false == StreamHelper.Load(stream, out tableUidList_Entry, bRequareByteOrder)) { return false; }
				// A failed read returns false with the ids read so far already added to the list.
				tableUidList.Add(tableUidList_Entry);
			}
			if (false == StreamHelper.Load(stream, out watchOption, bRequareByteOrder)) { return false; }

			{
				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				// The optional section works as in the notifications: each id's low three bits
				// decide how many bytes to skip.
				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		/// <summary>
		/// Same field reads as Load without the optional section, so the list is still appended to
		/// rather than replaced.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) { return false; }
			int tableUidList_Length = 0;
			if (false == StreamHelper.Load(stream, out tableUidList_Length, bRequareByteOrder)) { return false; }
			for (int i=0; i<tableUidList_Length; ++i)
			{
				Int64 tableUidList_Entry = 0;
				if (false == StreamHelper.Load(stream, out tableUidList_Entry, bRequareByteOrder)) { return false; }
				tableUidList.Add(tableUidList_Entry);
			}
			if (false == StreamHelper.Load(stream, out watchOption, bRequareByteOrder)) { return false; }
			return true;
		}

		/// <summary>
		/// Returns the JSON text of seqKey, tableUidList and watchOption, or "{}" if SaveJSON
		/// fails.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			return "" + JsonRoot;
		}

		/// <summary>
		/// This SaveJSON has no failing step, so it returns true after adding its three entries.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			// The UInt32 is widened to long, which holds every UInt32 value exactly.
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			JsonArrayCollection JsonList_tableUidList = new JsonArrayCollection("tableUidList");
			// Each id is stored as a string value, so readers of the JSON get text such as "42"
			// rather than a number.
			for (int i=0; i<tableUidList.Count; ++i) { JsonList_tableUidList.Add(new JsonStringValue(tableUidList[i].ToString())); }
			Json_root.Add(JsonList_tableUidList);
			// watchOption is passed as its Int32 value with no cast.
			Json_root.Add(new JsonNumericValue("watchOption", watchOption));
			return true;
		}
	#endregion
	}

}
}
}
}

namespace Telsavex
{
namespace Quatano
{
namespace ESS
{
namespace HostManager
{
	/// <summary>
	/// Response holding a sequence key and an error code, written as two 4-byte fields followed by
	/// the optional-count byte.
	/// </summary>
	public class SetWatchTable_Res : IDarMsg
	{
		public UInt32 GetMessageId()
		{
			 return msgid_;
		}
		public string GetMessageName()
		{
			 return msgname_;
		}

		public UInt32 seqKey;
		/// <summary>
		/// Set to 0 by Init and Clear.
		/// </summary>
		public UInt32 errorCode;


		
		/// <summary>
		/// The constructor runs Init, so both fields start at 0.
		/// </summary>
		public SetWatchTable_Res()
		{
			Init();
		}

		public void Init()
		{
			seqKey = (UInt32)0;
			errorCode = (UInt32)0;

		}

		
		public void Clear()
		{
			seqKey = (UInt32)0;
			errorCode = (UInt32)0;

		}

		public IDarMsg NewInstance()
		{
			return new SetWatchTable_Res();
		}

		public static UInt32 msgid_ = (UInt32)1551250614;
		public static string msgname_ = "ESS::HostManager::SetWatchTable_Res";

		#region Serialization
		/// <summary>
		/// Always 4 + 4 + 1 = 9, because both fields have fixed size and Save writes a zero
		/// optional count.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength += 4;

			iLength += 4;


			{
				++iLength; // option_flag
			}
			return iLength;
		}

		/// <summary>
		/// Writes seqKey before errorCode, and Load reads them in that order; swapping either side
		/// would exchange the two values.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			{
				byte optionalCount = 0; // count
				StreamHelper.Save(stream, optionalCount);
			}
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			return true;
		}

		/// <summary>
		/// Reads seqKey and errorCode, then consumes any optional entries the sender added.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) { return false; }
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) { return false; }

			{
				byte optionalCount = 0; // count
				if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) { return false; }

				for (uint i=0; i<optionalCount; ++i)
				{
					UInt16 entry = 0; // numeric_id
					if (false == StreamHelper.Load(stream, out entry, bRequareByteOrder)) { return false; }
					UInt16 wireType = (UInt16)(entry & 7 );
					if (0 == wireType) { StreamHelper.Skip(stream, 1); }
					else if (1 == wireType) { StreamHelper.Skip(stream, 2); }
					else if (2 == wireType) { StreamHelper.Skip(stream, 4); }
					else if (3 == wireType) { StreamHelper.Skip(stream, 8); }
					else if (4 == wireType) { int skipSize = 0; if (false == StreamHelper.Load(stream, out skipSize, bRequareByteOrder)) { return false; } StreamHelper.Skip(stream, skipSize); }
				}

			}
			return true;
		}

		/// <summary>
		/// Reads the 8 field bytes only, for streams written by SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) { return false; }
			if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) { return false; }
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection JsonRoot = new JsonObjectCollection();
			if (false == SaveJSON(JsonRoot)) { return "{}"; }
			return "" + JsonRoot;
		}

		/// <summary>
		/// Both UInt32 fields are widened to long for JsonNumericValue, so no value changes sign.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)errorCode));
			return true;
		}
	#endregion
	}

}
}
}
}
