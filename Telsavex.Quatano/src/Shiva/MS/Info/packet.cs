/*
 * Encodes and decodes five message types, each of which can write itself to a BinaryWriter, read
 * itself back from a BinaryReader, predict its encoded size and render itself as JSON. Each Save
 * writes fields in a fixed order and ends with a one-byte optional-entry count, which is 0 in
 * every Save here. Each Load reads the same order, then walks and skips any optional entries the
 * count announces, so the stream ends up positioned after the message. GroupMemberInfoList nests
 * GroupMemberInfo, which nests a PresenceData and a GroupMemberProfileInfo, so an outer Save or
 * Load drives the inner ones in sequence and returns false as soon as an inner step does. The
 * WithoutOptional variants leave out the trailing count at the outer level only.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.Shiva.MS.Info
{
/// <summary>
/// Pairs a user JID with a PresenceData and a GroupMemberProfileInfo; the binary layout is userJID,
/// then presence's own encoding, then profile's own encoding, then one optional-count byte.
/// </summary>
public class GroupMemberInfo : IDarMsg
{
    /// <summary>
    /// Static value returned by GetMessageId, so every GroupMemberInfo instance reports the same
    /// identifier, and a change to it is seen by all of them at once.
    /// </summary>
    public static uint msgid_ = 1407462564u;
    // message ID getter
    public uint GetMessageId()
    {
        return msgid_;
    }
    public static string msgname_ = "Shiva::MS::Info::GroupMemberInfo";
    // message name getter
    public string GetMessageName()
    {
        return msgname_;
    }

	// variables
    
    public string userJID;

    // structures
    public PresenceData presence = new PresenceData();
    /// <summary>
    /// Both nested objects are allocated by field initializers rather than in Init, so Init only
    /// needs to reset userJID, while Clear resets the nested ones through their own Clear methods.
    /// </summary>
    public GroupMemberProfileInfo profile = new GroupMemberProfileInfo();
    // constructor
    public GroupMemberInfo()
    {
        Init();
    }

    /// <summary>
    /// Leaves presence and profile untouched because they were just built by the field initializers
    /// when the constructor calls this; Clear below also resets them.
    /// </summary>
    public void Init()
    {
        userJID = "";
    }

    // (re)initialize
    public void Clear()
    {
        userJID = "";
        presence.Clear();
        profile.Clear();
    }
    
    // IDarMsg interface
    public IDarMsg NewInstance()
    {
	    // Factory hook for IDarMsg: returns a new default object of the same type, not a copy, so
	    // the caller gets an empty userJID and default nested objects.
	    return new GroupMemberInfo();
    }

    // Total length on external file
    public int GetLength()
    {
        // Sums the encoded size without writing anything: a 4-byte length prefix plus the encoded
        // bytes of userJID, each nested object's own GetLength, and 1 for the optional count. For
        // example, a userJID of 10 encoded bytes with nested lengths P and R gives 4 + 10 + P + R
        // + 1. This must stay in step with Save.
        int length = 0;

        // variable length
        length += 4;
        // Counts bytes through StreamHelper's defaultEncoder_ rather than using userJID.Length,
        // since the two differ whenever a character encodes to more than one byte.
        length += StreamHelper.defaultEncoder_.GetByteCount(userJID);

        // variable length
        length += presence.GetLength();

        // variable length
        length += profile.GetLength();

        // optional section size
        length += 1;

        return length;
    }

	// save
	public bool Save( System.IO.BinaryWriter stream )
	{
        // variables
        StreamHelper.Save(stream, userJID);

		// optional section
		byte optionalCount = 0;
        
        // structures
        if (!presence.Save(stream))
        {
			// A false from presence ends the write at once, after userJID has already gone to the
			// stream, so the stream then holds a partial message.
			return false;
        }
        
        // profile is written after presence and Load reads them in that same order; swapping these
        // calls would make readers parse presence bytes as profile bytes.
        if (!profile.Save(stream))
        {
			return false;
        }

        // optional section in bottom
        StreamHelper.Save(stream, optionalCount);

		// Reached only after the optional count (0) has followed the nested objects, which is the
		// trailing 1 that GetLength adds.
		return true;
	}

	/// <summary>
	/// Writes the same leading fields as Save but no trailing optional count, so the output is one
	/// byte shorter than GetLength reports. presence and profile still use their full Save, so each
	/// keeps its own trailing byte, and LoadWithoutOptional mirrors this by calling their full
	/// Load.
	/// </summary>
	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
	{
        // variables

        StreamHelper.Save(stream, userJID);

        // structures
        if (!presence.Save(stream))
        {
			return false;
        }
        
        if (!profile.Save(stream))
        {
			return false;
        }

		return true;
	}

	// load
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
	{
        // variables
        if (!StreamHelper.Load(stream, out userJID, bRequareByteOrder))
        {
			// A failed read of userJID returns before presence or profile are touched. Later
			// failures leave earlier fields already replaced, so a false result can leave the
			// object partly loaded.
			return false;
        }
        


        // structures
        if (!presence.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        
        if (!profile.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        

		// option section
        byte optionalCount = 0;
        // Reads how many optional entries follow the known fields. The Save methods here write 0,
        // but a stream from another writer may carry more, and each entry must be stepped over to
        // leave the stream at the next message.
        if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
        {
            return false;
        }

        // Each entry starts with a 16-bit header whose low three bits choose the payload size; the
        // upper bits are not inspected. For example, header 0x0012 masks to 2, so 4 bytes are
        // skipped, and 0x000C masks to 4, the string case.
        for (uint i = 0; i < optionalCount; ++i)
        {
            ushort optional_header = 0;
            if (!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
            {
                return false;
            }

            ushort optional_type = (ushort)(optional_header & 0x7/*7=111b*/);
            if (optional_type == 0)//1byte
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (optional_type == 1)//2byte
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (optional_type == 2)//4byte
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (optional_type == 3)//8byte
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (optional_type == 4)//string(4byte(length of string) + length)
            {
                int string_length = 0;
                // String entries carry a 4-byte length, read with the same byte-order flag, and
                // then that many bytes are skipped; a length of 0 skips nothing more.
                if (!StreamHelper.Load(stream, out string_length, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, string_length);
            }
        }

		return true;
	}

	/// <summary>
	/// Reads the layout that SaveWithoutOptional writes: no outer optional count is expected, but
	/// presence.Load and profile.Load still consume their own optional sections.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream , bool bRequareByteOrder )
	{
        // variables
        if (!StreamHelper.Load(stream, out userJID, bRequareByteOrder))
        {
			return false;
        }
        

        // structures
        if (!presence.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        
        if (!profile.Load(stream, bRequareByteOrder))
        {
            return false;
        }
        

		return true;
	}

	/// <summary>
	/// Renders the message as JSON text by filling a fresh root collection. If SaveJSON returns
	/// false, the partly filled root is dropped and "{}" is returned instead.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (SaveJSON(Json_root))
        {
            return Json_root.ToString();
        }
        else
        {
            return "{}";
        }
	}

	/// <summary>
	/// Adds userJID as a string, then presence and profile as named child objects. Each child is
	/// filled before it is attached, so a failing child is never added, though userJID already has
	/// been.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        // variables
        Json_root.Add(new JsonStringValue("userJID", userJID));
        


    {
        JsonObjectCollection Json_presence = new JsonObjectCollection("presence");
        if (!presence.SaveJSON(Json_presence))
        {
            return false;
        }
        Json_root.Add(Json_presence);
    }
    

    {
        JsonObjectCollection Json_profile = new JsonObjectCollection("profile");
        if (!profile.SaveJSON(Json_profile))
        {
            return false;
        }
        Json_root.Add(Json_profile);
    }
    

		return true;
	}

} // class GroupMemberInfo

