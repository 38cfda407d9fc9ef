/*
 * Holds the ThemeInfo records a user owns and moves them through a binary stream and JSON. Save
 * writes an int count, each record's full Save form, and a zero optional count. Load reads that
 * shape back, appending records and then skipping tagged optional entries. The WithoutOptional
 * pair omits only the trailing count byte, and GetLength sums the same parts Save writes.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    /// <summary>
    /// The themes a user holds, as GetThemeUserInventory_Res returns them; laid out like
    /// DealerUserInventory: an int count, each ThemeInfo, then the optional count byte.
    /// </summary>
    public class ThemeUserInventory : IDarMsg
    {
    	public static uint msgid_ = 313192979u;
    	public static string msgname_ = "CALVOBEX::CasinoStar::ThemeUserInventory";
    	/// <summary>
    	/// Created once in the constructor and never replaced. Clear empties it, while Init leaves
    	/// it untouched.
    	/// </summary>
    	public  List<Telsavex.Quatano.Odin.HostManager.ThemeInfo> themeInfos;
    	
    	#region HOSTmsgIDgetter
    	public uint GetMessageId() { return msgid_; }
    	public string GetMessageName() { return msgname_; }
    	#endregion
    	
    	public ThemeUserInventory()
    	{
    		themeInfos = new List<Telsavex.Quatano.Odin.HostManager.ThemeInfo>();
    		Init();
    	}
    	
    	public void Init()
    	{
    	}
    	
    	public void Clear()
    	{
    		themeInfos.Clear();
    	}
    	
    	public IDarMsg NewInstance()
    	{
    		return new ThemeUserInventory();  
    	}
    	
    	public int GetLength()
    	{
    		int len = 0;
    		{
    			// Adds four bytes for the int count plus each record's own length. An empty list
    			// gives 4 + 1 = 5, and two records of a and b bytes give 5 + a + b.
    			len += 4;
    			for (int i=0; i<this.themeInfos.Count; ++i)
    			{
    				len += this.themeInfos[i].GetLength();
    			}
    		}
    		// Counts the trailing optional-count byte that Save writes.
    		len ++;
    		return len;
    	}
    	
    	public bool Save( System.IO.BinaryWriter stream )
    	{
    		int cnt_themeInfos = themeInfos.Count;
    		// The count comes first so that Load knows how many ThemeInfo records to read.
    		StreamHelper.Save(stream, cnt_themeInfos);
    		for (int i = 0; i < cnt_themeInfos; ++i)
    		{
    			bool e_r = themeInfos[i].Save(stream);
    			// Returns at the first record that fails, leaving the records before it already in
    			// the stream.
    			if (!e_r) return false;
    		}
    		byte optionaln = 0;
    		StreamHelper.Save(stream, optionaln);
    		return true;
    	}
    	
    	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
    	{
    		int cnt_themeInfos = themeInfos.Count;
    		StreamHelper.Save(stream, cnt_themeInfos);
    		for (int i = 0; i < cnt_themeInfos; ++i)
    		{
    			// Records still go in their full Save form, which matches LoadWithoutOptional
    			// reading each one with the full Load.
    			bool e_r = themeInfos[i].Save(stream);
    			if (!e_r) return false;
    		}
    		return true;
    	}
    	
    	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
    	{
    		int cnt=0;
    		// Load appends to themeInfos without clearing it, so call Clear first to reuse an
    		// instance. A count of zero or below reads no records.
    		bool e_r = StreamHelper.Load(stream, out cnt, bRequareByteOrder);
    		if (!e_r) return false;
    		for(int _list_i=0; _list_i<cnt; _list_i++)
    		{
    			Telsavex.Quatano.Odin.HostManager.ThemeInfo _item = new Telsavex.Quatano.Odin.HostManager.ThemeInfo();
    			e_r = _item.Load(stream, bRequareByteOrder);
    			// A record that fails returns false, and the records loaded before it stay in the
    			// list.
    			if (!e_r) return false;
    			themeInfos.Add(_item);
    		}
    		byte optionaln=0; e_r = StreamHelper.Load(stream, out optionaln, bRequareByteOrder); if (!e_r) return false;
    		for (uint i_OPT=0; i_OPT<optionaln; ++i_OPT)
    		{
    			ushort _OPT_TYPEID=0; e_r = StreamHelper.Load(stream, out _OPT_TYPEID, bRequareByteOrder); if (!e_r) return false;
    			{ushort OPT_ATTR=(ushort)(_OPT_TYPEID&7);
    			// The low three bits of the head select the skip width. For example, a head of
    			// 0x0013 masks to 3 and skips 8 bytes.
    			if (0 == OPT_ATTR) StreamHelper.Skip(stream, 1);
    			else if (1 == OPT_ATTR) StreamHelper.Skip(stream, 2);
    			else if (2 == OPT_ATTR) StreamHelper.Skip(stream, 4);
    			else if (3 == OPT_ATTR) StreamHelper.Skip(stream, 8);
    			else if (4 == OPT_ATTR) {
    				// A length-carrying entry stores its int length first, so that length is read
    				// and then that many bytes are skipped.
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
    			Telsavex.Quatano.Odin.HostManager.ThemeInfo _item = new Telsavex.Quatano.Odin.HostManager.ThemeInfo();
    			e_r = _item.Load(stream, bRequareByteOrder);
    			if (!e_r) return false;
    			themeInfos.Add(_item);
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
    	
    	/// <summary>
    	/// Builds a "themeInfos" array with one object per record. If any record's SaveJSON fails,
    	/// false is returned before the array is added, and ToString then gives "{}".
    	/// </summary>
    	public bool SaveJSON(JsonObjectCollection Json_root)
    	{
    		JsonArrayCollection Json_arr_themeInfos = new JsonArrayCollection("themeInfos");
    		for (int i = 0; i < this.themeInfos.Count; ++i)
    		{
    			JsonObjectCollection Json_themeInfos = new JsonObjectCollection();
    			bool e_r = this.themeInfos[i].SaveJSON(Json_themeInfos);
    			if (!e_r) return false;
    			Json_arr_themeInfos.Add(Json_themeInfos);
    		}
    		Json_root.Add(Json_arr_themeInfos);
    		return true;
    	}
    	#endregion
    }
}
