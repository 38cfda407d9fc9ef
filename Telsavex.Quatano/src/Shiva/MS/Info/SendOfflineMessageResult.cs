/*
 * Reports the outcome of sending an offline message as a receiver JID and an unsigned result code.
 * Save writes the string, then the 4-byte code, then a zero optional-field byte. Load reads the
 * same order and skips any optional fields that follow. The WithoutOptional pair omits that byte
 * and must be used on both sides.
 */
using System;
using System.Linq;
using Telsavex.Quatano;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.Shiva.MS.Info
{
public class SendOfflineMessageResult : IDarMsg
{


	public uint GetMessageId()
	{
		return msgid_;
	}
	public string GetMessageName()
	{
		return msgname_;
	}

	/// <summary>
	/// Identifier that GetMessageId returns; static, so shared by all instances.
	/// </summary>
	public static uint msgid_ = 4048387356;
	public static string msgname_ = "Shiva::MS::Info::SendOfflineMessageResult";

	public string receiverJID;
	public uint result;


	public SendOfflineMessageResult() { Init(); }
	public void 	Init(){

		receiverJID = "";
		result = 0;

	}

	/// <summary>
	/// Restores both fields to their Init values.
	/// </summary>
	public void Clear(){
		receiverJID = "";
		result = 0;
	}

	public IDarMsg NewInstance()
	{
		return new SendOfflineMessageResult();
	}
	public int		GetLength()
	{
		// The JID counts as a 4-byte prefix plus its encoded bytes, the code as 4 bytes, and one
		// more byte for Save's optional marker. A JID of 18 encoded bytes gives 22 + 4 + 1 = 27.
		int nTotalLength = 0;
		// receiverJID
		nTotalLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(receiverJID); 
		// result
		nTotalLength += 4; 
		nTotalLength += 1; // optional related
		return nTotalLength;
	}
	/// <summary>
	/// Always returns true. Fields must keep this order to match Load, LoadWithoutOptional and
	/// GetLength.
	/// </summary>
	public bool	Save	(BinaryWriter stream)
	{
		// receiverJID
		StreamHelper.Save(stream, receiverJID);
		// result
		StreamHelper.Save(stream, result);

		byte optional_start = 0;
		StreamHelper.Save(stream, optional_start);


		return true;
	}
	public bool	SaveWithoutOptional(BinaryWriter stream)
	{
		// receiverJID
		StreamHelper.Save(stream, receiverJID);
		// result
		StreamHelper.Save(stream, result);


		return true;
	}
	public bool	Load	(BinaryReader stream, bool bRequareByteOrder)
	{
		// receiverJID
		if(StreamHelper.Load(stream, out receiverJID, bRequareByteOrder) == false)
			return false;
		// result
		if(StreamHelper.Load(stream, out result, bRequareByteOrder) == false)
			return false;

		byte optional_remain = 0;
		if(StreamHelper.Load(stream, out optional_remain, bRequareByteOrder) == false)
			return false;
		uint i = 0;
		for(i = 0; i < optional_remain ;++i){
			UInt16 key = 0;
			if(StreamHelper.Load(stream, out key, bRequareByteOrder) == false){
				return false;
			}
			// Only the key's low three bits are used to decide how many value bytes to skip. A
			// string reads its length first and then skips that many bytes.
			UInt16 nType = (UInt16)(key & (UInt16)0x0007);
			if(StreamHelper.eIDarMsgFieldType.eType_bool == nType) { StreamHelper.Skip(stream, 1); }
			else if(StreamHelper.eIDarMsgFieldType.eType_byte == nType) { StreamHelper.Skip(stream, 2); }
			else if(StreamHelper.eIDarMsgFieldType.eType_uint == nType) { StreamHelper.Skip(stream, 4); }
			else if(StreamHelper.eIDarMsgFieldType.eType_ulong == nType) { StreamHelper.Skip(stream, 8); }
			else if(StreamHelper.eIDarMsgFieldType.eType_string == nType)
			{
				int nLen = 0;
				if(StreamHelper.Load(stream, out nLen, bRequareByteOrder) == false){
					return false;
				}
				StreamHelper.Skip(stream, nLen);
			}
		}


		return true;
	}
	public bool	LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		// receiverJID
		if(StreamHelper.Load(stream, out receiverJID, bRequareByteOrder) == false)
			return false;
		// result
		if(StreamHelper.Load(stream, out result, bRequareByteOrder) == false)
			return false;


		return true;
	}


	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		if(SaveJSON(root) == false) { return "{}"; }
		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root)
	{

		// receiverJID
		Json_root.Add(new JsonStringValue("receiverJID", receiverJID));
		// result
		Json_root.Add(new JsonNumericValue("result", (long)result));


		return true;
	}
}
}
