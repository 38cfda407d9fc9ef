/*
 * Carries five integer safe settings as a fixed-size message: a safe type, a maximum stone count
 * and three stone slots. Save writes the five values in declaration order and then a zero
 * optional-field count byte. Load reads them back in the same order and then skips any optional
 * fields a newer writer appended. The WithoutOptional methods drop that trailing byte on both
 * sides, and JSON output maps each field to a numeric value of the same name.
 */
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Odin.UserManager
{
  public class SBSafeInfo : IDarMsg
  {
    public static uint msgid_ = 789306887U;
    public static string msgname_ = "Odin::UserManager::SBSafeInfo";
    public uint GetMessageId()
    {
      return msgid_;
    }
    public string GetMessageName()
    {
      return msgname_;
    }
    public int safeType; // 금고종류(0:없음, 1:돌) 
    public int maxSafeStoneCnt; // 금고 최대 돌 갯수 
    public int safeStone1; // 금고 돌1 
    public int safeStone2; // 금고 돌2 
    public int safeStone3; // 금고 돌3 
    public SBSafeInfo()
    {
      Init();
    }
     /// <summary>
     /// Init and Clear set the same zero values, and the constructor calls Init, so a new instance
     /// matches a cleared one.
     /// </summary>
     public void Init()
     {
      this.safeType = 0;
      this.maxSafeStoneCnt = 0;
      this.safeStone1 = 0;
      this.safeStone2 = 0;
      this.safeStone3 = 0;
    }
    public void Clear()
    {
      this.safeType = 0;
      this.maxSafeStoneCnt = 0;
      this.safeStone1 = 0;
      this.safeStone2 = 0;
      this.safeStone3 = 0;
    }
    public IDarMsg NewInstance()
    {
      return new SBSafeInfo();
    }
    public int  GetLength()
    {
      // Always 21: five 4-byte ints plus the one-byte optional count. SaveWithoutOptional writes
      // one byte less than this.
      int lenSum = 0;
      lenSum += 4; // safeType 
      lenSum += 4; // maxSafeStoneCnt 
      lenSum += 4; // safeStone1 
      lenSum += 4; // safeStone2 
      lenSum += 4; // safeStone3 
      lenSum += 1;
      return lenSum;
    }
    public bool	Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream , safeType); // 금고종류(0:없음, 1:돌) 
      StreamHelper.Save(stream , maxSafeStoneCnt); // 금고 최대 돌 갯수 
      StreamHelper.Save(stream , safeStone1); // 금고 돌1 
      StreamHelper.Save(stream , safeStone2); // 금고 돌2 
      StreamHelper.Save(stream , safeStone3); // 금고 돌3 
    // The zero byte tells a reader that no optional fields follow.
    byte optionalCountCheck  = 0;
    StreamHelper.Save(stream , optionalCountCheck);

      return true;
    }
    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream , safeType); // 금고종류(0:없음, 1:돌) 
      StreamHelper.Save(stream , maxSafeStoneCnt); // 금고 최대 돌 갯수 
      StreamHelper.Save(stream , safeStone1); // 금고 돌1 
      StreamHelper.Save(stream , safeStone2); // 금고 돌2 
      StreamHelper.Save(stream , safeStone3); // 금고 돌3 
      return true;
    }
    public bool	Load(BinaryReader stream , bool bRequareByteOrder)
    {
      // Fields already read stay set if a later read fails, so a false return can leave the object
      // partly overwritten.
      if (!StreamHelper.Load(stream , out safeType , bRequareByteOrder)) { return false; } // 금고종류(0:없음, 1:돌) 
      if (!StreamHelper.Load(stream , out maxSafeStoneCnt , bRequareByteOrder)) { return false; } // 금고 최대 돌 갯수 
      if (!StreamHelper.Load(stream , out safeStone1 , bRequareByteOrder)) { return false; } // 금고 돌1 
      if (!StreamHelper.Load(stream , out safeStone2 , bRequareByteOrder)) { return false; } // 금고 돌2 
      if (!StreamHelper.Load(stream , out safeStone3 , bRequareByteOrder)) { return false; } // 금고 돌3 

    byte optionalCount = 0;
    // Each optional field is a 2-byte tag followed by a body whose size comes from the tag's low
    // three bits.
    if (!StreamHelper.Load(stream , out optionalCount , bRequareByteOrder)) { return false; }
    for (uint _i = 0 ; _i < optionalCount; ++_i)
    {
      ushort optionalTag = 0;
      if (!StreamHelper.Load(stream , out optionalTag , bRequareByteOrder)) { return false; }
      
      ushort wireType = (ushort)(optionalTag & 0x0007);
      if (0 == wireType) { StreamHelper.Skip(stream , 1);	continue; }
      if (1 == wireType) { StreamHelper.Skip(stream , 2);	continue; }
      if (2 == wireType) { StreamHelper.Skip(stream , 4);	continue; }
      if (3 == wireType) { StreamHelper.Skip(stream , 8);	continue; }
      if (4 == wireType) 
      {
	        int size = 0;
	        if (!StreamHelper.Load(stream , out size , bRequareByteOrder)) { return false; }
	        // Example: tag 0x000C has wire type 4, so a 4-byte length is read and that many bytes
	        // are skipped.
	        StreamHelper.Skip(stream , size);
	        continue;
      }
    }
      return true;
    }
    public bool LoadWithoutOptional(BinaryReader stream , bool bRequareByteOrder)
    {
      // Reads exactly the 20 bytes SaveWithoutOptional writes and stops there, with no trailing
      // count byte read.
      if (!StreamHelper.Load(stream , out safeType , bRequareByteOrder)) { return false; } // 금고종류(0:없음, 1:돌) 
      if (!StreamHelper.Load(stream , out maxSafeStoneCnt , bRequareByteOrder)) { return false; } // 금고 최대 돌 갯수 
      if (!StreamHelper.Load(stream , out safeStone1 , bRequareByteOrder)) { return false; } // 금고 돌1 
      if (!StreamHelper.Load(stream , out safeStone2 , bRequareByteOrder)) { return false; } // 금고 돌2 
      if (!StreamHelper.Load(stream , out safeStone3 , bRequareByteOrder)) { return false; } // 금고 돌3 
      return true;
    }
    public override string ToString()
    {
      JsonObjectCollection Json_root = new JsonObjectCollection();
		 if( !SaveJSON(Json_root) )
		 	return "{}";
		    return Json_root.ToString();
    }
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
  // All five values become JSON numbers under their field names; this method always returns true,
  // so ToString never falls back to "{}" here.
  Json_root.Add(new JsonNumericValue("safeType", this.safeType));
  Json_root.Add(new JsonNumericValue("maxSafeStoneCnt", this.maxSafeStoneCnt));
  Json_root.Add(new JsonNumericValue("safeStone1", this.safeStone1));
  Json_root.Add(new JsonNumericValue("safeStone2", this.safeStone2));
  Json_root.Add(new JsonNumericValue("safeStone3", this.safeStone3));
      return true;
    }
  } // class
} // namespace
