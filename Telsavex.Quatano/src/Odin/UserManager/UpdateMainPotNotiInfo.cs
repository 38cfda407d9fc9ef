/*
 * Carries a uid and three main-pot money amounts as four longs, plus an assetKey sent as a tagged
 * optional field, in binary and as JSON. Save writes the longs, then an optional count of 1, the
 * tag and the int assetKey. Load reads the longs, then walks the optional entries, taking assetKey
 * by field id and skipping unknown ids by wire type. The WithoutOptional pair transfers only the
 * four longs.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.UserManager {
/// <named>
/// <name lang="en">Odin UpdateMainPotNotiInfo message</name>
/// <name lang="ko">메인팟 변경 Noti</name>
/// <descript lang="en">Odin UpdateMainPotNotiInfo message</descript>
/// <descript lang="ko">메인팟 변경 Noti</descript>
/// </named>
public class UpdateMainPotNotiInfo : IDarMsg {

	#region Static Fields (2)
	 /// <summary>
	 /// These are returned by GetMessageId and GetMessageName and are shared by all instances.
	 /// </summary>
	 public static uint msgid_ = 613142891u;
	 public static string msgname_ = "Odin::UserManager::UpdateMainPotNotiInfo";
	#endregion Static Fields

	#region Public Fields (5)
	public long uid;
	public long addMainPotMoney;
	public long mainPotMoney;
	public long totPotMoney;
	/// <summary>
	/// This is the only optional field. SaveWithoutOptional never writes it, and
	/// LoadWithoutOptional never sets it.
	/// </summary>
	public int assetKey;
	#endregion Public Fields

	#region Public Methods (11)
	public UpdateMainPotNotiInfo()
	{
		Init();
	}

	/// <summary>
	/// Init and Clear do the same work, zeroing all five fields.
	/// </summary>
	public void Init()
	{
		uid = 0;
		addMainPotMoney = 0;
		mainPotMoney = 0;
		totPotMoney = 0;
		assetKey = 0;

	}

	public void Clear()
	{
		uid = 0;
		addMainPotMoney = 0;
		mainPotMoney = 0;
		totPotMoney = 0;
		assetKey = 0;

	}

	public IDarMsg NewInstance() 
	{
		return new UpdateMainPotNotiInfo();
	}

	/// <summary>
	/// For a Save output this is 4 × 8 for the longs, 1 for the optional count, and 2 for the tag
	/// plus 4 for assetKey, giving 32 + 1 + 6 = 39. SaveWithoutOptional writes only the first 32 of
	/// these bytes.
	/// </summary>
	public int GetLength()
	{
		int size = 0;

		size += 8;		// uid
				
		size += 8;		// addMainPotMoney
				
		size += 8;		// mainPotMoney
				
		size += 8;		// totPotMoney
				

		// Reference
		size += 1; // optdata


		size += 2 + 4; // assetKey
		return size;
	}

	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);		// uid
		StreamHelper.Save(stream, addMainPotMoney);		// addMainPotMoney
		StreamHelper.Save(stream, mainPotMoney);		// mainPotMoney
		StreamHelper.Save(stream, totPotMoney);		// totPotMoney
				
				
		// The count must equal the number of tagged entries that follow, here one for assetKey.
		byte cnt = 1;

		StreamHelper.Save(stream, cnt);

		// The tag packs the field id in the high 13 bits and the wire type in the low 3: 8094 << 3
		// | 2 = 64754. Load matches id 8094, and wire type 2 marks a 4-byte value.
		ushort OptTag_assetKey = 64754;	// assetKey
		StreamHelper.Save(stream, OptTag_assetKey);
		StreamHelper.Save(stream, assetKey);
				

		return true;
	}

	/// <summary>
	/// Writes only the four longs, and must be read back with LoadWithoutOptional.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, uid);		// uid
		StreamHelper.Save(stream, addMainPotMoney);		// addMainPotMoney
		StreamHelper.Save(stream, mainPotMoney);		// mainPotMoney
		StreamHelper.Save(stream, totPotMoney);		// totPotMoney
				
				

		return true;
	}

	/// <summary>
	/// Reads the four longs in Save order, then the optional entries. It returns false at the first
	/// failed read.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{

		byte optCnt = 0;
		uint i;

		if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))		// uid
		{
			return false;
		}
		
				
		if(!StreamHelper.Load(stream, out addMainPotMoney, bRequareByteOrder))		// addMainPotMoney
		{
			return false;
		}
		
				
		if(!StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder))		// mainPotMoney
		{
			return false;
		}
		
				
		if(!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))		// totPotMoney
		{
			return false;
		}
		
				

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

			// tag의 상위 13비트 읽기 to Field Id
			ushort Id = (ushort)(tag >> 3);
			// tag의 하위 3비트 읽기 to Length
			ushort wireType = (ushort)(tag & 0x07);

			// Id 8094 reads an int into assetKey and continues with the next entry without looking
			// at the wire type. Any other id falls through to the skip below.
			switch(Id)
			{
				// assetKey
				case 8094:
					if(!StreamHelper.Load(stream, out assetKey, bRequareByteOrder)) // OptTag_assetKey
					{
						return false;
					}
					continue;
				default: // unknown optional Field !!
					break;
			}

			// An unknown id is skipped by wire type: 1, 2, 4 or 8 bytes, or an int length plus
			// that many bytes. Types 5 to 7 consume nothing.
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
	/// Leaves assetKey at whatever value it already held, which is zero on a fresh instance.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{


		if(!StreamHelper.Load(stream, out uid, bRequareByteOrder))		// uid
		{
			return false;
		}
		
				
		if(!StreamHelper.Load(stream, out addMainPotMoney, bRequareByteOrder))		// addMainPotMoney
		{
			return false;
		}
		
				
		if(!StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder))		// mainPotMoney
		{
			return false;
		}
		
				
		if(!StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder))		// totPotMoney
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
	/// The four longs are written as strings. assetKey is written as a JSON number, and is always
	/// included whether or not it came from an optional entry.
	/// </summary>
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		Json_root.Add(new JsonStringValue("uid", uid.ToString())) ;

		Json_root.Add(new JsonStringValue("addMainPotMoney", addMainPotMoney.ToString())) ;

		Json_root.Add(new JsonStringValue("mainPotMoney", mainPotMoney.ToString())) ;

		Json_root.Add(new JsonStringValue("totPotMoney", totPotMoney.ToString())) ;

		Json_root.Add(new JsonNumericValue("assetKey", assetKey)); // assetKey




		return true ;
	}
	#endregion Public Method
}
} // namespace
