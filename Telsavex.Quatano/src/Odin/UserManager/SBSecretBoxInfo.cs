/*
 * Bundles a key info list, a box info and a safe info into one message and serializes them in that
 * fixed order. Each part writes and reads itself with its own full Save and Load, including its
 * own optional-count byte. This message then adds one more optional-count byte of its own. The
 * part objects are created once with the instance and reused, so Clear resets them in place.
 */
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Odin.UserManager
{
  public class SBSecretBoxInfo : IDarMsg
  {
    public static uint msgid_ = 2013360620U;
    public static string msgname_ = "Odin::UserManager::SBSecretBoxInfo";
    public uint GetMessageId()
    {
      return msgid_;
    }
    public string GetMessageName()
    {
      return msgname_;
    }
    public SBKeyInfoList keyInfoList = new SBKeyInfoList();
    public SBBoxInfo boxInfo = new SBBoxInfo();
    public SBSafeInfo safeinfo = new SBSafeInfo();
    public SBSecretBoxInfo()
    {
      Init();
    }
     public void Init()
     {
    }
    /// <summary>
    /// Each part is reset rather than replaced, so the same part objects are kept.
    /// </summary>
    public void Clear()
    {
      this.keyInfoList.Clear();
      this.boxInfo.Clear();
      this.safeinfo.Clear();
    }
    public IDarMsg NewInstance()
    {
      return new SBSecretBoxInfo();
    }
    public int  GetLength()
    {
      int lenSum = 0;
      // Sum of the three parts' lengths, each already counting its own trailing byte, plus one for
      // this level's byte; with an empty key list (5) and a default safe info (21) this comes to
      // 27 plus the box info length.
      lenSum += this.keyInfoList.GetLength(); lenSum += this.boxInfo.GetLength(); lenSum += this.safeinfo.GetLength(); lenSum += 1;
      return lenSum;
    }
    public bool	Save(BinaryWriter stream)
    {
      // Parts are written key list, box, safe, and Load reads them in that order, so reordering
      // one side breaks the other; a failing part stops the save.
      if (!keyInfoList.Save(stream)) { return false; }  if (!boxInfo.Save(stream)) { return false; }  if (!safeinfo.Save(stream)) { return false; }
    byte optionalCountCheck  = 0;
    StreamHelper.Save(stream , optionalCountCheck);

      return true;
    }
    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
      // Only this level's trailing byte is left out; the parts still use their full Save.
      if (!keyInfoList.Save(stream)) { return false; }  if (!boxInfo.Save(stream)) { return false; }  if (!safeinfo.Save(stream)) { return false; }
      return true;
    }
    public bool	Load(BinaryReader stream , bool bRequareByteOrder)
    {
      // A failing part returns false with the earlier parts already filled; the key list appends
      // to any items it already held.
      if (!keyInfoList.Load(stream , bRequareByteOrder)) { return false; }  if (!boxInfo.Load(stream , bRequareByteOrder)) { return false; }  if (!safeinfo.Load(stream , bRequareByteOrder)) { return false; }

    byte optionalCount = 0;
    if (!StreamHelper.Load(stream , out optionalCount , bRequareByteOrder)) { return false; }
    // Unknown optional fields at this level are skipped by the size class in the low three bits of
    // their tag.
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
	        StreamHelper.Skip(stream , size);
	        continue;
      }
    }
      return true;
    }
    public bool LoadWithoutOptional(BinaryReader stream , bool bRequareByteOrder)
    {
      // Parts are read with full Load to match SaveWithoutOptional, which writes them with full
      // Save.
      if (!keyInfoList.Load(stream , bRequareByteOrder)) { return false; }  if (!boxInfo.Load(stream , bRequareByteOrder)) { return false; }  if (!safeinfo.Load(stream , bRequareByteOrder)) { return false; }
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
      // Each part becomes a nested JSON object named after its field; the keyInfoList object in
      // turn holds the infoList array.
      JsonObjectCollection keyInfoList 	= new JsonObjectCollection("keyInfoList");  if (!this.keyInfoList.SaveJSON(keyInfoList)) { return false; }
  Json_root.Add(keyInfoList);  JsonObjectCollection boxInfo 	= new JsonObjectCollection("boxInfo");  if (!this.boxInfo.SaveJSON(boxInfo)) { return false; }
  Json_root.Add(boxInfo);  JsonObjectCollection safeinfo 	= new JsonObjectCollection("safeinfo");  if (!this.safeinfo.SaveJSON(safeinfo)) { return false; }
  Json_root.Add(safeinfo);
      return true;
    }
  } // class
} // namespace
