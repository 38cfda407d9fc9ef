/*
 * Defines a message with no fields, whose binary form is just the single optional-field count
 * byte. Save writes a count of zero, and GetLength reports that 1 byte. Load reads the count and
 * skips each tagged entry by its wire type, so fields added by a sender are passed over. The
 * WithoutOptional methods write and read nothing, and SaveJSON adds no entries.
 */
using JsonLib = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class UserInfoMigrationResult : IDarMsg
{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	public UserInfoMigrationResult()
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
		return new UserInfoMigrationResult();
	}

	public int GetLength()
	{
		int result = 0;
		
result += 1;
		return result;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		byte optionalFieldCount = 0;
		StreamHelper.Save(stream, optionalFieldCount);
        
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		
	        byte optionalFieldCount = 0;
	        if(!StreamHelper.Load(stream, out optionalFieldCount, bRequareByteOrder))
	        {
	            return false;
	        }

	        // The low three bits of each entry's tag choose the skip. Wire types 0 to 3 skip 1, 2,
	        // 4 or 8 bytes. Type 4 reads an int length and skips that many bytes.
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

	/// <summary>
	/// Returns true without touching the stream, so it only fits data written by
	/// SaveWithoutOptional, which writes nothing.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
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
		
		return true;
	}
	public static uint msgid_ = 1381446606;
	public static string msgname_ = "CALVOBEX::CasinoStar::UserInfoMigrationResult";
}
}
