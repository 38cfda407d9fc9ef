/*
 * Defines binary messages for a purchase result and for shop balance, money, point and product
 * records. Each class has a static numeric id and name, writes its fields through StreamHelper to
 * a BinaryWriter in a fixed order, and reads them back from a BinaryReader in the same order. Save
 * adds a trailing option-count byte, always zero. Load reads that count and skips each option by
 * the payload size its header selects. GetLength predicts the size of Save's output, and SaveJSON
 * and ToString render the same fields as JSON. PurchaseItemResult and ProductExInfo pass each of
 * these calls down to their nested objects, and a list goes on the wire as an int count followed
 * by its elements.
 */
using System;
using System.Net.Sockets;
using System.Net.Json;
using System.Collections.Generic;
using System.IO;
namespace Telsavex.Quatano.SelbeLor.Billing
{
	/// <summary>
	/// Holds one Int64 and four UInt32 values; Save writes them as a fixed 25-byte record.
	/// </summary>
	public class PurchaseItemResponseInfo : IDarMsg
	{
		/// <summary>
		/// These static fields are public and not readonly, and GetMessageId and GetMessageName
		/// read them on every call, so assigning them changes the id for every instance.
		/// </summary>
		public static uint msgid_ = 1880732792u;
		public static string msgname_ = "SelbeLor::Billing::PurchaseItemResponseInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// These fields are written and read in this order by both Save variants and both Load
		/// variants; a change to the field list must be made in GetLength, all four of those
		/// methods and SaveJSON together, or the byte layout will not match.
		/// </summary>
		public Int64 GChargeNo;
		public UInt32 AccmCash;
		public UInt32 PGCash;
		public UInt32 ChargeAccmCash;
		public UInt32 ChargePGCash;

		public PurchaseItemResponseInfo()
		{
			Init();
		}