/// <summary>
/// Holds an ordered list of GroupMemberInfo. The binary form is a 4-byte count, each member's full
/// encoding in list order, then the optional-count byte.
/// </summary>
public class GroupMemberInfoList : IDarMsg
{
    public static uint msgid_ = 3998434378u;
    // message ID getter
    public uint GetMessageId()
    {
        return msgid_;
    }
    public static string msgname_ = "Shiva::MS::Info::GroupMemberInfoList";
    // message name getter
    public string GetMessageName()
    {
        return msgname_;
    }

    // structures
    public List<GroupMemberInfo> members = new List<GroupMemberInfo>();    // constructor
    public GroupMemberInfoList()
    {
        Init();
    }

    /// <summary>
    /// Has nothing to reset because members is created by its field initializer; Clear is what
    /// empties a list that already exists.
    /// </summary>
    public void Init()
    {
    }

    // (re)initialize
    public void Clear()
    {  
        members.Clear(); 
    }
    
    // IDarMsg interface
    public IDarMsg NewInstance()
    {
	    return new GroupMemberInfoList();
    }

    // Total length on external file
    public int GetLength()
    {
        // Walks every member, so the cost grows with the list. An empty list gives 4 + 0 + 1 = 5,
        // and two members of lengths 30 and 40 give 4 + 70 + 1 = 75.
        int length = 0;

        // vector length
        length += 4;
        for (int i=0; i<members.Count; ++i)
        {
            length += members[i].GetLength();
        }

        // optional section size
        length += 1;

        return length;
    }

