/*
 * Carries a nested item result object and a result string as one message that can be written to
 * and read from a binary stream, or rendered as JSON. Save writes itemResult first, then the
 * result string, then an optional-field count byte set to zero. Load reads these back in the same
 * order and then steps past any optional fields a sender appended, using only each tag's wire
 * type. GetLength must stay in step with Save so that the counted size matches the bytes written.
 * The WithoutOptional pair leaves out the trailing count byte, so a stream must be read with the
 * pair that matches how it was written.
 */
using JsonLib = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class UseItemResult : IDarMsg
{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	public UseItemResult()
	{
		Init();
	}

    public void Init()
	{
        
		result = "";
        
	}

	public void Clear()
	{
        
		itemResult.Clear();
        
		result = "";
        
	}

	public IDarMsg NewInstance()
	{
		return new UseItemResult();
	}

	/// <summary>
	/// Adds the nested item result's own length, then 4 for the string's length prefix plus its
	/// encoded bytes, then 1 for the count byte. A result whose encoding takes 2 bytes therefore
	/// adds 4 + 2 = 6.
	/// </summary>
	public int GetLength()
	{
		int result = 0;
		
	result += itemResult.GetLength();
        
	result += 4;
	result += StreamHelper.defaultEncoder_.GetByteCount(this.result);
    
result += 1;
		return result;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		if(!itemResult.Save(stream))
		{
			return false;
		}
		
		StreamHelper.Save(stream, this.result);
        
// This message defines no optional fields, so Save always writes the count as zero.
byte optionalFieldCount = 0;
		StreamHelper.Save(stream, optionalFieldCount);
        
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		// The nested item result still goes through its full Save, including its own optional
		// section. Only this message's trailing count byte is left out.
		if(!itemResult.Save(stream))
		{
			return false;
		}
		
		StreamHelper.Save(stream, this.result);
        
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(!itemResult.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.result, bRequareByteOrder))
		{
			return false;
		}
        
	        byte optionalFieldCount = 0;
	        if(!StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder))
	        {
	            return false;
	        }

	        // Optional entries are skipped by the low three bits of each tag. Wire types 0 to 3
	        // skip 1, 2, 4 or 8 bytes. Type 4 reads an int length and skips that many bytes. Types
	        // 5 to 7 skip nothing beyond the tag.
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
		
		if(!itemResult.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.result, bRequareByteOrder))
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
		
		// If the nested object's JSON fails, the whole conversion stops, and ToString then returns
		// "{}".
		JsonLib.JsonObjectCollection Json_itemResult = new JsonLib.JsonObjectCollection("itemResult");
		if(!itemResult.SaveJSON(Json_itemResult))
		{
			return false;
		}
		Json_root.Add(Json_itemResult);
		
		Json_root.Add(new JsonLib.JsonStringValue("result", this.result));
        
		return true;
	}
	public static uint msgid_ = 301248992;
	public static string msgname_ = "CALVOBEX::CasinoStar::UseItemResult";
    public Telsavex.Quatano.Odin.UserManager.ItemInfoResult itemResult = new Telsavex.Quatano.Odin.UserManager.ItemInfoResult();
	public string result;
}
}
