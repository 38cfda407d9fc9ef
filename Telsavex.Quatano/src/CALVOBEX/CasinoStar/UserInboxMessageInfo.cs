/*
 * Represents one inbox message, with a binary form and a JSON form. It has two long ids, a nested
 * sender user id, an int type, a key string, the text, an int state, a long expiry and a
 * useExpireYN string, plus two optional fields, regDate and extraInfo. Save writes the required
 * fields in a fixed order, then a count of 2. Each optional field follows behind a ushort tag: the
 * bits above the low three identify the field, and the low three give its wire type. Load reads
 * the required fields, then fills regDate or extraInfo when a tag value is recognised and skips
 * anything else by wire type. The WithoutOptional methods cover only the required part.
 */
using JsonLib = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
public class UserInboxMessageInfo : IDarMsg
{
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}

	public UserInboxMessageInfo()
	{
		Init();
	}

    /// <summary>
    /// Sets every field except senderUserId, which its field initializer has just created. Clear
    /// also resets senderUserId through its own Clear.
    /// </summary>
    public void Init()
	{
        
		messageUid = 0;
        
		receiverUid = 0;
        
		messageType = 0;
        
		messageKey = "";
        
		message = "";
        
		state = 0;
        
		expireDate = 0;
        
		useExpireYN = "";
        
		regDate = 0;
        
		extraInfo = "";
        
	}

	public void Clear()
	{
        
		messageUid = 0;
        
		senderUserId.Clear();
        
		receiverUid = 0;
        
		messageType = 0;
        
		messageKey = "";
        
		message = "";
        
		state = 0;
        
		expireDate = 0;
        
		useExpireYN = "";
        
		regDate = 0;
        
		extraInfo = "";
        
	}

	public IDarMsg NewInstance()
	{
		return new UserInboxMessageInfo();
	}

	/// <summary>
	/// Mirrors Save: 8 per long, 4 per int, and 4 plus encoded bytes per string. It adds the nested
	/// id's own length and 1 for the count byte. The tagged regDate adds 2 + 8. The tagged
	/// extraInfo adds 2 + 4 + 4 plus its encoded bytes. With all strings empty and a sender id of
	/// length L, the total is 65 + L.
	/// </summary>
	public int GetLength()
	{
		int result = 0;
		
	result += 8;
      
	result += senderUserId.GetLength();
        
	result += 8;
      
	result += 4;
      
	result += 4;
	result += StreamHelper.defaultEncoder_.GetByteCount(this.messageKey);
    
result += 4;
	result += StreamHelper.defaultEncoder_.GetByteCount(this.message);
    
result += 4;
      
	result += 8;
      
	result += 4;
	result += StreamHelper.defaultEncoder_.GetByteCount(this.useExpireYN);
    
result += 1;
result += 2;
            result += 8;
        
result += 2;
                result += 4;
                    result += 4;
                    result += StreamHelper.defaultEncoder_.GetByteCount(this.extraInfo);
        
		return result;
	}

	public bool Save(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.messageUid);
		
		if(!senderUserId.Save(stream))
		{
			return false;
		}
		
		StreamHelper.Save(stream, this.receiverUid);
		
		StreamHelper.Save(stream, this.messageType);
		
		StreamHelper.Save(stream, this.messageKey);
        
		StreamHelper.Save(stream, this.message);
        
		StreamHelper.Save(stream, this.state);
        
		StreamHelper.Save(stream, this.expireDate);
		
		StreamHelper.Save(stream, this.useExpireYN);
        
