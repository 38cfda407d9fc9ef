/*
 * Carries a user id and three strings for a notification request, and converts them to and from a
 * binary stream and JSON. Save writes uid as a 64-bit value, then templateMsg, href and m_ref,
 * then a zero optional-field count. Load reads the same order and skips optional fields it does
 * not know. GetLength must agree with Save, so a new field has to go into both, and into both Load
 * methods at the same position.
 */
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Odin.UserManager
{
  public class SendFacebookNotificaionInfo : IDarMsg
  {
    public static uint msgid_ = 343449033U;
    public static string msgname_ = "Odin::UserManager::SendFacebookNotificaionInfo";
    public uint GetMessageId()
    {
      return msgid_;
    }
    public string GetMessageName()
    {
      return msgname_;
    }
    public long uid;
    public string templateMsg;
    public string href;
    public string m_ref;
    public SendFacebookNotificaionInfo()
    {
      Init();
    }
     /// <summary>
     /// Init and Clear set the same values: a zero uid and empty strings.
     /// </summary>
     public void Init()
     {
      this.uid = 0;
      this.templateMsg = "";
      this.href = "";
      this.m_ref = "";
    }
    public void Clear()
    {
      this.uid = 0;
      this.templateMsg = "";
      this.href = "";
      this.m_ref = "";
    }
    public IDarMsg NewInstance()
    {
      return new SendFacebookNotificaionInfo();
    }
    public int  GetLength()
    {
      int lenSum = 0;
      // 8 bytes for uid, then each string as a 4-byte prefix plus its byte count under
      // StreamHelper.defaultEncoder_, then 1 for the optional count; with all strings empty this
      // is 8 + 4 + 4 + 4 + 1 = 21.
      lenSum += 8; // uid 
      lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(templateMsg); // templateMsg 
      lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(href); // href 
      lenSum += 4; lenSum += StreamHelper.defaultEncoder_.GetByteCount(m_ref); lenSum += 1;
      return lenSum;
    }
    public bool	Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream , uid);
      StreamHelper.Save(stream , templateMsg);
      StreamHelper.Save(stream , href);
      StreamHelper.Save(stream , m_ref);
    // The zero byte tells a reader that no optional fields follow.
    byte optionalCountCheck  = 0;
    StreamHelper.Save(stream , optionalCountCheck);

      return true;
    }
    public bool	SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream , uid);
      StreamHelper.Save(stream , templateMsg);
      StreamHelper.Save(stream , href);
      StreamHelper.Save(stream , m_ref);
      return true;
    }
    public bool	Load(BinaryReader stream , bool bRequareByteOrder)
    {
      // Reads must follow the write order exactly; a failed read returns false with earlier fields
      // already replaced.
      if (!StreamHelper.Load(stream , out uid , bRequareByteOrder)) { return false; }
      if (!StreamHelper.Load(stream , out templateMsg , bRequareByteOrder)) { return false; }
      if (!StreamHelper.Load(stream , out href , bRequareByteOrder)) { return false; }
      if (!StreamHelper.Load(stream , out m_ref , bRequareByteOrder)) { return false; }

    byte optionalCount = 0;
    if (!StreamHelper.Load(stream , out optionalCount , bRequareByteOrder)) { return false; }
    // Optional fields from a newer writer are skipped using the size class in the low three bits
    // of their tag.
    for (uint _i = 0 ; _i < optionalCount; ++_i)
    {
      ushort optionalTag = 0;
      if (!StreamHelper.Load(stream , out optionalTag , bRequareByteOrder)) { return false; }
      
      ushort wireType = (ushort)(optionalTag & 0x0007);
      // Wire types 0 to 3 stand for body sizes of 1, 2, 4 and 8 bytes; type 4 reads a 4-byte
      // length first.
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
      // Pairs with SaveWithoutOptional: no trailing count byte is read, so reading stops after
      // m_ref.
      if (!StreamHelper.Load(stream , out uid , bRequareByteOrder)) { return false; }
      if (!StreamHelper.Load(stream , out templateMsg , bRequareByteOrder)) { return false; }
      if (!StreamHelper.Load(stream , out href , bRequareByteOrder)) { return false; }
      if (!StreamHelper.Load(stream , out m_ref , bRequareByteOrder)) { return false; }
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
  // uid goes into JSON as a string of its decimal digits, so 42 appears as "42", while the three
  // text fields are copied as they are.
  Json_root.Add(new JsonStringValue("uid", this.uid.ToString()));
  Json_root.Add(new JsonStringValue("templateMsg", this.templateMsg));
  Json_root.Add(new JsonStringValue("href", this.href));
  Json_root.Add(new JsonStringValue("m_ref", this.m_ref));
      return true;
    }
  } // class
} // namespace