		public void Init()
		{
			this.GChargeNo = 0;
			this.AccmCash = 0;
			this.PGCash = 0;
			this.ChargeAccmCash = 0;
			this.ChargePGCash = 0;
		}
		/// <summary>
		/// Resets the same fields Init does, so one instance can be reused before another Load.
		/// </summary>
		public void Clear()
		{
			this.GChargeNo = 0;
			this.AccmCash = 0;
			this.PGCash = 0;
			this.ChargeAccmCash = 0;
			this.ChargePGCash = 0;
		}
		/// <summary>
		/// Returns a fresh default instance of the same class, so code holding only an IDarMsg can
		/// create another object of that type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new PurchaseItemResponseInfo();
		}
		/// <summary>
		/// Must stay in step with Save: 8 for the Int64, 4 for each of the four UInt32s and 1 for
		/// the option-count byte gives 25.
		/// </summary>
		public int GetLength()
		{
			int offset = 0;
			offset += 8;//long
			offset += 4;//uint
			offset += 4;//uint
			offset += 4;//uint
			offset += 4;//uint
			offset += 1;//opt count
			return offset;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.GChargeNo);
			StreamHelper.Save(stream, this.AccmCash);
			StreamHelper.Save(stream, this.PGCash);
			StreamHelper.Save(stream, this.ChargeAccmCash);
			StreamHelper.Save(stream, this.ChargePGCash);
			//optional count
			byte cntOpts = 0;
			StreamHelper.Save(stream, cntOpts);
			return true;
		}
		/// <summary>
		/// Leaves out the trailing count byte, so the output is 24 bytes and must be read back with
		/// LoadWithoutOptional; Load would take the next byte in the stream as an option count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.GChargeNo);
			StreamHelper.Save(stream, this.AccmCash);
			StreamHelper.Save(stream, this.PGCash);
			StreamHelper.Save(stream, this.ChargeAccmCash);
			StreamHelper.Save(stream, this.ChargePGCash);
			return true;
		}
		/// <summary>
		/// Reads the fields in Save's order and returns false at the first failed read; fields read
		/// before the failure keep their new values. bRequareByteOrder is passed unchanged to every
		/// StreamHelper.Load call.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.GChargeNo, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.AccmCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.PGCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.ChargeAccmCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.ChargePGCash, bRequareByteOrder))
				return false;
			byte opts;
			if (!StreamHelper.Load(stream, out opts, bRequareByteOrder))
				return false;
			// The count is a byte, so 0 to 255 options may follow; each one is a ushort header
			// followed by a payload that is skipped, not stored.
			for (uint i = 0; i < opts; i++)
			{
				ushort optHeadder;
				if (!StreamHelper.Load(stream, out optHeadder, bRequareByteOrder))
					return false;
				ushort iType;
				// The low three bits of the header choose the payload size; for example, header
				// 0x0012 masks to 2, so 4 bytes are skipped.
				iType = (ushort)(optHeadder & 0x0007);
				if (0 == iType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == iType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == iType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == iType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == iType)
				{
					// A length-prefixed option: an int length is read first, then that many bytes
					// are skipped; a length of 10 skips 10 bytes after the 4-byte prefix.
					int opt_len;
					if (!StreamHelper.Load(stream, out opt_len, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, opt_len);
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the 24-byte form written by SaveWithoutOptional, with no trailing option count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.GChargeNo, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.AccmCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.PGCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.ChargeAccmCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.ChargePGCash, bRequareByteOrder))
				return false;

			return true;
		}
		/// <summary>
		/// Builds a JSON object from SaveJSON and returns "{}" only if SaveJSON reports false,
		/// which this class's SaveJSON never does.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// The Int64 is written as a decimal string. The UInt32s are widened to Int64 before being
		/// stored as numbers, so 4000000000 stays 4000000000 rather than wrapping negative.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue(@"GChargeNo", GChargeNo.ToString()));
			Json_root.Add(new JsonNumericValue(@"AccmCash", (Int64)AccmCash));
			Json_root.Add(new JsonNumericValue(@"PGCash", (Int64)PGCash));
			Json_root.Add(new JsonNumericValue(@"ChargeAccmCash", (Int64)ChargeAccmCash));
			Json_root.Add(new JsonNumericValue(@"ChargePGCash", (Int64)ChargePGCash));
			return true;
		}
	}
	/// <summary>
	/// Pairs one PurchaseItemResponseInfo with a list of ItemInfo records.
	/// </summary>
	public class PurchaseItemResult : IDarMsg
	{
		public static uint msgid_ = 1425314950u;
		public static string msgname_ = "SelbeLor::Billing::PurchaseItemResult";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// Both members are created at declaration, so they are never null after construction, and
		/// Init has nothing left to set.
		/// </summary>
		public PurchaseItemResponseInfo response = new PurchaseItemResponseInfo();
		public List<ItemInfo> itemList = new List<ItemInfo>();

		public PurchaseItemResult()
		{
			Init();
		}

		public void Init()
		{
		}
		/// <summary>
		/// Resets the nested response and empties the list; Load appends to itemList, so without
		/// this call a reused instance would keep the old items ahead of the new ones.
		/// </summary>
		public void Clear()
		{
			response.Clear();
			itemList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new PurchaseItemResult();
		}
		/// <summary>
		/// Adds the nested response's full size (25, which includes its own option byte), 4 for the
		/// list count, each item's length, and 1 for this message's option byte; with no items the
		/// total is 30.
		/// </summary>
		public int GetLength()
		{
			int offset = 0;
			offset += this.response.GetLength();
			offset += 4;
			for (int i = 0 ; i<itemList.Count ; ++i) { offset += itemList[i].GetLength(); }
			offset += 1;//opt count
			return offset;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			// The nested response uses its full Save, so its own zero option-count byte lands in
			// the stream before the list count.
			bool bRes = this.response.Save(stream);
			if (!bRes)
				return false;
			// The count is written as an int ahead of the elements; Load reads it back to know how
			// many ItemInfo records follow.
			int listcnt = this.itemList.Count;
				StreamHelper.Save(stream, listcnt);
				for (int i = 0; i < listcnt; i++)
				{
					bRes = this.itemList[i].Save(stream);
					if (!bRes)
						return false;
				}
			//optional count
			byte cntOpts = 0;
			StreamHelper.Save(stream, cntOpts);
			return true;
		}
		/// <summary>
		/// Omits only this message's trailing option byte. The response and items still go through
		/// their full Save, which matches LoadWithoutOptional reading them with their full Load.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			bool bRes = this.response.Save(stream);
			if (!bRes)
				return false;
			int listcnt = this.itemList.Count;
				StreamHelper.Save(stream, listcnt);
				for (int i = 0; i < listcnt; i++)
				{
					bRes = this.itemList[i].Save(stream);
					if (!bRes)
						return false;
				}
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRes = this.response.Load(stream, bRequareByteOrder);
			if (!bRes)
				return false;
			int listcount;
			// A count of zero or less makes the loop below read no items.
			if (!StreamHelper.Load(stream, out listcount, bRequareByteOrder))
				return false;
			for (int i = 0; i < listcount; i++)
			{
				// Each element is loaded into a new ItemInfo and appended only if its Load
				// succeeds; on failure, items appended earlier stay in the list.
				ItemInfo itemListVal = new ItemInfo();
				if (!itemListVal.Load(stream, bRequareByteOrder))
					return false;
				this.itemList.Add(itemListVal);
			}
			// This message's own option count comes after the list and is skipped with the same
			// header scheme used in PurchaseItemResponseInfo.Load.
			byte opts;
			if (!StreamHelper.Load(stream, out opts, bRequareByteOrder))
				return false;
			for (uint i = 0; i < opts; i++)
			{
				ushort optHeadder;
				if (!StreamHelper.Load(stream, out optHeadder, bRequareByteOrder))
					return false;
				ushort iType;
				iType = (ushort)(optHeadder & 0x0007);
				if (0 == iType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == iType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == iType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == iType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == iType)
				{
					int opt_len;
					if (!StreamHelper.Load(stream, out opt_len, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, opt_len);
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the form written by SaveWithoutOptional: the response and items with their option
		/// bytes, but no trailing count for this message.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRes = this.response.Load(stream, bRequareByteOrder);
			if (!bRes)
				return false;
			int listcount;
			if (!StreamHelper.Load(stream, out listcount, bRequareByteOrder))
				return false;
			for (int i = 0; i < listcount; i++)
			{
				ItemInfo itemListVal = new ItemInfo();
				if (!itemListVal.Load(stream, bRequareByteOrder))
					return false;
				this.itemList.Add(itemListVal);
			}

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// Produces a nested object named "response" and an array "itemList" of unnamed objects. If
		/// a nested SaveJSON returns false, this returns false with the parts added so far left in
		/// Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection json_rootresponse = new JsonObjectCollection(@"response");
			if (false == response.SaveJSON(json_rootresponse))
				return false;
			Json_root.Add(json_rootresponse);
			JsonArrayCollection json_itemList = new JsonArrayCollection(@"itemList");
			for (int i = 0 ; i < itemList.Count ; ++i)
			{
				JsonObjectCollection temp_list = new JsonObjectCollection();
				if (false == itemList[i].SaveJSON(temp_list))
					return false;
				json_itemList.Add(temp_list);
			}
			Json_root.Add(json_itemList);
			return true;
		}
	}
}
namespace Telsavex.Quatano.SelbeLor.Shop
{
	/// <summary>
	/// Holds one Int64 and two UInt32 values, written as a fixed record.
	/// </summary>
	public class Balanceinfo : IDarMsg
	{
		public static uint msgid_ = 1122183062u;
		public static string msgname_ = "SelbeLor::Shop::Balanceinfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public Int64 suno;
		public UInt32 AccmCash;
		public UInt32 PGCash;

		public Balanceinfo()
		{
			Init();
		}

		public void Init()
		{
			this.suno = 0;
			this.AccmCash = 0;
			this.PGCash = 0;
		}
		public void Clear()
		{
			this.suno = 0;
			this.AccmCash = 0;
			this.PGCash = 0;
		}
		public IDarMsg NewInstance()
		{
			return new Balanceinfo();
		}
		/// <summary>
		/// 8 for the Int64 plus 4 for each UInt32 plus 1 for the option byte gives 17.
		/// </summary>
		public int GetLength()
		{
			int offset = 0;
			offset += 8;//long
			offset += 4;//uint
			offset += 4;//uint
			offset += 1;//opt count
			return offset;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.suno);
			StreamHelper.Save(stream, this.AccmCash);
			StreamHelper.Save(stream, this.PGCash);
			//optional count
			byte cntOpts = 0;
			StreamHelper.Save(stream, cntOpts);
			return true;
		}
		/// <summary>
		/// Writes 16 bytes with no option count; pair it only with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.suno);
			StreamHelper.Save(stream, this.AccmCash);
			StreamHelper.Save(stream, this.PGCash);
			return true;
		}
		/// <summary>
		/// Reads the three fields in Save's order and then skips any options by their header type,
		/// returning false at the first failed read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.suno, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.AccmCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.PGCash, bRequareByteOrder))
				return false;
			byte opts;
			if (!StreamHelper.Load(stream, out opts, bRequareByteOrder))
				return false;
			for (uint i = 0; i < opts; i++)
			{
				ushort optHeadder;
				if (!StreamHelper.Load(stream, out optHeadder, bRequareByteOrder))
					return false;
				ushort iType;
				iType = (ushort)(optHeadder & 0x0007);
				if (0 == iType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == iType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == iType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == iType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == iType)
				{
					int opt_len;
					if (!StreamHelper.Load(stream, out opt_len, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, opt_len);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.suno, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.AccmCash, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.PGCash, bRequareByteOrder))
				return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// The Int64 goes out as a decimal string and the UInt32s as numbers widened to Int64, the
		/// same split used by PurchaseItemResponseInfo.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue(@"suno", suno.ToString()));
			Json_root.Add(new JsonNumericValue(@"AccmCash", (Int64)AccmCash));
			Json_root.Add(new JsonNumericValue(@"PGCash", (Int64)PGCash));
			return true;
		}
	}
	/// <summary>
	/// Holds three Int64 amounts; the class neither computes nor checks any relation between them,
	/// and each is stored as given.
	/// </summary>
	public class GameMoneyInfo : IDarMsg
	{
		public static uint msgid_ = 2000920939u;
		public static string msgname_ = "SelbeLor::Shop::GameMoneyInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public Int64 beforeMoney;
		public Int64 chargeMoney;
		public Int64 afterMoney;

		public GameMoneyInfo()
		{
			Init();
		}

		public void Init()
		{
			this.beforeMoney = 0;
			this.chargeMoney = 0;
			this.afterMoney = 0;
		}
		public void Clear()
		{
			this.beforeMoney = 0;
			this.chargeMoney = 0;
			this.afterMoney = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GameMoneyInfo();
		}
		/// <summary>
		/// Three 8-byte Int64s plus the option byte gives 25.
		/// </summary>
		public int GetLength()
		{
			int offset = 0;
			offset += 8;//long
			offset += 8;//long
			offset += 8;//long
			offset += 1;//opt count
			return offset;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.beforeMoney);
			StreamHelper.Save(stream, this.chargeMoney);
			StreamHelper.Save(stream, this.afterMoney);
			//optional count
			byte cntOpts = 0;
			StreamHelper.Save(stream, cntOpts);
			return true;
		}
		/// <summary>
		/// Writes 24 bytes with no option count; pair it only with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.beforeMoney);
			StreamHelper.Save(stream, this.chargeMoney);
			StreamHelper.Save(stream, this.afterMoney);
			return true;
		}
		/// <summary>
		/// Reads the three amounts in Save's order, then the option count and any options, stopping
		/// with false at the first failed read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.beforeMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.chargeMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.afterMoney, bRequareByteOrder))
				return false;
			byte opts;
			if (!StreamHelper.Load(stream, out opts, bRequareByteOrder))
				return false;
			for (uint i = 0; i < opts; i++)
			{
				ushort optHeadder;
				if (!StreamHelper.Load(stream, out optHeadder, bRequareByteOrder))
					return false;
				ushort iType;
				iType = (ushort)(optHeadder & 0x0007);
				if (0 == iType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == iType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == iType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == iType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == iType)
				{
					int opt_len;
					if (!StreamHelper.Load(stream, out opt_len, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, opt_len);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.beforeMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.chargeMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.afterMoney, bRequareByteOrder))
				return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// All three Int64 values are written as decimal strings, so a JSON reader gets "1500"
		/// rather than the number 1500.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue(@"beforeMoney", beforeMoney.ToString()));
			Json_root.Add(new JsonStringValue(@"chargeMoney", chargeMoney.ToString()));
			Json_root.Add(new JsonStringValue(@"afterMoney", afterMoney.ToString()));
			return true;
		}
	}
	/// <summary>
	/// Holds a single UInt32, written as a 5-byte record.
	/// </summary>
	public class GPointInfo : IDarMsg
	{
		public static uint msgid_ = 873038322u;
		public static string msgname_ = "SelbeLor::Shop::GPointInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public UInt32 gPoint;

		public GPointInfo()
		{
			Init();
		}

		public void Init()
		{
			this.gPoint = 0;
		}
		public void Clear()
		{
			this.gPoint = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GPointInfo();
		}
		/// <summary>
		/// 4 for the UInt32 plus 1 for the option byte gives 5.
		/// </summary>
		public int GetLength()
		{
			int offset = 0;
			offset += 4;//uint
			offset += 1;//opt count
			return offset;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.gPoint);
			//optional count
			byte cntOpts = 0;
			StreamHelper.Save(stream, cntOpts);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.gPoint);
			return true;
		}
		/// <summary>
		/// Reads the value, then the option count, and skips each option by the size its header
		/// selects.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.gPoint, bRequareByteOrder))
				return false;
			byte opts;
			if (!StreamHelper.Load(stream, out opts, bRequareByteOrder))
				return false;
			for (uint i = 0; i < opts; i++)
			{
				ushort optHeadder;
				if (!StreamHelper.Load(stream, out optHeadder, bRequareByteOrder))
					return false;
				ushort iType;
				iType = (ushort)(optHeadder & 0x0007);
				if (0 == iType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == iType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == iType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == iType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == iType)
				{
					int opt_len;
					if (!StreamHelper.Load(stream, out opt_len, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, opt_len);
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out this.gPoint, bRequareByteOrder))
				return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// Widened to Int64 so values above Int32.MaxValue are written as positive numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue(@"gPoint", (Int64)gPoint));
			return true;
		}
	}
	/// <summary>
	/// Wraps a nested ProductInfo followed by four strings and one Int64.
	/// </summary>
	public class ProductExInfo : IDarMsg
	{
		public static uint msgid_ = 3913425808u;
		public static string msgname_ = "SelbeLor::Shop::ProductExInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// Created at declaration, so Init leaves it alone; Clear resets it along with the strings.
		/// </summary>
		public ProductInfo productInfo = new ProductInfo();
		public string gender;
		public string productName;
		public Int64 chargeGameMoney;
		public string avatarCode;
		public string imgURL;

		public ProductExInfo()
		{
			Init();
		}

		/// <summary>
		/// Sets the strings to empty rather than null; GetLength passes them to GetByteCount, which
		/// throws on null.
		/// </summary>
		public void Init()
		{
			this.gender = "";
			this.productName = "";
			this.chargeGameMoney = 0;
			this.avatarCode = "";
			this.imgURL = "";
		}
		public void Clear()
		{
			this.productInfo.Clear();
			this.gender = "";
			this.productName = "";
			this.chargeGameMoney = 0;
			this.avatarCode = "";
			this.imgURL = "";
		}
		public IDarMsg NewInstance()
		{
			return new ProductExInfo();
		}
		/// <summary>
		/// Each string costs 4 bytes plus its length under StreamHelper.defaultEncoder_. With
		/// gender at 1 byte, productName 12, avatarCode 5 and imgURL 30, the total is the
		/// ProductInfo length + 5 + 16 + 8 + 9 + 34 + 1, which is the ProductInfo length plus 73.
		/// </summary>
		public int GetLength()
		{
			int offset = 0;
			offset += this.productInfo.GetLength();
			offset += 4;
			offset += StreamHelper.defaultEncoder_.GetByteCount(this.gender);
			offset += 4;
			offset += StreamHelper.defaultEncoder_.GetByteCount(this.productName);
			offset += 8;//long
			offset += 4;
			offset += StreamHelper.defaultEncoder_.GetByteCount(this.avatarCode);
			offset += 4;
			offset += StreamHelper.defaultEncoder_.GetByteCount(this.imgURL);
			offset += 1;//opt count
			return offset;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			// The nested product is written first with its full Save, and a failure there returns
			// false before any string is written.
			bool bRes = this.productInfo.Save(stream);
			if (!bRes)
				return false;
			StreamHelper.Save(stream, this.gender);
			StreamHelper.Save(stream, this.productName);
			StreamHelper.Save(stream, this.chargeGameMoney);
			StreamHelper.Save(stream, this.avatarCode);
			StreamHelper.Save(stream, this.imgURL);
			//optional count
			byte cntOpts = 0;
			StreamHelper.Save(stream, cntOpts);
			return true;
		}
		/// <summary>
		/// Leaves out only this message's trailing option byte; the nested ProductInfo still uses
		/// its full Save.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			bool bRes = this.productInfo.Save(stream);
			if (!bRes)
				return false;
			StreamHelper.Save(stream, this.gender);
			StreamHelper.Save(stream, this.productName);
			StreamHelper.Save(stream, this.chargeGameMoney);
			StreamHelper.Save(stream, this.avatarCode);
			StreamHelper.Save(stream, this.imgURL);
			return true;
		}
		/// <summary>
		/// Reads the nested product, then gender, productName, the Int64, avatarCode and imgURL,
		/// matching Save's order; a failed read returns false, and fields read before it keep their
		/// new values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRes = this.productInfo.Load(stream, bRequareByteOrder);
			if (!bRes)
				return false;
			if (!StreamHelper.Load(stream, out this.gender, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.productName, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.chargeGameMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.avatarCode, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.imgURL, bRequareByteOrder))
				return false;
			byte opts;
			if (!StreamHelper.Load(stream, out opts, bRequareByteOrder))
				return false;
			for (uint i = 0; i < opts; i++)
			{
				ushort optHeadder;
				if (!StreamHelper.Load(stream, out optHeadder, bRequareByteOrder))
					return false;
				ushort iType;
				iType = (ushort)(optHeadder & 0x0007);
				if (0 == iType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == iType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == iType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == iType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == iType)
				{
					int opt_len;
					if (!StreamHelper.Load(stream, out opt_len, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, opt_len);
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the form written by SaveWithoutOptional, using the nested product's full Load and
		/// no trailing option count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool bRes = this.productInfo.Load(stream, bRequareByteOrder);
			if (!bRes)
				return false;
			if (!StreamHelper.Load(stream, out this.gender, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.productName, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.chargeGameMoney, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.avatarCode, bRequareByteOrder))
				return false;
			if (!StreamHelper.Load(stream, out this.imgURL, bRequareByteOrder))
				return false;

			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (false == SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// The nested product becomes an object named "productInfo", the strings are copied as they
		/// are, and the Int64 is written as a decimal string.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection json_rootproductInfo = new JsonObjectCollection(@"productInfo");
			if (false == productInfo.SaveJSON(json_rootproductInfo))
				return false;
			Json_root.Add(json_rootproductInfo);
			Json_root.Add(new JsonStringValue(@"gender", gender));
			Json_root.Add(new JsonStringValue(@"productName", productName));
			Json_root.Add(new JsonStringValue(@"chargeGameMoney", chargeGameMoney.ToString()));
			Json_root.Add(new JsonStringValue(@"avatarCode", avatarCode));
			Json_root.Add(new JsonStringValue(@"imgURL", imgURL));
			return true;
		}
	}
}