	// save
	public bool Save( System.IO.BinaryWriter stream )
	{
        // variables
		int size_members = members.Count;
        // The count is taken once before the loop and written first, so a reader knows how many
        // member encodings follow. The list must not change during the loop, or the written count
        // and the entries would disagree.
        StreamHelper.Save(stream, size_members);
        for (int i=0; i<size_members; ++i)
        {
            // Members use their full Save, each ending in its own optional byte, which is what the
            // per-member temp.Load in Load expects.
            if (!members[i].Save(stream))
            {		
				return false;
            }
        }

		// optional section
		byte optionalCount = 0;

        // optional section in bottom
        StreamHelper.Save(stream, optionalCount);

		return true;
	}

	/// <summary>
	/// Same as Save except that the list's own optional count is left off; the members inside still
	/// carry theirs.
	/// </summary>
	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
	{
        // variables
		int size_members = members.Count;
        StreamHelper.Save(stream, size_members);
        for (int i=0; i<size_members; ++i)
        {
            if (!members[i].Save(stream))
            {		
				return false;
            }
        }

		return true;
	}

	// load
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
	{
        // variables

        int size_members = 0;
        // The count is read as a signed int. A zero or negative value makes the loop run no times,
        // so the list gains no entries and the optional section is read next.
        if (!StreamHelper.Load(stream, out size_members, bRequareByteOrder))
        {
			return false;
        }
        for (int i=0; i<size_members; ++i)
        {
            // Each member is decoded into a new object and appended only after its Load succeeds,
            // so a failed member is not added, though earlier ones stay. Load appends to whatever
            // members already holds, so existing entries remain ahead of the decoded ones unless
            // Clear was called first.
            GroupMemberInfo temp = new GroupMemberInfo();
            if (!temp.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            members.Add(temp);
        }

		// option section
        byte optionalCount = 0;
        if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
        {
            return false;
        }

        // Skips optional entries the same way as GroupMemberInfo.Load: the low three header bits
        // pick a 1, 2, 4 or 8 byte skip, or a length-prefixed string.
        for (uint i = 0; i < optionalCount; ++i)
        {
            ushort optional_header = 0;
            if (!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
            {
                return false;
            }

            ushort optional_type = (ushort)(optional_header & 0x7/*7=111b*/);
            if (optional_type == 0)//1byte
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (optional_type == 1)//2byte
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (optional_type == 2)//4byte
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (optional_type == 3)//8byte
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (optional_type == 4)//string(4byte(length of string) + length)
            {
                int string_length = 0;
                if (!StreamHelper.Load(stream, out string_length, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, string_length);
            }
        }

		return true;
	}

	/// <summary>
	/// Like Load, it appends to members and reads each one with the full temp.Load; only the list's
	/// own trailing optional section is not read.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream , bool bRequareByteOrder )
	{
        // variables

        int size_members = 0;
        if (!StreamHelper.Load(stream, out size_members, bRequareByteOrder))
        {
			return false;
        }
        for (int i=0; i<size_members; ++i)
        {
            GroupMemberInfo temp = new GroupMemberInfo();
            if (!temp.Load(stream, bRequareByteOrder))
            {
                return false;
            }
            members.Add(temp);
        }

		return true;
	}

	/// <summary>
	/// Falls back to "{}" when any member's SaveJSON returns false.
	/// </summary>
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (SaveJSON(Json_root))
        {
            return Json_root.ToString();
        }
        else
        {
            return "{}";
        }
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        // structures
    {
        // Builds one JSON array named members, with one object per entry in list order. The array
        // is attached to the root only after every member has succeeded, so a failure leaves the
        // root without it.
        JsonArrayCollection Json_members = new JsonArrayCollection("members");
        for (int i=0; i < members.Count; ++i)
        {
            JsonObjectCollection current = new JsonObjectCollection();
            if (!members[i].SaveJSON(current))
            {
                return false;
            }
            Json_members.Add(current);
        }
        Json_root.Add(Json_members); 
    }
    
		return true;
	}

} // class GroupMemberInfoList

/// <summary>
/// Holds a nickname, a suid, a fixed array of 26 ints in avatarInfo and a gender string. The binary
/// layout follows declaration order, nickname, suid, the 26 ints and gender, and then the optional
/// count.
/// </summary>
public class GroupMemberProfileInfo : IDarMsg
{
    public static uint msgid_ = 1110348433u;
    // message ID getter
    public uint GetMessageId()
    {
        return msgid_;
    }
    public static string msgname_ = "Shiva::MS::Info::GroupMemberProfileInfo";
    // message name getter
    public string GetMessageName()
    {
        return msgname_;
    }

	// variables
    
    public string nickname;
    public string suid;
    /// <summary>
    /// The other methods assume exactly 26 entries: a shorter array makes Save, Load and SaveJSON
    /// throw when indexing, and a longer one has its extra entries ignored.
    /// </summary>
    public int[] avatarInfo = new int[26];
    public string gender;

    // constructor
    public GroupMemberProfileInfo()
    {
        Init();
    }

    /// <summary>
    /// Zeroes the existing avatar array in place instead of allocating a new one; Clear repeats the
    /// same steps, so the two leave the object in the same state.
    /// </summary>
    public void Init()
    {
        nickname = "";
        suid = "";
        for(int i = 0; i < avatarInfo.Length; ++i)
        {
            avatarInfo[i] = 0;
        }
        gender = "";
    }

    // (re)initialize
    public void Clear()
    {
        nickname = "";
        suid = "";
        for(int i = 0; i < avatarInfo.Length; ++i)
        {
            avatarInfo[i] = 0;
        }
        gender = "";
    }
    
    // IDarMsg interface
    public IDarMsg NewInstance()
    {
	    return new GroupMemberProfileInfo();
    }

    // Total length on external file
    public int GetLength()
    {
        // Counts each string as a 4-byte prefix plus its encoded bytes, and the avatar array as a
        // fixed 26 * 4 = 104 bytes. If nickname, suid and gender encode to 3, 0 and 1 bytes, the
        // total is 4+3 + 4+0 + 104 + 4+1 + 1 = 121.
        int length = 0;

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(nickname);

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(suid);

        // array length
        length += 26 * 4;

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(gender);

        // optional section size
        length += 1;

        return length;
    }

	// save
	public bool Save( System.IO.BinaryWriter stream )
	{
        // variables
        StreamHelper.Save(stream, nickname);
        

        StreamHelper.Save(stream, suid);
        

        // Writes exactly 26 ints, one per avatar slot in index order, whatever avatarInfo.Length
        // is.
        for (int i = 0; i < 26; ++i)
        {
            StreamHelper.Save(stream, avatarInfo[i]);
        }
        

        StreamHelper.Save(stream, gender);
        

		// optional section
		byte optionalCount = 0;
        // This count is written by the profile itself, so inside a GroupMemberInfo stream the byte
        // sits right after gender and before the outer message's own count.
        StreamHelper.Save(stream, optionalCount);

		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
	{
        // variables

        StreamHelper.Save(stream, nickname);
        

        StreamHelper.Save(stream, suid);
        

        for (int i = 0; i < 26; ++i)
        {
            StreamHelper.Save(stream, avatarInfo[i]);
        }
        

        StreamHelper.Save(stream, gender);
        

		return true;
	}

	// load
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
	{
        // variables
        if (!StreamHelper.Load(stream, out nickname, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out suid, bRequareByteOrder))
        {
			return false;
        }
        

        // Each value is read straight into its avatarInfo slot through out, so a failure partway
        // leaves earlier slots loaded, and slots after the failing one keep their previous values.
        for (int i = 0; i < 26; ++i)
        {
            if (!StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder))
            {
                return false;
            }
        }
        

        if (!StreamHelper.Load(stream, out gender, bRequareByteOrder))
        {
			return false;
        }

		// option section
        byte optionalCount = 0;
        if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
        {
            return false;
        }

        // Same optional-entry skipping as in the classes above; the stream ends positioned after
        // this profile's last byte, ready for whatever follows in the enclosing message.
        for (uint i = 0; i < optionalCount; ++i)
        {
            ushort optional_header = 0;
            if (!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
            {
                return false;
            }

            ushort optional_type = (ushort)(optional_header & 0x7/*7=111b*/);
            if (optional_type == 0)//1byte
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (optional_type == 1)//2byte
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (optional_type == 2)//4byte
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (optional_type == 3)//8byte
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (optional_type == 4)//string(4byte(length of string) + length)
            {
                int string_length = 0;
                if (!StreamHelper.Load(stream, out string_length, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, string_length);
            }
        }

		return true;
	}

	/// <summary>
	/// Reads the same fields in the same order as Load but stops after gender, which matches what
	/// SaveWithoutOptional writes.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream , bool bRequareByteOrder )
	{
        // variables
        if (!StreamHelper.Load(stream, out nickname, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out suid, bRequareByteOrder))
        {
			return false;
        }
        

        for (int i = 0; i < 26; ++i)
        {
            if (!StreamHelper.Load(stream, out avatarInfo[i], bRequareByteOrder))
            {
                return false;
            }
        }
        

        if (!StreamHelper.Load(stream, out gender, bRequareByteOrder))
        {
			return false;
        }

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (SaveJSON(Json_root))
        {
            return Json_root.ToString();
        }
        else
        {
            return "{}";
        }
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        // variables
        Json_root.Add(new JsonStringValue("nickname", nickname));
        


        Json_root.Add(new JsonStringValue("suid", suid));
        


    {
        // avatarInfo becomes a JSON array of 26 numbers in index order, built in full before it is
        // added between suid and gender.
        JsonArrayCollection Json_avatarInfo = new JsonArrayCollection("avatarInfo");
        for (int i = 0; i < 26; ++i)
        {
            Json_avatarInfo.Add(new JsonNumericValue(avatarInfo[i]));
        }
        Json_root.Add(Json_avatarInfo);
    }
    


        Json_root.Add(new JsonStringValue("gender", gender));
    
		// No step here returns false, so ToString for this class does not fall back to "{}".
		return true;
	}

} // class GroupMemberProfileInfo

/// <summary>
/// Describes a device with an enum type, six strings and one int. deviceType is sent as a 4-byte
/// int, and the fields are written in declaration order, followed by the optional count.
/// </summary>
public class MobileDeviceInfo : IDarMsg
{
    public static uint msgid_ = 3271839638u;
    // message ID getter
    public uint GetMessageId()
    {
        return msgid_;
    }
    public static string msgname_ = "Shiva::MS::Info::MobileDeviceInfo";
    // message name getter
    public string GetMessageName()
    {
        return msgname_;
    }

	// variables
    
    
    public MobileDeviceType deviceType;
    
    public string deviceModelName;
    
    public string deviceFirmwareVersion;
    
    public string deviceOSVersion;
    
    public string phoneNumber;
    
    public int phoneNumberAuthFlag;
    
    public string macAddress;
    
    public string simOperatorName;

    // constructor
    public MobileDeviceInfo()
    {
        Init();
    }

    public void Init()
    {
        // Init and Clear both reset deviceType to MDT_ANDROID, so a freshly built object reports
        // that type until Load or a caller sets another.
        deviceType = MobileDeviceType.MDT_ANDROID;
        deviceModelName = "";
        deviceFirmwareVersion = "";
        deviceOSVersion = "";
        phoneNumber = "";
        phoneNumberAuthFlag = 0;
        macAddress = "";
        simOperatorName = "";
    }

    // (re)initialize
    public void Clear()
    {
        deviceType = MobileDeviceType.MDT_ANDROID;
        deviceModelName = "";
        deviceFirmwareVersion = "";
        deviceOSVersion = "";
        phoneNumber = "";
        phoneNumberAuthFlag = 0;
        macAddress = "";
        simOperatorName = "";
    }
    
    // IDarMsg interface
    public IDarMsg NewInstance()
    {
	    return new MobileDeviceInfo();
    }

    // Total length on external file
    public int GetLength()
    {
        // Counts two fixed 4-byte ints, deviceType and phoneNumberAuthFlag, plus six
        // length-prefixed strings. With every string empty the total is 2*4 + 6*4 + 1 = 33.
        int length = 0;

        // pods length
        length += 4;

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(deviceModelName);

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(deviceFirmwareVersion);

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(deviceOSVersion);

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(phoneNumber);

        // pods length
        length += 4;

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(macAddress);

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(simOperatorName);

        // optional section size
        length += 1;

        return length;
    }

	// save
	public bool Save( System.IO.BinaryWriter stream )
	{
        // variables
        int cast_deviceType = (int)deviceType;
        // The enum is cast to int before writing, so the field takes 4 bytes on the wire, the
        // amount GetLength counts for it; Load casts it back.
        StreamHelper.Save(stream, cast_deviceType);
        
        
        StreamHelper.Save(stream, deviceModelName);
        
        StreamHelper.Save(stream, deviceFirmwareVersion);
        
        StreamHelper.Save(stream, deviceOSVersion);
        
        StreamHelper.Save(stream, phoneNumber);
        
        // phoneNumberAuthFlag sits between phoneNumber and macAddress, and Load reads it at the
        // same position, so the order of these calls is part of the format.
        StreamHelper.Save(stream, phoneNumberAuthFlag);
        
        StreamHelper.Save(stream, macAddress);
        
        StreamHelper.Save(stream, simOperatorName);
        

		// optional section
		byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);

		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
	{
        // variables

        int cast_deviceType = (int)deviceType;
        StreamHelper.Save(stream, cast_deviceType);
        

        StreamHelper.Save(stream, deviceModelName);
        

        StreamHelper.Save(stream, deviceFirmwareVersion);
        

        StreamHelper.Save(stream, deviceOSVersion);
        

        StreamHelper.Save(stream, phoneNumber);
        

        StreamHelper.Save(stream, phoneNumberAuthFlag);
        

        StreamHelper.Save(stream, macAddress);
        

        StreamHelper.Save(stream, simOperatorName);
        

		return true;
	}

	// load
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
	{
        // variables
        int cast_deviceType = 0;
        if (!StreamHelper.Load(stream, out cast_deviceType, bRequareByteOrder))
        {
			return false;
        }
        

        // The cast accepts any int read from the stream, including one that matches no named
        // MobileDeviceType member, so deviceType can hold an unnamed value after Load.
        deviceType = (MobileDeviceType)cast_deviceType;
        

        if (!StreamHelper.Load(stream, out deviceModelName, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out deviceFirmwareVersion, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out deviceOSVersion, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out phoneNumber, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out phoneNumberAuthFlag, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out macAddress, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out simOperatorName, bRequareByteOrder))
        {
			return false;
        }

		// option section
        byte optionalCount = 0;
        if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
        {
            return false;
        }

        // Skips appended optional entries by the low three bits of each header, as in the other
        // Load methods, so data added by another writer does not disturb the next read.
        for (uint i = 0; i < optionalCount; ++i)
        {
            ushort optional_header = 0;
            if (!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
            {
                return false;
            }

            ushort optional_type = (ushort)(optional_header & 0x7/*7=111b*/);
            if (optional_type == 0)//1byte
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (optional_type == 1)//2byte
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (optional_type == 2)//4byte
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (optional_type == 3)//8byte
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (optional_type == 4)//string(4byte(length of string) + length)
            {
                int string_length = 0;
                if (!StreamHelper.Load(stream, out string_length, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, string_length);
            }
        }

		return true;
	}

	/// <summary>
	/// Mirrors Load field for field, including the int-to-enum cast, but reads no optional count,
	/// matching SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream , bool bRequareByteOrder )
	{
        // variables
        int cast_deviceType = 0;
        if (!StreamHelper.Load(stream, out cast_deviceType, bRequareByteOrder))
        {
			return false;
        }
        

        deviceType = (MobileDeviceType)cast_deviceType;
        

        if (!StreamHelper.Load(stream, out deviceModelName, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out deviceFirmwareVersion, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out deviceOSVersion, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out phoneNumber, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out phoneNumberAuthFlag, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out macAddress, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out simOperatorName, bRequareByteOrder))
        {
			return false;
        }

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (SaveJSON(Json_root))
        {
            return Json_root.ToString();
        }
        else
        {
            return "{}";
        }
	}

	/// <summary>
	/// deviceType is emitted as its integer value, not as its member name, so JSON readers see the
	/// same number that goes on the wire.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        // variables
        Json_root.Add(new JsonNumericValue("deviceType", (int)deviceType));
        


        Json_root.Add(new JsonStringValue("deviceModelName", deviceModelName));
        


        Json_root.Add(new JsonStringValue("deviceFirmwareVersion", deviceFirmwareVersion));
        


        Json_root.Add(new JsonStringValue("deviceOSVersion", deviceOSVersion));
        


        Json_root.Add(new JsonStringValue("phoneNumber", phoneNumber));
        


        Json_root.Add(new JsonNumericValue("phoneNumberAuthFlag", phoneNumberAuthFlag));
        


        Json_root.Add(new JsonStringValue("macAddress", macAddress));
        


        Json_root.Add(new JsonStringValue("simOperatorName", simOperatorName));
    
		return true;
	}

} // class MobileDeviceInfo

/// <summary>
/// Carries a roster JID, a group name and an unsigned result, written as two length-prefixed
/// strings, a 4-byte uint and the optional count.
/// </summary>
public class MoveRosterToGroupResult : IDarMsg
{
    public static uint msgid_ = 1242531515u;
    // message ID getter
    public uint GetMessageId()
    {
        return msgid_;
    }
    public static string msgname_ = "Shiva::MS::Info::MoveRosterToGroupResult";
    // message name getter
    public string GetMessageName()
    {
        return msgname_;
    }

	// variables
    
    public string rosterJID;
    public string groupName;
    public uint result;

    // constructor
    public MoveRosterToGroupResult()
    {
        Init();
    }

    public void Init()
    {
        rosterJID = "";
        groupName = "";
        result = 0;
    }

    // (re)initialize
    public void Clear()
    {
        rosterJID = "";
        groupName = "";
        result = 0;
    }
    
    // IDarMsg interface
    public IDarMsg NewInstance()
    {
	    return new MoveRosterToGroupResult();
    }

    // Total length on external file
    public int GetLength()
    {
        // With both strings empty the size is 4 + 4 + 4 + 1 = 13; a groupName that encodes to 8
        // bytes raises it to 21.
        int length = 0;

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(rosterJID);

        // variable length
        length += 4;
        length += StreamHelper.defaultEncoder_.GetByteCount(groupName);

        // pods length
        length += 4;

        // optional section size
        length += 1;

        return length;
    }

	// save
	public bool Save( System.IO.BinaryWriter stream )
	{
        // variables
        StreamHelper.Save(stream, rosterJID);
        

        StreamHelper.Save(stream, groupName);
        

        // result is written as a uint, and GetLength counts the 4 bytes that a uint occupies; Load
        // reads it back into the same uint field.
        StreamHelper.Save(stream, result);
        

		// optional section
		byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);

		return true;
	}

	public bool SaveWithoutOptional( System.IO.BinaryWriter stream )
	{
        // variables

        StreamHelper.Save(stream, rosterJID);
        

        StreamHelper.Save(stream, groupName);
        

        StreamHelper.Save(stream, result);
        

		return true;
	}

	// load
	public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
	{
        // variables
        if (!StreamHelper.Load(stream, out rosterJID, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out groupName, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out result, bRequareByteOrder))
        {
			return false;
        }

		// option section
        byte optionalCount = 0;
        if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
        {
            return false;
        }

        // Skips any optional entries by the low three bits of each header, as the other Load
        // methods do.
        for (uint i = 0; i < optionalCount; ++i)
        {
            ushort optional_header = 0;
            if (!StreamHelper.Load(stream, out optional_header, bRequareByteOrder))
            {
                return false;
            }

            ushort optional_type = (ushort)(optional_header & 0x7/*7=111b*/);
            if (optional_type == 0)//1byte
            {
                StreamHelper.Skip(stream, 1);
            }
            else if (optional_type == 1)//2byte
            {
                StreamHelper.Skip(stream, 2);
            }
            else if (optional_type == 2)//4byte
            {
                StreamHelper.Skip(stream, 4);
            }
            else if (optional_type == 3)//8byte
            {
                StreamHelper.Skip(stream, 8);
            }
            else if (optional_type == 4)//string(4byte(length of string) + length)
            {
                int string_length = 0;
                if (!StreamHelper.Load(stream, out string_length, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, string_length);
            }
        }

		return true;
	}

	/// <summary>
	/// Reads rosterJID, groupName and result in Save's order and stops there, matching
	/// SaveWithoutOptional.
	/// </summary>
	public bool LoadWithoutOptional( System.IO.BinaryReader stream , bool bRequareByteOrder )
	{
        // variables
        if (!StreamHelper.Load(stream, out rosterJID, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out groupName, bRequareByteOrder))
        {
			return false;
        }
        

        if (!StreamHelper.Load(stream, out result, bRequareByteOrder))
        {
			return false;
        }

		return true;
	}

	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if (SaveJSON(Json_root))
        {
            return Json_root.ToString();
        }
        else
        {
            return "{}";
        }
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{
        // variables
        Json_root.Add(new JsonStringValue("rosterJID", rosterJID));
        


        Json_root.Add(new JsonStringValue("groupName", groupName));
        


        // result is widened to long because it is unsigned: a value such as 4000000000 stays
        // positive in JSON, whereas a cast to int would turn it negative.
        Json_root.Add(new JsonNumericValue("result", (long)result));
    
		return true;
	}

} // class MoveRosterToGroupResult
} // namespace Telsavex.Quatano.Shiva.MS.Info