// The count must equal the number of tagged blocks that follow. Adding an optional field means
// raising this count and adding a block here, a GetLength term and a Load branch.
byte optionalFieldCount = 2;
		StreamHelper.Save(stream, optionalFieldCount);
    {
		// 35251 equals 4406 shifted left by 3 plus wire type 3. Load therefore matches it on 4406,
		// and a reader without that branch skips 8 bytes, the size of the long that follows.
		ushort tag = 35251;
		StreamHelper.Save(stream, tag);
		StreamHelper.Save(stream, this.regDate);
    }
{
		// 56420 equals 7052 shifted left by 3 plus wire type 4. A reader without that branch reads
		// the int checkpoint and skips that many bytes.
		ushort tag = 56420;
		StreamHelper.Save(stream, tag);
		// The checkpoint is the string's encoded byte count plus 4, the same size GetLength counts
		// for a string, so a skip by this length lands just past extraInfo.
		uint checkpoint = (uint)
			StreamHelper.defaultEncoder_.GetByteCount(this.extraInfo) + 4;
		StreamHelper.Save(stream, checkpoint);
		StreamHelper.Save(stream, this.extraInfo);
	}
		return true;
	}

	public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
	{
		StreamHelper.Save(stream, this.messageUid);
		
		if(!senderUserId.Save(stream))
		{
			return false;
		}
		
		StreamHelper.Save(stream, this.receiverUid);
		
		StreamHelper.Save(stream, this.messageType);
		
		StreamHelper.Save(stream, this.messageKey);
        
		StreamHelper.Save(stream, this.message);
        
		StreamHelper.Save(stream, this.state);
        
		StreamHelper.Save(stream, this.expireDate);
		
		StreamHelper.Save(stream, this.useExpireYN);
        
		return true;
	}

	public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(!StreamHelper.Load(stream, out this.messageUid, bRequareByteOrder))
		{
			return false;
		}
        
		if(!senderUserId.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.receiverUid, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.messageType, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.messageKey, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.message, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.state, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.useExpireYN, bRequareByteOrder))
		{
			return false;
		}
        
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

	            // The tag is split in two: tag >> 3 identifies the field, and tag & 7 says how to
	            // skip it.
	            ushort tagValue = (ushort)(tag >> 3); // tag value
	            ushort wiretype = (ushort)(tag & 7); // wire type
            
	            if(4406 == tagValue)
	            {
	                if(!StreamHelper.Load(stream, out this.regDate, bRequareByteOrder))
	                {
	                    return false;
	                }
	            }
	            else if(7052 == tagValue)
	            {
	                // The checkpoint length is consumed before extraInfo's own record is read.
	                uint checkpoint;
	                if(!StreamHelper.Load(stream, out checkpoint, bRequareByteOrder))
	                {
	                    return false;
	                }
	                if(!StreamHelper.Load(stream, out this.extraInfo, bRequareByteOrder))
	                {
	                    return false;
	                }
	            }
	            else
	            {
	                // Unrecognised tags fall back to the same wire-type skip used by messages that
	                // define no optional fields.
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

	/// <summary>
	/// Reads only the required part, so regDate and extraInfo keep whatever values they held before
	/// the call.
	/// </summary>
	public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
	{
		
		if(!StreamHelper.Load(stream, out this.messageUid, bRequareByteOrder))
		{
			return false;
		}
        
		if(!senderUserId.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.receiverUid, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.messageType, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.messageKey, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.message, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.state, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.expireDate, bRequareByteOrder))
		{
			return false;
		}
		
		if(!StreamHelper.Load(stream, out this.useExpireYN, bRequareByteOrder))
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

	/// <summary>
	/// Longs are written as JSON strings through ToString, while messageType and state are written
	/// as JSON numbers. Both optional fields are always included.
	/// </summary>
	public bool SaveJSON(JsonLib.JsonObjectCollection Json_root)
	{
		
		Json_root.Add(new JsonLib.JsonStringValue("messageUid", this.messageUid.ToString()));
        
		JsonLib.JsonObjectCollection Json_senderUserId = new JsonLib.JsonObjectCollection("senderUserId");
		if(!senderUserId.SaveJSON(Json_senderUserId))
		{
			return false;
		}
		Json_root.Add(Json_senderUserId);
		
		Json_root.Add(new JsonLib.JsonStringValue("receiverUid", this.receiverUid.ToString()));
        
		Json_root.Add(new JsonLib.JsonNumericValue("messageType", this.messageType));
        
		Json_root.Add(new JsonLib.JsonStringValue("messageKey", this.messageKey));
        
		Json_root.Add(new JsonLib.JsonStringValue("message", this.message));
        
		Json_root.Add(new JsonLib.JsonNumericValue("state", this.state));
        
		Json_root.Add(new JsonLib.JsonStringValue("expireDate", this.expireDate.ToString()));
        
		Json_root.Add(new JsonLib.JsonStringValue("useExpireYN", this.useExpireYN));
        
		Json_root.Add(new JsonLib.JsonStringValue("regDate", this.regDate.ToString()));
        
		Json_root.Add(new JsonLib.JsonStringValue("extraInfo", this.extraInfo));
        
		return true;
	}
	public static uint msgid_ = 3144797285;
	public static string msgname_ = "CALVOBEX::CasinoStar::UserInboxMessageInfo";
	public long messageUid;
	public Telsavex.Quatano.Odin.UserManager.UserId senderUserId = new Telsavex.Quatano.Odin.UserManager.UserId();
	public long receiverUid;
	public int messageType;
	public string messageKey;
	public string message;
	public int state;
	public long expireDate;
	public string useExpireYN;
	public long regDate;
	public string extraInfo;
}
}
