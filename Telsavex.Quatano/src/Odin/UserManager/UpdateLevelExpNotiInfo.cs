/*
 * Carries a uid, a UserId and a level/experience result as one message, in binary and as JSON.
 * Save writes the uid as a long, then userId and info through their own Save methods, then a zero
 * optional-field count. Load reads them back in the same order and skips any optional entries it
 * finds. The WithoutOptional pair uses the same fields without the count byte.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.UserManager {
/// <named>
/// <name lang="en">Level Exp change notification message</name>
/// <name lang="ko">레벨, 경험치 변경 정보 Noti</name>
/// <descript lang="en">Level Exp change notification message</descript>
/// <descript lang="ko">레벨, 경험치 변경 정보 Noti</descript>
/// </named>
public class UpdateLevelExpNotiInfo : IDarMsg {

	#region Static Fields (2)
	 public static uint msgid_ = 1649726546u;
	 public static string msgname_ = "Odin::UserManager::UpdateLevelExpNotiInfo";
	#endregion Static Fields

	#region Public Fields (3)
	/// <summary>
	/// Written as 8 bytes first in the binary layout. In JSON it appears as a decimal string.
	/// </summary>
	public long uid;
	public UserId userId = new UserId();
	public LevelExpResult info = new LevelExpResult();
	#endregion Public Fields

	#region Public Methods (11)
	public UpdateLevelExpNotiInfo()
	{
		Init();
	}

	/// <summary>
	/// Resets only uid. userId and info keep their state, and only Clear resets all three.
	/// </summary>
	public void Init()
	{
		uid = 0;


	}

	public void Clear()
	{
		uid = 0;
		userId.Clear();
		info.Clear();

	}

	public IDarMsg NewInstance() 
	{
		return new UpdateLevelExpNotiInfo();
	}

	/// <summary>
	/// Adds 8 for uid, the lengths that userId and info report, and 1 for the optional-field count.
	/// For example, a 12-byte userId and a 20-byte info give 8 + 12 + 20 + 1 = 41.
	/// </summary>
	public int GetLength()
	{
		int size = 0;

		size += 8;		// uid
				
				
		size += userId.GetLength();		// userId
				
				
		size += info.GetLength();		// info
				

		// Reference
		size += 1; // optdata


		return size;
	}

	/// <summary>
	/// Stops and returns false at the first nested field that fails. The uid is already written by
	/// then.
	/// </summary>
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);		// uid
		
				
		if(!userId.Save(stream))
		{
			return false;
		}
		
				
		if(!info.Save(stream))
		{
			return false;
		}
		
				

		byte cnt = 0;

		StreamHelper.Save(stream, cnt);

		return true;
	}

	/// <summary>
	/// Writes the same bytes as Save except the final count byte. Read it back with
	/// LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);		// uid
		
				
		if(!userId.Save(stream))
		{
			return false;
		}
		
				
		if(!info.Save(stream))
		{
			return false;
		}
		
				

		return true;
	}

	/// <summary>
	/// Overwrites uid and loads userId and info in place. It passes bRequareByteOrder to each read
	/// and returns false at the first failure.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{

		byte optCnt = 0;
		uint i;

		if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))		// uid
		{
			return false;
		}
		
				
		if(!userId.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				
		if(!info.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				

		// The message declares no optional fields, so every tagged entry is skipped according to
		// its wire type.
		if(!StreamHelper.Load(stream, out optCnt, bRequareByteOrder)) 		
		{
			return false;
		}

		for(i=0; i<optCnt; ++i)
		{
			//read TVL
			ushort tag;
			if(!StreamHelper.Load(stream, out tag, bRequareByteOrder))
			{
				return false;
			}

			// tag의 하위 3비트 읽기 to Length
			ushort wireType = (ushort)(tag & 0x07);

			// The low 3 bits of the tag choose the skip: 1, 2, 4 or 8 bytes, or an int length
			// followed by that many bytes. Types 5 to 7 consume nothing beyond the tag.
			if(wireType == 0)		// uint8
			{
				StreamHelper.Skip(stream, sizeof(byte));
			}
			else if(wireType == 1)		// uint16
			{
				StreamHelper.Skip(stream, sizeof(ushort));
			}
			else if(wireType == 2)		// uint32
			{
				StreamHelper.Skip(stream, sizeof(uint));
			}
			else if(wireType == 3)		// uint64
			{
				StreamHelper.Skip(stream, sizeof(long));
			}
			else if(wireType == 4)		// utf8
			{
				int cBytes = 0;

				if(!StreamHelper.Load(stream, out cBytes, bRequareByteOrder))
				{
					return false;
				}

				StreamHelper.Skip(stream, cBytes);
			}
			else
			{
				// not exist option field
				continue;
			}
		}

		return true;
	}

	/// <summary>
	/// Expects exactly the layout from SaveWithoutOptional, with no count byte after info.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{


		if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))		// uid
		{
			return false;
		}
		
				
		if(!userId.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				
		if(!info.Load(stream, bRequareByteOrder))
		{
			return false;
		}
		
				
		return true;
	}

	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	#endregion Public Methods

	#region Public Override Methods (1)
	public override string ToString()
	{
		JsonObjectCollection Json_root = new JsonObjectCollection() ;

		if(false == SaveJSON(Json_root))
		{
			return "{}";
		}

		return Json_root.ToString() ;
	}
	#endregion Public Override Methods

	#region Public Method (2)



	/// <summary>
	/// uid goes in as a string, and userId and info go in as nested objects. A failure in either
	/// nested object returns false, which makes ToString return "{}".
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("uid", uid.ToString())) ;


		JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
		if(!userId.SaveJSON(Json_userId))
		{
			return false;
		}

		Json_root.Add(Json_userId) ;


		JsonObjectCollection Json_info = new JsonObjectCollection("info");
		if(!info.SaveJSON(Json_info))
		{
			return false;
		}

		Json_root.Add(Json_info) ;

		return true ;
	}
	#endregion Public Method
}
} // namespace
