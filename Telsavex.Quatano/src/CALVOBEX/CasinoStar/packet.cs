using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
#pragma warning disable 0108 
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class DailyPinballBumperHitInfo : IDarMsg
    {
    	public static uint msgid_ = 0xdd6ad611;
    	public static string msgname_ = "CALVOBEX::CasinoStar::DailyPinballBumperHitInfo";
    	public  List<byte> bumpHitList;
    	
    	#region HOSTmsgIDgetter
    	public uint GetMessageId() { return msgid_; }
    	public string GetMessageName() { return msgname_; }
    	#endregion
    	
    	public DailyPinballBumperHitInfo()
    	{
    		bumpHitList = new List<byte>();
    		Init();
    	}
    	
    	public void Init()
    	{
    		bumpHitList.Clear();
    	}
    	
    	public void Clear()
    	{
    		bumpHitList.Clear();
    	}
    	
    	public IDarMsg NewInstance()
    	{
    		return new DailyPinballBumperHitInfo();  
    	}
    	
    	/// <summary>
    	/// The size must match what Save writes: 4 bytes for the count, 1 per byte item, and 1 for
    	/// the optional-count byte. For example, 3 hits gives 4 + 3 + 1 = 8.
    	/// </summary>
    	public int GetLength()
    	{
    		int len = 0;
    		{
    			len += 4;
    			len += this.bumpHitList.Count * 1;
    		}
    		len ++;
    		return len;
    	}
    	
    	public bool Save( System.IO.BinaryWriter stream )
    	{
    		StreamHelper.Save(stream, this.bumpHitList.Count);
    		for (int i = 0; i < bumpHitList.Count; ++i)
    		{
    			StreamHelper.Save(stream, this.bumpHitList[i]);
    		}
    		// This side never writes optional entries, so the trailer is always a single zero
    		// byte.
    		byte optionaln = 0;
    		StreamHelper.Save(stream, optionaln);
    		return true;
    	}
    	
    	/// <summary>
    	/// This writes no trailer byte, so only LoadWithoutOptional can read its output. Load would
    	/// consume one more byte.
    	/// </summary>
    	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
    	{
    		StreamHelper.Save(stream, this.bumpHitList.Count);
    		for (int i = 0; i < bumpHitList.Count; ++i)
    		{
    			StreamHelper.Save(stream, this.bumpHitList[i]);
    		}
    		return true;
    	}
    	
    	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		int cnt=0;
    		bool e_r = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
    		if (!e_r) return false;
    		// Items are appended without clearing the list first, so call Clear before reusing an
    		// instance. A count of zero or less reads no items.
    		for(int _list_i=0; _list_i<cnt; _list_i++)
    		{
    			byte _item = 0;
    			e_r = StreamHelper.Load(stream, out _item, bRequareByteOrder);
    			if (!e_r) return false;
    			this.bumpHitList.Add(_item);
    		}
    		// A trailer follows the fields: one count byte, then that many optional entries.
    		// Entries are skipped rather than read, so data from a peer with newer fields still
    		// loads.
    		byte optionaln=0; e_r = StreamHelper.Load(stream, out optionaln, bRequareByteOrder); if (!e_r) return false;
    		for (uint i_OPT=0; i_OPT<optionaln; ++i_OPT)
    		{
    			ushort _OPT_TYPEID=0; e_r = StreamHelper.Load(stream, out _OPT_TYPEID, bRequareByteOrder); if (!e_r) return false;
    			{ushort OPT_ATTR=(ushort)(_OPT_TYPEID&7);
    			if (0 == OPT_ATTR) StreamHelper.Skip(stream, 1);
    			else if (1 == OPT_ATTR) StreamHelper.Skip(stream, 2);
    			else if (2 == OPT_ATTR) StreamHelper.Skip(stream, 4);
    			else if (3 == OPT_ATTR) StreamHelper.Skip(stream, 8);
    			else if (4 == OPT_ATTR) {
    				int OPT_LEN=0;
    				e_r = StreamHelper.Load(stream, out OPT_LEN, bRequareByteOrder);
    				if (!e_r) return false;
    				StreamHelper.Skip(stream, OPT_LEN);
    			}
    			}
    		}
    		return true;
    	}
    	
    	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		int cnt=0;
    		bool e_r = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
    		if (!e_r) return false;
    		for(int _list_i=0; _list_i<cnt; _list_i++)
    		{
    			byte _item = 0;
    			e_r = StreamHelper.Load(stream, out _item, bRequareByteOrder);
    			if (!e_r) return false;
    			this.bumpHitList.Add(_item);
    		}
    		return true;
    	}
    	
    	
    	#region JSON support
    	public override string ToString()
    	{
    		JsonObjectCollection root = new JsonObjectCollection();
    		// If SaveJSON reports failure, the result is "{}" and no partial object is returned.
    		if (!this.SaveJSON(root))
    			return "{}";
    	
    		return root.ToString();
    	}
    	
    	public bool SaveJSON(JsonObjectCollection Json_root)
    	{
    		JsonArrayCollection Json_arr_bumpHitList = new JsonArrayCollection("bumpHitList");
    		for (int i = 0; i < this.bumpHitList.Count; ++i)
    		{
    			// Each byte is written as a decimal string, so 7 becomes "7", not a JSON number.
    			Json_arr_bumpHitList.Add(new JsonStringValue(
    				this.bumpHitList[i].ToString()));
    		}
    		Json_root.Add(Json_arr_bumpHitList);
    		return true;
    	}
    	#endregion
    }
}
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class DealerUserInventory : IDarMsg
    {
    	public static uint msgid_ = 0xb25628a2;
    	public static string msgname_ = "CALVOBEX::CasinoStar::DealerUserInventory";
    	public  List<Telsavex.Quatano.Odin.HostManager.DealerInfo> dealerInfos;
    	
    	#region HOSTmsgIDgetter
    	public uint GetMessageId() { return msgid_; }
    	public string GetMessageName() { return msgname_; }
    	#endregion
    	
    	public DealerUserInventory()
    	{
    		dealerInfos = new List<Telsavex.Quatano.Odin.HostManager.DealerInfo>();
    		Init();
    	}
    	
    	/// <summary>
    	/// Nothing to reset here. The list is created in the constructor, and Clear empties it.
    	/// </summary>
    	public void Init()
    	{
    	}
    	
    	public void Clear()
    	{
    		dealerInfos.Clear();
    	}
    	
    	public IDarMsg NewInstance()
    	{
    		return new DealerUserInventory();  
    	}
    	
    	/// <summary>
    	/// Each item reports its own size. The total is 4 for the count, plus the sum of the items,
    	/// plus 1 for the optional-count byte.
    	/// </summary>
    	public int GetLength()
    	{
    		int len = 0;
    		{
    			len += 4;
    			for (int i=0; i<this.dealerInfos.Count; ++i)
    			{
    				len += this.dealerInfos[i].GetLength();
    			}
    		}
    		len ++;
    		return len;
    	}
    	
    	public bool Save( System.IO.BinaryWriter stream )
    	{
    		int cnt_dealerInfos = dealerInfos.Count;
    		StreamHelper.Save(stream, cnt_dealerInfos);
    		for (int i = 0; i < cnt_dealerInfos; ++i)
    		{
    			// If an item fails, this returns at once, and the count and earlier items are
    			// already written to the stream.
    			bool e_r = dealerInfos[i].Save(stream);
    			if (!e_r) return false;
    		}
    		byte optionaln = 0;
    		StreamHelper.Save(stream, optionaln);
    		return true;
    	}
    	
    	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
    	{
    		int cnt_dealerInfos = dealerInfos.Count;
    		StreamHelper.Save(stream, cnt_dealerInfos);
    		for (int i = 0; i < cnt_dealerInfos; ++i)
    		{
    			bool e_r = dealerInfos[i].Save(stream);
    			if (!e_r) return false;
    		}
    		return true;
    	}
    	
    	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		int cnt=0;
    		bool e_r = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
    		if (!e_r) return false;
    		// Items are appended to any already present, so a reused instance needs Clear first.
    		for(int _list_i=0; _list_i<cnt; _list_i++)
    		{
    			Telsavex.Quatano.Odin.HostManager.DealerInfo _item = new Telsavex.Quatano.Odin.HostManager.DealerInfo();
    			e_r = _item.Load(stream, bRequareByteOrder);
    			if (!e_r) return false;
    			dealerInfos.Add(_item);
    		}
    		byte optionaln=0; e_r = StreamHelper.Load(stream, out optionaln, bRequareByteOrder); if (!e_r) return false;
    		for (uint i_OPT=0; i_OPT<optionaln; ++i_OPT)
    		{
    			ushort _OPT_TYPEID=0; e_r = StreamHelper.Load(stream, out _OPT_TYPEID, bRequareByteOrder); if (!e_r) return false;
    			{ushort OPT_ATTR=(ushort)(_OPT_TYPEID&7);
    			if (0 == OPT_ATTR) StreamHelper.Skip(stream, 1);
    			else if (1 == OPT_ATTR) StreamHelper.Skip(stream, 2);
    			else if (2 == OPT_ATTR) StreamHelper.Skip(stream, 4);
    			else if (3 == OPT_ATTR) StreamHelper.Skip(stream, 8);
    			else if (4 == OPT_ATTR) {
    				int OPT_LEN=0;
    				e_r = StreamHelper.Load(stream, out OPT_LEN, bRequareByteOrder);
    				if (!e_r) return false;
    				StreamHelper.Skip(stream, OPT_LEN);
    			}
    			}
    		}
    		return true;
    	}
    	
    	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		int cnt=0;
    		bool e_r = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
    		if (!e_r) return false;
    		for(int _list_i=0; _list_i<cnt; _list_i++)
    		{
    			Telsavex.Quatano.Odin.HostManager.DealerInfo _item = new Telsavex.Quatano.Odin.HostManager.DealerInfo();
    			e_r = _item.Load(stream, bRequareByteOrder);
    			if (!e_r) return false;
    			dealerInfos.Add(_item);
    		}
    		return true;
    	}
    	
    	
    	#region JSON support
    	public override string ToString()
    	{
    		JsonObjectCollection root = new JsonObjectCollection();
    		if (!this.SaveJSON(root))
    			return "{}";
    	
    		return root.ToString();
    	}
    	
    	public bool SaveJSON(JsonObjectCollection Json_root)
    	{
    		JsonArrayCollection Json_arr_dealerInfos = new JsonArrayCollection("dealerInfos");
    		for (int i = 0; i < this.dealerInfos.Count; ++i)
    		{
    			JsonObjectCollection Json_dealerInfos = new JsonObjectCollection();
    			// If one item fails, the whole array is dropped and ToString falls back to "{}".
    			bool e_r = this.dealerInfos[i].SaveJSON(Json_dealerInfos);
    			if (!e_r) return false;
    			Json_arr_dealerInfos.Add(Json_dealerInfos);
    		}
    		Json_root.Add(Json_arr_dealerInfos);
    		return true;
    	}
    	#endregion
    }
}
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    public class DeleteFriendsResult : IDarMsg
    {
    	public static uint msgid_ = 0xD5001EB7;
    	public static string msgname_ = "CALVOBEX::CasinoStar::DeleteFriendsResult";
    	
    	#region HOSTmsgIDgetter
    	public uint GetMessageId() { return msgid_; }
    	public string GetMessageName() { return msgname_; }
    	#endregion
    	
    	public DeleteFriendsResult()
    	{
    		Init();
    	}
    	
    	public void Init()
    	{
    	}
    	
    	public void Clear()
    	{
    	}
    	
    	public IDarMsg NewInstance()
    	{
    		return new DeleteFriendsResult();  
    	}
    	
    	/// <summary>
    	/// There are no fields, so the only byte is the optional count, and the length is always 1.
    	/// </summary>
    	public int GetLength()
    	{
    		int len = 0;
    		len ++;
    		return len;
    	}
    	
    	public bool Save( System.IO.BinaryWriter stream )
    	{
    		byte optionaln = 0;
    		StreamHelper.Save(stream, optionaln);
    		return true;
    	}
    	
    	/// <summary>
    	/// Nothing is written at all, so the message takes zero bytes in this form.
    	/// </summary>
    	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
    	{
    		return true;
    	}
    	
    	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		// Even an empty message must consume its trailer here, or the reader is left one byte
    		// short.
    		byte optionaln=0; bool e_r = StreamHelper.Load(stream, out optionaln, bRequareByteOrder); if (!e_r) return false;
    		for (uint i_OPT=0; i_OPT<optionaln; ++i_OPT)
    		{
    			ushort _OPT_TYPEID=0; e_r = StreamHelper.Load(stream, out _OPT_TYPEID, bRequareByteOrder); if (!e_r) return false;
    			{ushort OPT_ATTR=(ushort)(_OPT_TYPEID&7);
    			if (0 == OPT_ATTR) StreamHelper.Skip(stream, 1);
    			else if (1 == OPT_ATTR) StreamHelper.Skip(stream, 2);
    			else if (2 == OPT_ATTR) StreamHelper.Skip(stream, 4);
    			else if (3 == OPT_ATTR) StreamHelper.Skip(stream, 8);
    			else if (4 == OPT_ATTR) {
    				int OPT_LEN=0;
    				e_r = StreamHelper.Load(stream, out OPT_LEN, bRequareByteOrder);
    				if (!e_r) return false;
    				StreamHelper.Skip(stream, OPT_LEN);
    			}
    			}
    		}
    		return true;
    	}
    	
    	public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		return true;
    	}
    	
    	
    	#region JSON support
    	public override string ToString()
    	{
    		JsonObjectCollection root = new JsonObjectCollection();
    		if (!this.SaveJSON(root))
    			return "{}";
    	
    		return root.ToString();
    	}
    	
    	public bool SaveJSON(JsonObjectCollection Json_root)
    	{
    		return true;
    	}
    	#endregion
    }
}
