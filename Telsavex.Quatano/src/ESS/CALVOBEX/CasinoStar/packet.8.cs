/*
 * Defines five message classes, each implementing IDarMsg with a fixed binary layout. Save writes
 * the primitive fields and nested objects in declaration order, then a one-byte count of optional
 * parameters that is always 0. Load reads the same order back, checking every step's bool result.
 * It then reads and discards any optional parameters in the incoming data, sizing each by the low
 * three bits of its two-byte header. GetLength predicts the size Save produces, count byte
 * included, and SaveJSON and ToString render the same fields as a JSON object.
 */
using System.Linq;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Request holding a sequence key, a userKey, a receiverId and a 64-bit amount. Its wire order
	/// is seqKey, userKey, receiverId, sendMoney, then the parameter count byte.
	/// </summary>
	public class SendCoin_Req : IDarMsg
	{
		/// <summary>
		/// Neither Save nor Load touches this id. It comes only from the static msgid_, so every
		/// instance of the type reports the same value.
		/// </summary>
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		// =====================================================================
		public static uint msgid_ = 3031137107U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SendCoin_Req";
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.UserManager.UserId receiverId = new Telsavex.Quatano.Odin.UserManager.UserId();
		public long sendMoney;
		/// <summary>
		/// The nested userKey and receiverId already exist from their field initializers, so the
		/// constructor only has to set the primitive fields.
		/// </summary>
		public SendCoin_Req()
		{
			Init();
		}
		/// <summary>
		/// Resets only the primitive fields and leaves the nested objects as they are. To reuse an
		/// instance that has already been loaded, call Clear, which also clears userKey and
		/// receiverId.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			sendMoney = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			receiverId.Clear();
			sendMoney = 0;
		}
		/// <summary>
		/// Lets code that holds only an IDarMsg create a blank object of the same concrete type,
		/// for example to Load into.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new SendCoin_Req();
		}
		/// <summary>
		/// Adds fixed sizes for primitives and asks each nested object for its own size. For
		/// example, seqKey and sendMoney contribute 4 + 8 = 12 bytes, and the count byte adds 1
		/// more, plus whatever userKey and receiverId report. The total matches Save, not
		/// SaveWithoutOptional.
		/// </summary>
		public int GetLength()
		{
			int packetLength = 0;
			packetLength += 4;   // seqKey
			packetLength += userKey.GetLength();   // userKey
			packetLength += receiverId.GetLength();   // receiverId
			packetLength += 8;   // sendMoney
			// This is the optional-parameter count byte written at the end of Save.
			// SaveWithoutOptional omits it and so produces one byte fewer than this total.
			packetLength += 1;  // flag
			return packetLength;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			// Primitive writes go through StreamHelper.Save with no result check. Only a nested
			// Save can make this method return false, and by then earlier bytes are already in the
			// stream.
			StreamHelper.Save(stream, seqKey);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			ret = receiverId.Save(stream);
			if( ret == false) return false;
			StreamHelper.Save(stream, sendMoney);
			// Always zero, so this side never emits optional parameters. Load still tolerates a
			// peer that sends some.
			byte optionalParamNum = 0;
			StreamHelper.Save(stream, optionalParamNum);
			return true;
		}
		/// <summary>
		/// Produces the same bytes as Save minus the trailing count byte. Read this with
		/// LoadWithoutOptional; Load would take whatever byte follows as the parameter count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			ret = receiverId.Save(stream);
			if( ret == false) return false;
			StreamHelper.Save(stream, sendMoney);
			return true;
		}
		/// <summary>
		/// Reads fields in exactly the order Save writes them, passing bRequareByteOrder to every
		/// read. On the first failed read it returns false: fields before that point are already
		/// overwritten and later ones keep their previous values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = receiverId.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out sendMoney, bRequareByteOrder);
			if( ret == false) return false;
			byte optionalParamNum;
			ret = StreamHelper.Load(stream, out optionalParamNum, bRequareByteOrder);
			if( ret == false) return false;
			// Each optional parameter is a two-byte header followed by a payload whose size the
			// header's type bits select. The payload is skipped, not stored, so unknown extra
			// parameters do not disturb the fixed fields already read.
			for(uint i=0; i < optionalParamNum; ++i)
			{
				ushort paramHeader;
				ret = StreamHelper.Load(stream, out paramHeader, bRequareByteOrder);
				if( ret == false) return false;
				// Only the low three bits choose the payload size. For example, a header of 0x000A
				// masks to 2, so 4 bytes are skipped, and 0x0013 masks to 3, so 8 bytes are
				// skipped.
				ushort type = (ushort)(paramHeader&0x0007);
				if ( 0 == type )
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if ( 1 == type )
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if ( 2 == type )
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if ( 3 == type )
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if ( 4 == type )
				{
					// Type 4 carries its own length prefix. For example, a header masking to 4
					// followed by a bufLen of 6 consumes the 2-byte header, the length int and 6
					// further bytes.
					int bufLen;
					ret = StreamHelper.Load(stream, out bufLen, bRequareByteOrder);
					if( ret == false) return false;
					StreamHelper.Skip(stream, bufLen);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Counterpart of SaveWithoutOptional. It stops right after sendMoney, leaving any count
		/// byte and parameters unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = receiverId.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out sendMoney, bRequareByteOrder);
			if( ret == false) return false;
			return true;
		}
		/// <summary>
		/// Builds the JSON through SaveJSON. If any nested object fails, it returns "{}" and
		/// discards whatever partial entries were already added.
		/// </summary>
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			if( !SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			// The uint is widened to long for the numeric JSON value, so the full 0 to 4294967295
			// range is kept.
			Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
			{
				var Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
				bool retUserKey = userKey.SaveJSON(Json_userKey);
				if(retUserKey == false) return false;
				Json_root.Add(Json_userKey);
				}
				{
				var Json_receiverId = new System.Net.Json.JsonObjectCollection("receiverId");
				bool retReceiverId = receiverId.SaveJSON(Json_receiverId);
				if(retReceiverId == false) return false;
				Json_root.Add(Json_receiverId);
				}
			// The 64-bit amount is emitted as decimal text rather than a JSON number. For example,
			// 1500 becomes "1500".
			Json_root.Add(new System.Net.Json.JsonStringValue("sendMoney", sendMoney.ToString()));
			return true;
		}
	}
	/// <summary>
	/// Response to SendCoin_Req. It echoes seqKey, userKey, receiverId and sendMoney, and adds
	/// errorCode after seqKey and a nested info object after sendMoney.
	/// </summary>
	public class SendCoin_Res : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		// =====================================================================
		public static uint msgid_ = 729542987U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SendCoin_Res";
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.UserManager.UserId receiverId = new Telsavex.Quatano.Odin.UserManager.UserId();
		public long sendMoney;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.SendCoinInfo info = new Telsavex.Quatano.CALVOBEX.CasinoStar.SendCoinInfo();
		public SendCoin_Res()
		{
			Init();
		}
		/// <summary>
		/// Init sets errorCode to 408 while Clear sets it to 0. A freshly constructed response and
		/// a cleared one therefore differ in errorCode, and info is untouched here but emptied by
		/// Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			sendMoney = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			receiverId.Clear();
			sendMoney = 0;
			info.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new SendCoin_Res();
		}
		/// <summary>
		/// Same scheme as the request, with 4 more bytes for errorCode and info's own reported
		/// size. The 1 for the count byte keeps the total aligned with Save.
		/// </summary>
		public int GetLength()
		{
			int packetLength = 0;
			packetLength += 4;   // seqKey
			packetLength += 4;   // errorCode
			packetLength += userKey.GetLength();   // userKey
			packetLength += receiverId.GetLength();   // receiverId
			packetLength += 8;   // sendMoney
			packetLength += info.GetLength();   // info
			packetLength += 1;  // flag
			return packetLength;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			ret = receiverId.Save(stream);
			if( ret == false) return false;
			StreamHelper.Save(stream, sendMoney);
			// info is written after sendMoney and before the count byte. Load and
			// LoadWithoutOptional read it at that same position, so moving it on one side breaks
			// the other.
			ret = info.Save(stream);
			if( ret == false) return false;
			byte optionalParamNum = 0;
			StreamHelper.Save(stream, optionalParamNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			ret = receiverId.Save(stream);
			if( ret == false) return false;
			StreamHelper.Save(stream, sendMoney);
			ret = info.Save(stream);
			if( ret == false) return false;
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = receiverId.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out sendMoney, bRequareByteOrder);
			if( ret == false) return false;
			// A failure inside info stops the load before the count byte is read, leaving seqKey
			// through sendMoney already filled.
			ret = info.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			byte optionalParamNum;
			ret = StreamHelper.Load(stream, out optionalParamNum, bRequareByteOrder);
			if( ret == false) return false;
			// Same optional-parameter skipping as in SendCoin_Req.Load: the header's low three
			// bits pick a skip of 1, 2, 4 or 8 bytes, or a length-prefixed block for type 4.
			for(uint i=0; i < optionalParamNum; ++i)
			{
				ushort paramHeader;
				ret = StreamHelper.Load(stream, out paramHeader, bRequareByteOrder);
				if( ret == false) return false;
				ushort type = (ushort)(paramHeader&0x0007);
				if ( 0 == type )
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if ( 1 == type )
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if ( 2 == type )
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if ( 3 == type )
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if ( 4 == type )
				{
					int bufLen;
					ret = StreamHelper.Load(stream, out bufLen, bRequareByteOrder);
					if( ret == false) return false;
					StreamHelper.Skip(stream, bufLen);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads up to and including info, leaving any trailing count byte unread.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = receiverId.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out sendMoney, bRequareByteOrder);
			if( ret == false) return false;
			ret = info.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			return true;
		}
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			if( !SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
			// Widened to long like seqKey, so any uint code appears unchanged as a JSON number.
			Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", (long)errorCode));
			{
				var Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
				bool retUserKey = userKey.SaveJSON(Json_userKey);
				if(retUserKey == false) return false;
				Json_root.Add(Json_userKey);
				}
				{
				var Json_receiverId = new System.Net.Json.JsonObjectCollection("receiverId");
				bool retReceiverId = receiverId.SaveJSON(Json_receiverId);
				if(retReceiverId == false) return false;
				Json_root.Add(Json_receiverId);
				}
			// Written as text in the same way as the request's sendMoney.
			Json_root.Add(new System.Net.Json.JsonStringValue("sendMoney", sendMoney.ToString()));
			{
				// info becomes a nested JSON object. If its SaveJSON fails, this method returns
				// false and ToString yields "{}".
				var Json_info = new System.Net.Json.JsonObjectCollection("info");
				bool retInfo = info.SaveJSON(Json_info);
				if(retInfo == false) return false;
				Json_root.Add(Json_info);
				}
			return true;
		}
	}
	/// <summary>
	/// Request holding a sequence key, a userKey and a 64-bit targetUid. Its wire order is seqKey,
	/// userKey, targetUid, then the parameter count byte.
	/// </summary>
	public class SendTallToObnenixFriend_Req : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		// =====================================================================
		public static uint msgid_ = 2193588233U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SendTallToObnenixFriend_Req";
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public long targetUid;
		public SendTallToObnenixFriend_Req()
		{
			Init();
		}
		/// <summary>
		/// Leaves userKey as created by its field initializer; Clear is the method that also clears
		/// it.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			targetUid = 0;
		}
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			targetUid = 0;
		}
		public IDarMsg NewInstance()
		{
			return new SendTallToObnenixFriend_Req();
		}
		/// <summary>
		/// Fixed 4 for seqKey, 8 for targetUid and 1 for the count byte, so 13 bytes plus whatever
		/// userKey reports.
		/// </summary>
		public int GetLength()
		{
			int packetLength = 0;
			packetLength += 4;   // seqKey
			packetLength += userKey.GetLength();   // userKey
			packetLength += 8;   // targetUid
			packetLength += 1;  // flag
			return packetLength;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			// targetUid is the last fixed field. The count byte right after it is what Load reads
			// to decide how many optional parameters follow.
			StreamHelper.Save(stream, targetUid);
			byte optionalParamNum = 0;
			StreamHelper.Save(stream, optionalParamNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			StreamHelper.Save(stream, targetUid);
			return true;
		}
		/// <summary>
		/// Mirrors Save's order. Any failed read returns false with earlier fields already
		/// overwritten.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out targetUid, bRequareByteOrder);
			if( ret == false) return false;
			byte optionalParamNum;
			ret = StreamHelper.Load(stream, out optionalParamNum, bRequareByteOrder);
			if( ret == false) return false;
			// Optional parameters are skipped exactly as in the other messages: a two-byte header,
			// then a payload sized by its low three bits.
			for(uint i=0; i < optionalParamNum; ++i)
			{
				ushort paramHeader;
				ret = StreamHelper.Load(stream, out paramHeader, bRequareByteOrder);
				if( ret == false) return false;
				ushort type = (ushort)(paramHeader&0x0007);
				if ( 0 == type )
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if ( 1 == type )
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if ( 2 == type )
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if ( 3 == type )
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if ( 4 == type )
				{
					int bufLen;
					ret = StreamHelper.Load(stream, out bufLen, bRequareByteOrder);
					if( ret == false) return false;
					StreamHelper.Skip(stream, bufLen);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Stops after targetUid; pair it only with SaveWithoutOptional output.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out targetUid, bRequareByteOrder);
			if( ret == false) return false;
			return true;
		}
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			if( !SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
			{
				var Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
				bool retUserKey = userKey.SaveJSON(Json_userKey);
				if(retUserKey == false) return false;
				Json_root.Add(Json_userKey);
				}
			// Emitted as decimal text, so a value such as 9007199254740993 keeps every digit in
			// the JSON.
			Json_root.Add(new System.Net.Json.JsonStringValue("targetUid", targetUid.ToString()));
			return true;
		}
	}
	/// <summary>
	/// This is the reply to SendTallToObnenixFriend_Req. Wire order is seqKey, errorCode, userKey,
	/// sendTallInfo, then the one-byte parameter count.
	/// </summary>
	public class SendTallToObnenixFriend_Res : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		// =====================================================================
		public static uint msgid_ = 1266250114U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SendTallToObnenixFriend_Res";
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.CALVOBEX.CasinoStar.ObnenixFriendSendTallInfo sendTallInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.ObnenixFriendSendTallInfo();
		public SendTallToObnenixFriend_Res()
		{
			Init();
		}
		/// <summary>
		/// errorCode starts at 408 here but becomes 0 after Clear. sendTallInfo keeps its
		/// initializer state until Clear empties it.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			sendTallInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new SendTallToObnenixFriend_Res();
		}
		/// <summary>
		/// 8 bytes for seqKey and errorCode, plus 1 for the count byte, plus the sizes reported by
		/// userKey and sendTallInfo.
		/// </summary>
		public int GetLength()
		{
			int packetLength = 0;
			packetLength += 4;   // seqKey
			packetLength += 4;   // errorCode
			packetLength += userKey.GetLength();   // userKey
			packetLength += sendTallInfo.GetLength();   // sendTallInfo
			packetLength += 1;  // flag
			return packetLength;
		}
		/// <summary>
		/// A false result from userKey or sendTallInfo ends the write early, and the count byte is
		/// then never written.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			ret = sendTallInfo.Save(stream);
			if( ret == false) return false;
			byte optionalParamNum = 0;
			StreamHelper.Save(stream, optionalParamNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			ret = sendTallInfo.Save(stream);
			if( ret == false) return false;
			return true;
		}
		/// <summary>
		/// Reads seqKey, errorCode, userKey and sendTallInfo in Save's order before the count byte,
		/// then skips optional parameters as the other messages do.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = sendTallInfo.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			byte optionalParamNum;
			ret = StreamHelper.Load(stream, out optionalParamNum, bRequareByteOrder);
			if( ret == false) return false;
			// Each header's low three bits select a skip of 1, 2, 4 or 8 bytes; type 4 reads a
			// length int first and skips that many bytes.
			for(uint i=0; i < optionalParamNum; ++i)
			{
				ushort paramHeader;
				ret = StreamHelper.Load(stream, out paramHeader, bRequareByteOrder);
				if( ret == false) return false;
				ushort type = (ushort)(paramHeader&0x0007);
				if ( 0 == type )
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if ( 1 == type )
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if ( 2 == type )
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if ( 3 == type )
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if ( 4 == type )
				{
					int bufLen;
					ret = StreamHelper.Load(stream, out bufLen, bRequareByteOrder);
					if( ret == false) return false;
					StreamHelper.Skip(stream, bufLen);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads only through sendTallInfo and leaves any count byte in the stream.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = sendTallInfo.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			return true;
		}
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			if( !SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
			Json_root.Add(new System.Net.Json.JsonNumericValue("errorCode", (long)errorCode));
			{
				var Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
				bool retUserKey = userKey.SaveJSON(Json_userKey);
				if(retUserKey == false) return false;
				Json_root.Add(Json_userKey);
				}
				{
				// sendTallInfo becomes a nested object named "sendTallInfo". A failure there makes
				// ToString return "{}".
				var Json_sendTallInfo = new System.Net.Json.JsonObjectCollection("sendTallInfo");
				bool retSendTallInfo = sendTallInfo.SaveJSON(Json_sendTallInfo);
				if(retSendTallInfo == false) return false;
				Json_root.Add(Json_sendTallInfo);
				}
			return true;
		}
	}
	/// <summary>
	/// Request holding a sequence key, a userKey and a variable-length area string. Its wire order
	/// is seqKey, userKey, area, then the parameter count byte.
	/// </summary>
	public class SetGostopUserArea_Req : IDarMsg
	{
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }
		// =====================================================================
		public static uint msgid_ = 1036688322U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::SetGostopUserArea_Req";
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string area;
		public SetGostopUserArea_Req()
		{
			Init();
		}
		public void Init()
		{
			seqKey = 0;
			// Starting area at "" means a fresh instance hands GetLength and Save a string rather
			// than null.
			area = "";
		}
		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			area = "";
		}
		public IDarMsg NewInstance()
		{
			return new SetGostopUserArea_Req();
		}
		/// <summary>
		/// For the string, the size is a 4-byte length prefix plus its encoded byte count. For
		/// example, area "" adds 4 + 0 and the count byte adds 1, giving 9 bytes plus userKey's
		/// size.
		/// </summary>
		public int GetLength()
		{
			int packetLength = 0;
			packetLength += 4;   // seqKey
			packetLength += userKey.GetLength();   // userKey
			packetLength += 4;   // area.Length
			// Counts bytes under StreamHelper.defaultEncoder_, not characters, so the result
			// depends on that encoder and can exceed area.Length.
			packetLength += StreamHelper.defaultEncoder_.GetByteCount(area);
			packetLength += 1;  // flag
			return packetLength;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			// GetLength budgets this write as a 4-byte prefix plus defaultEncoder_ bytes. Any
			// change to how StreamHelper writes strings must be mirrored there, or the predicted
			// length will drift.
			StreamHelper.Save(stream, area);
			byte optionalParamNum = 0;
			StreamHelper.Save(stream, optionalParamNum);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			bool ret;
			ret = userKey.Save(stream);
			if( ret == false) return false;
			StreamHelper.Save(stream, area);
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			// Replaces area with the string read from the stream. A failure here returns false
			// before the count byte is read.
			ret = StreamHelper.Load(stream, out area, bRequareByteOrder);
			if( ret == false) return false;
			byte optionalParamNum;
			ret = StreamHelper.Load(stream, out optionalParamNum, bRequareByteOrder);
			if( ret == false) return false;
			// Skips optional parameters by header type as in the other messages, so extra data
			// after area does not cause a failure.
			for(uint i=0; i < optionalParamNum; ++i)
			{
				ushort paramHeader;
				ret = StreamHelper.Load(stream, out paramHeader, bRequareByteOrder);
				if( ret == false) return false;
				ushort type = (ushort)(paramHeader&0x0007);
				if ( 0 == type )
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				else if ( 1 == type )
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				else if ( 2 == type )
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				else if ( 3 == type )
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				else if ( 4 == type )
				{
					int bufLen;
					ret = StreamHelper.Load(stream, out bufLen, bRequareByteOrder);
					if( ret == false) return false;
					StreamHelper.Skip(stream, bufLen);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads through area only; use it with SaveWithoutOptional output.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret;
			ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if( ret == false) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if( ret == false) return false;
			ret = StreamHelper.Load(stream, out area, bRequareByteOrder);
			if( ret == false) return false;
			return true;
		}
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			if( !SaveJSON(Json_root) )
				return "{}";
			return Json_root.ToString();
		}
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			Json_root.Add(new System.Net.Json.JsonNumericValue("seqKey", (long)seqKey));
			{
				var Json_userKey = new System.Net.Json.JsonObjectCollection("userKey");
				bool retUserKey = userKey.SaveJSON(Json_userKey);
				if(retUserKey == false) return false;
				Json_root.Add(Json_userKey);
				}
			// area is emitted as a JSON string value as-is. Unlike the 64-bit fields, no
			// conversion is needed.
			Json_root.Add(new System.Net.Json.JsonStringValue("area", area));
			return true;
		}
	}
}
