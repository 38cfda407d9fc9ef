/*
 * Holds a list of SBKeyInfo messages and converts it to a binary stream, a byte-length figure and
 * a JSON tree. The wire form is a 4-byte item count, then each item in its own full Save form,
 * then a one-byte optional-field count, which Save always writes as zero. Load reads that count
 * back and skips any optional fields a writer added. The WithoutOptional pair leaves out the
 * trailing byte on both sides, so a stream must be read with the pair that wrote it.
 */
using System.Net.Json;
using System.IO;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
  public class SBKeyInfoList : IDarMsg
  {
    public static uint msgid_ = 4161014077U;
    public static string msgname_ = "Odin::UserManager::SBKeyInfoList";
    public uint GetMessageId()
    {
      return msgid_;
    }
    public string GetMessageName()
    {
      return msgname_;
    }
    public List<SBKeyInfo> infoList = new List<SBKeyInfo>();
    public SBKeyInfoList()
    {
      Init();
    }
     public void Init()
     {
    }
    public void Clear()
    {
      this.infoList.Clear();
    }
    public IDarMsg NewInstance()
    {
      return new SBKeyInfoList();
    }
    public int  GetLength()
    {
      int lenSum = 0;
      // Four bytes for the count, each item's own length, and one byte for the optional count; an
      // empty list gives 4 + 1 = 5.
      lenSum += 4; for (int  _n = 0 ; _n < this.infoList.Count ; _n++) { lenSum += this.infoList[_n].GetLength(); } lenSum += 1;
      return lenSum;
    }
    public bool	Save(BinaryWriter stream)
    {
      int infoListCount = this.infoList.Count;
      StreamHelper.Save(stream , infoListCount);
  for (int  _n = 0 ; _n < infoListCount ; _n++)
  {
		// A failing item stops the save at once, and the bytes written before it remain in the
		// stream.
		if (!infoList[_n].Save(stream)) { return false; }
  }
    byte optionalCountCheck  = 0;
    StreamHelper.Save(stream , optionalCountCheck);

      return true;
    }
    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
      int infoListCount = this.infoList.Count;
      StreamHelper.Save(stream , infoListCount);
  for (int  _n = 0 ; _n < infoListCount ; _n++)
  {
		// Items are still written with their full Save, so each one carries its own optional-count
		// byte even here.
		if (!infoList[_n].Save(stream)) { return false; }
  }
      return true;
    }
    public bool	Load(BinaryReader stream , bool bRequareByteOrder)
    {
      int infoListCount = 0;
      if (!StreamHelper.Load(stream , out infoListCount , bRequareByteOrder)) { return false; }
  // Items are appended to whatever infoList already holds; a zero or negative count adds none.
  for (int  _n = 0 ; _n < infoListCount ; _n++)
  {
	SBKeyInfo infoListItem =	new SBKeyInfo();
    if (!infoListItem.Load(stream , bRequareByteOrder)) { return false; }
    this.infoList.Add(infoListItem);
  }

    byte optionalCount = 0;
    if (!StreamHelper.Load(stream , out optionalCount , bRequareByteOrder)) { return false; }
    for (uint _i = 0 ; _i < optionalCount; ++_i)
    {
      ushort optionalTag = 0;
      if (!StreamHelper.Load(stream , out optionalTag , bRequareByteOrder)) { return false; }
      
      // The low three bits of the tag give the wire size of an unknown optional field so it can
      // be skipped without knowing its type.
      ushort wireType = (ushort)(optionalTag & 0x0007);
      // Tag wire types 0 to 3 stand for fixed body sizes of 1, 2, 4 and 8 bytes.
      if (0 == wireType) { StreamHelper.Skip(stream , 1);	continue; }
      if (1 == wireType) { StreamHelper.Skip(stream , 2);	continue; }
      if (2 == wireType) { StreamHelper.Skip(stream , 4);	continue; }
      if (3 == wireType) { StreamHelper.Skip(stream , 8);	continue; }
      if (4 == wireType) 
      {
	        // Wire type 4 puts a 4-byte length before its body, so that length is read and then
	        // that many bytes are skipped.
	        int size = 0;
	        if (!StreamHelper.Load(stream , out size , bRequareByteOrder)) { return false; }
	        StreamHelper.Skip(stream , size);
	        continue;
      }
    }
      return true;
    }
    public bool LoadWithoutOptional(BinaryReader stream , bool bRequareByteOrder)
    {
      int infoListCount = 0;
      if (!StreamHelper.Load(stream , out infoListCount , bRequareByteOrder)) { return false; }
  for (int  _n = 0 ; _n < infoListCount ; _n++)
  {
	SBKeyInfo infoListItem =	new SBKeyInfo();
    if (!infoListItem.Load(stream , bRequareByteOrder)) { return false; }
    this.infoList.Add(infoListItem);
  }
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
      // The array is named infoList and holds one JSON object per item; if any item fails, false
      // is returned before the array is added to Json_root.
      JsonArrayCollection infoList 	= new JsonArrayCollection("infoList");
  for (int  _n = 0 ; _n < this.infoList.Count ; _n++)
  {
	JsonObjectCollection infoListItem 	= new JsonObjectCollection();
      if (!this.infoList[_n].SaveJSON(infoListItem)) { return false; }
	infoList.Add(infoListItem);
  }
  Json_root.Add(infoList);
      return true;
    }
  } // class
} // namespace
