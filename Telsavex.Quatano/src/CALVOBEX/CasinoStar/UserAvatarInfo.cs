/*
 * Holds an avatar item record and converts it to and from a binary stream and JSON. The record has
 * a long unique number, an item id string, a long expiry value and a default avatar id string.
 * Fields are written and read in the fixed order itemUniqueNo, itemId, expireDate,
 * defaultAvatarId. Save then appends an optional-field count of zero, which Load reads and uses to
 * skip entries it does not know. Init and Clear reset the same four fields to zero or empty.
 * GetLength mirrors Save byte for byte, so a new field must be added to Save, both Loads,
 * GetLength and SaveJSON together.
 */
using JsonLib = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class UserAvatarInfo : IDarMsg
{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	public UserAvatarInfo()
	{
		Init();
	}

    public void Init()
	{
        
		itemUniqueNo = 0;
        
		itemId = "";
        
		expireDate = 0;
        
		defaultAvatarId = "";
        
	}

	public void Clear()
	{
        
		itemUniqueNo = 0;
        
		itemId = "";
        
		expireDate = 0;
        
		defaultAvatarId = "";
        
	}

	public IDarMsg NewInstance()
	{
		return new UserAvatarInfo();
	}

	/// <summary>
	/// Each long counts 8 bytes, and each string counts 4 for its length prefix plus its encoded
	/// bytes. The count byte adds 1. With both strings empty the total is 8 + 4 + 8 + 4 + 1 = 25.
	/// </summary>
	public int GetLength()
	{
		int result = 0;
		
	result += 8;
      
	result += 4;
	result += StreamHelper.defaultEncoder_.GetByteCount(this.itemId);
    
result += 8;
      
	result += 4;
	result += StreamHelper.defaultEncoder_.GetByteCount(this.defaultAvatarId);
    
result += 1;
		return result;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		// The order of these writes defines the wire layout and must match the read order in Load
		// and LoadWithoutOptional.
		StreamHelper.Save(stream, this.itemUniqueNo);
		
		StreamHelper.Save(stream, this.itemId);
        
		StreamHelper.Save(stream, this.expireDate);
		
		StreamHelper.Save(stream, this.defaultAvatarId);
        
byte optionalFieldCount = 0;
		StreamHelper.Save(stream, optionalFieldCount);
        
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.itemUniqueNo);
		
		StreamHelper.Save(stream, this.itemId);
        
		StreamHelper.Save(stream, this.expireDate);
		
		StreamHelper.Save(stream, this.defaultAvatarId);
        
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		
		// Each read returns false at the first failure. Fields read before that point have already
		// been overwritten.
		if(!StreamHelper.Load(stream, out this.itemUniqueNo, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.itemId, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.defaultAvatarId, bRequareByteOrder))
		{
			return false;
		}
        
	        byte optionalFieldCount = 0;
	        if(!StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder))
	        {
	            return false;
	        }

	        // Tags are never matched to fields here. Every optional entry is skipped by its wire
	        // type, in the same way as the other messages.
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
		return true;
	}

	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(!StreamHelper.Load(stream, out this.itemUniqueNo, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.itemId, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.defaultAvatarId, bRequareByteOrder))
		{
			return false;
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

	public bool SaveJSON(JsonLib.JsonObjectCollection Json_root)
	{
		
		// The long fields are emitted as JSON strings through ToString rather than as JSON
		// numbers.
		Json_root.Add(new JsonLib.JsonStringValue("itemUniqueNo", this.itemUniqueNo.ToString()));
        
		Json_root.Add(new JsonLib.JsonStringValue("itemId", this.itemId));
        
		Json_root.Add(new JsonLib.JsonStringValue("expireDate", this.expireDate.ToString()));
        
		Json_root.Add(new JsonLib.JsonStringValue("defaultAvatarId", this.defaultAvatarId));
        
		return true;
	}
	public static uint msgid_ = 2210418183;
	public static string msgname_ = "CALVOBEX::CasinoStar::UserAvatarInfo";
	public long itemUniqueNo;
	public string itemId;
	public long expireDate;
	public string defaultAvatarId;
}
}
