/*
 * Wraps a list of inbox message records as one message. The binary form is an int element count,
 * then each element in its full Save form, then an optional-field count of zero. Load reads the
 * count, creates and loads a new UserInboxMessageInfo for each slot and appends it, then skips any
 * optional entries by wire type. GetLength sums 4, each element's own length and 1, matching Save.
 * SaveJSON renders the list as an "infoList" array of element objects.
 */
using System.Collections.Generic;
using JsonLib = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class UserInboxMessageInfoList : IDarMsg
{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	public UserInboxMessageInfoList()
	{
		Init();
	}

    public void Init()
	{
	}

	public void Clear()
	{
		infoList.Clear();
        
	}

	public IDarMsg NewInstance()
	{
		return new UserInboxMessageInfoList();
	}

	/// <summary>
	/// An empty list gives 4 + 1 = 5 bytes. Each element adds its own GetLength, which includes its
	/// optional fields.
	/// </summary>
	public int GetLength()
	{
		int result = 0;
		
	result += 4;
	for(int i = 0; i < infoList.Count; i++)
	{
		result += 
			infoList[i].GetLength();
	}
            
	result += 1;
		return result;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		int iInfoListCount = infoList.Count;
		StreamHelper.Save(stream, iInfoListCount);
		for(int i = 0; i < iInfoListCount; i++)
		{
			// Elements use their full Save even in SaveWithoutOptional, so each element carries
			// its own optional section. Both load methods accordingly read elements with their
			// full Load.
			bool bSaved = infoList[i].Save(stream);
			if(!bSaved)
			{
				return false;
			}
		}
        
byte optionalFieldCount = 0;
		StreamHelper.Save(stream, optionalFieldCount);
        
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		int iInfoListCount = infoList.Count;
		StreamHelper.Save(stream, iInfoListCount);
		for(int i = 0; i < iInfoListCount; i++)
		{
			bool bSaved = infoList[i].Save(stream);
			if(!bSaved)
			{
				return false;
			}
		}
        
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		// Loaded elements are appended after whatever infoList already holds, so call Clear first
		// to replace the contents. A zero or negative count loads no elements.
		int iInfoListCount = 0;
		if(!StreamHelper.Load(stream, out iInfoListCount, bRequareByteOrder))
		{
			return false;
		}

		for(int i = 0; i < iInfoListCount; i++)
		{
			UserInboxMessageInfo tempinfoList = new UserInboxMessageInfo();
			// If an element fails to load, the method returns false at once. Elements loaded
			// before it stay in the list.
			if(!tempinfoList.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			infoList.Add(tempinfoList);
		}
		{
	        
	        byte optionalFieldCount = 0;
	        if(!StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder))
	        {
	            return false;
	        }

	        for(int j = 0; j < optionalFieldCount; j++)
	        {
	            ushort tag;
	            if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
	            {
	                return false;
	            }

	            ushort wiretype = (ushort)(tag & 7); // wire type
            
	            if(0 == wiretype)
	            {
	                StreamHelper.Skip(stream, 1);
	            }
	            else if(1 == wiretype)
	            {
	                StreamHelper.Skip(stream, 2);
	            }
	            else if(2 == wiretype)
	            {
	                StreamHelper.Skip(stream, 4);
	            }
	            else if(3 == wiretype)
	            {
	                StreamHelper.Skip(stream, 8);
	            }
	            else if(4 == wiretype)
	            {
	                int skipCnt;
	                if(!StreamHelper.Load(stream, out skipCnt, bRequareByteOrder))
	                {
	                    return false;
	                }
	                StreamHelper.Skip(stream, skipCnt);
	            }
	        }
		}
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		int iInfoListCount = 0;
		if(!StreamHelper.Load(stream, out iInfoListCount, bRequareByteOrder))
		{
			return false;
		}

		for(int i = 0; i < iInfoListCount; i++)
		{
			UserInboxMessageInfo tempinfoList = new UserInboxMessageInfo();
			if(!tempinfoList.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			infoList.Add(tempinfoList);
		}
        
		return true;
	}

	public override string ToString()
	{
		JsonLib.JsonObjectCollection root = new JsonLib.JsonObjectCollection();
		if(!SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}

	/// <summary>
	/// If any element's SaveJSON fails, the whole conversion stops and ToString then returns "{}".
	/// </summary>
	public bool SaveJSON(JsonLib.JsonObjectCollection Json_root)
	{
		
		JsonLib.JsonArrayCollection Json_infoList = new JsonLib.JsonArrayCollection("infoList");
		for(int i = 0; i < infoList.Count; i++)
		{
			JsonLib.JsonObjectCollection Json_infoList_element = new JsonLib.JsonObjectCollection();
			if(!infoList[i].SaveJSON(Json_infoList_element))
			{
				return false;
			}
			Json_infoList.Add(Json_infoList_element);
		}
		Json_root.Add(Json_infoList);
        
		return true;
	}
	public static uint msgid_ = 1537380750;
	public static string msgname_ = "CALVOBEX::CasinoStar::UserInboxMessageInfoList";
	public List<UserInboxMessageInfo> infoList = new List<UserInboxMessageInfo>();
}
}
