/*
 * Converts five casino messages to and from a binary stream and renders them as JSON, each class
 * implementing IDarMsg in the same way. Save writes the fixed fields in declaration order, using
 * StreamHelper for plain values and each nested object's own Save. It then writes a one-byte count
 * followed by that many tagged optional fields. Load reads the same order, then walks the count,
 * keeping a known tag and skipping any other by the size class in its low three bits. The
 * WithoutOptional pair omits the count byte entirely, so a stream must be read by the counterpart
 * of the method that wrote it; GetLength predicts what Save writes.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Xml.Serialization;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	/// <summary>
	/// メッセージ：GetUserTutorialPrizeInfo_Res
	/// </summary>
	public class GetUserTutorialPrizeInfo_Res: IDarMsg
	{
		/// <summary>
		/// Save writes this first and Load reads it first, so its place at the head of the stream
		/// must stay fixed for both sides to agree.
		/// </summary>
		public UInt32 seqKey;
		public UInt32 errorCode;
		/// <summary>
		/// Static and shared by every instance; GetMessageId returns it, so a message's identity
		/// never depends on its field values.
		/// </summary>
		public static UInt32 msgid_ = 3630154304;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetUserTutorialPrizeInfo_Res";
		#region IDarMsg メンバ

		/// <summary>
		/// メッセージ識別子を返す。
		/// </summary>
		/// <returns></returns>
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		/// <summary>
		/// メッセージ名を返す。
		/// </summary>
		/// <returns></returns>
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion

		#region フィールド
		/// <summary>
		/// The nested objects are created by field initializers rather than in Init, so Init leaves
		/// them as they are and only Clear empties them through their own Clear.
		/// </summary>
		public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
		public Telsavex.Quatano.CALVOBEX.CasinoStar.UserTutorialInfo userTutorialInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.UserTutorialInfo();
		public Telsavex.Quatano.CALVOBEX.CasinoStar.TutorialPrizeInfo tutorialPrizeInfo = new Telsavex.Quatano.CALVOBEX.CasinoStar.TutorialPrizeInfo();
		#endregion

		public GetUserTutorialPrizeInfo_Res()
		{
			Init();
		}
		
		#region IDarMsg メンバ

		public void Init()
		{
			this.seqKey = 0;
			// Init gives a new response errorCode 408, while Clear below sets 0, so a freshly
			// built response and a cleared one differ in this field.
			this.errorCode = 408;// リクエストが時間内に終らなかった
		}

		public void Clear()
		{
			this.seqKey = 0;
			this.errorCode = 0;
			this.userKey.Clear();
			this.userTutorialInfo.Clear();
			this.tutorialPrizeInfo.Clear();
		}
		#endregion

		#region IDarMsg メンバ

		public IDarMsg NewInstance()
		{
			return new GetUserTutorialPrizeInfo_Res();
		}

		/// <summary>
		/// Sums 4 for seqKey, 4 for errorCode, each nested object's own length, and 1 for the
		/// option count byte; this matches Save and is one byte more than SaveWithoutOptional
		/// writes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			length += 4;
			length += this.userKey.GetLength();
			length += this.userTutorialInfo.GetLength();
			length += this.tutorialPrizeInfo.GetLength();
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			StreamHelper.Save(stream,this.errorCode);
			
			// Stops at the first nested Save that fails, leaving whatever was already written in
			// the stream.
			if (this.userKey.Save(stream) == false)
				return false;
			if (this.userTutorialInfo.Save(stream) == false)
				return false;
			if (this.tutorialPrizeInfo.Save(stream) == false)
				return false;
			// A zero count tells Load that no optional fields follow; this response writes none.
			byte arg_count;
			arg_count = (byte)0;
			StreamHelper.Save(stream,arg_count);
			return true;
		}

		/// <summary>
		/// Same layout as Save minus the trailing count byte; Load on this output would take the
		/// next byte in the stream as the count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			StreamHelper.Save(stream,this.errorCode);
			
			if (this.userKey.Save(stream) == false)
				return false;
			if (this.userTutorialInfo.Save(stream) == false)
				return false;
			if (this.tutorialPrizeInfo.Save(stream) == false)
				return false;
			return true;
		}	

		/// <summary>
		/// Reads in exactly the order Save writes; any failed read returns false with the object
		/// partly filled.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.errorCode, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			if (this.userTutorialInfo.Load(stream, bRequareByteOrder) == false)
				return false;
			if (this.tutorialPrizeInfo.Load(stream, bRequareByteOrder) == false)
				return false;
			byte optionCount;
			if (StreamHelper.Load(stream,out optionCount, bRequareByteOrder) == false)
				return false;

			// optionCount is a byte, so there are at most 255 options; this class keeps none of
			// them and skips each.
			for (uint i = 0; i < optionCount; i++)
			{
				ushort tag;
				if (StreamHelper.Load(stream,out tag, bRequareByteOrder) == false)
					return false;
				// The low three bits give the payload size: 0, 1, 2 and 3 skip 1, 2, 4 and 8
				// bytes, 4 reads an int length and skips that many, and 5 to 7 consume nothing
				// past the tag.
				ushort tag_channel = (ushort)(tag & 7);
				
				if (tag_channel == 0)
					StreamHelper.Skip(stream,1);
				else if (tag_channel == 1)
					StreamHelper.Skip(stream,2);
				else if (tag_channel == 2)
					StreamHelper.Skip(stream,4);
				else if (tag_channel == 3)
					StreamHelper.Skip(stream,8);
				else if (tag_channel == 4)
				{
					int length;
					if (StreamHelper.Load(stream,out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream,length);
				}			
			}
			return true;
		}
			

		/// <summary>
		/// Pairs with SaveWithoutOptional and stops before any count byte, so the stream is left
		/// right after tutorialPrizeInfo.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.errorCode, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			if (this.userTutorialInfo.Load(stream, bRequareByteOrder) == false)
				return false;
			if (this.tutorialPrizeInfo.Load(stream, bRequareByteOrder) == false)
				return false;
			return true;
		}
			

		#endregion

		#region IDarMsg メンバ

		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			// If any nested SaveJSON fails, the partly filled collection is dropped and the result
			// is {}.
			if (SaveJSON(json_root) == false)
				return "{}";
			return json_root.ToString();
		}

		#endregion

		#region IDarMsg メンバ

		/// <summary>
		/// Adds entries in the binary field order; a nested failure returns false after the earlier
		/// entries are already in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));
			{
				JsonObjectCollection Json = new JsonObjectCollection("userKey");
				if (this.userKey.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			{
				JsonObjectCollection Json = new JsonObjectCollection("userTutorialInfo");
				if (this.userTutorialInfo.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			{
				JsonObjectCollection Json = new JsonObjectCollection("tutorialPrizeInfo");
				if (this.tutorialPrizeInfo.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			return true;
		}

		#endregion
	}
	/// <summary>
	/// メッセージ：GiveGiftToUser_Dlv
	/// </summary>
	public class GiveGiftToUser_Dlv: IDarMsg
	{
		/// <summary>
		/// GetLength counts this as 4 bytes plus the encoder's byte count for the string.
		/// </summary>
		public string requestKey;
		/// <summary>
		/// Sent as a 4-byte int; Load casts the int straight back, so a value the enum does not
		/// name is kept as is.
		/// </summary>
		public Telsavex.Quatano.CALVOBEX.CasinoStar.GiveGiftType.Type type;
		/// <summary>
		/// Not part of the fixed layout: Save always sends it as the single optional field, and
		/// neither SaveWithoutOptional nor LoadWithoutOptional touches it.
		/// </summary>
		public string data;
		public static UInt32 msgid_ = 4138037793;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GiveGiftToUser_Dlv";
		#region IDarMsg メンバ

		/// <summary>
		/// メッセージ識別子を返す。
		/// </summary>
		/// <returns></returns>
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		/// <summary>
		/// メッセージ名を返す。
		/// </summary>
		/// <returns></returns>
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion

		#region フィールド
		public Odin.UserManager.UserId userId = new Odin.UserManager.UserId();
		public Odin.UserManager.UserIdList receiverUserIdList = new Odin.UserManager.UserIdList();
		#endregion

		public GiveGiftToUser_Dlv()
		{
			Init();
		}
		
		#region IDarMsg メンバ

		/// <summary>
		/// Resets only the plain fields; userId and receiverUserIdList keep their contents, whereas
		/// Clear also empties them.
		/// </summary>
		public void Init()
		{
			this.requestKey = "";
			this.type = 0;
			this.data = "";
		}

		public void Clear()
		{
			this.userId.Clear();
			this.requestKey = "";
			this.type = 0;
			this.receiverUserIdList.Clear();
			this.data = "";
		}
		#endregion

		#region IDarMsg メンバ

		public IDarMsg NewInstance()
		{
			return new GiveGiftToUser_Dlv();
		}

		/// <summary>
		/// Worked example: if the encoder gives 5 bytes for requestKey and 3 for data, the total is
		/// userId + 4 + 5 + 4 (type) + list + 1 (count) + 2 (tag) + 4 (data_length) + 4 + 3, byte
		/// for byte what Save writes.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += this.userId.GetLength();
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(this.requestKey);
			length += 4;
			length += this.receiverUserIdList.GetLength();
			length++;
			length += 2;
			length += 4;//data_length
			// The 4 bytes counted ahead of data's encoded bytes, the same 4 that data_length adds
			// on top of the byte count.
			length += 4;//data_size_of_internal
			length += StreamHelper.defaultEncoder_.GetByteCount(this.data);
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			
			if (this.userId.Save(stream) == false)
				return false;
			StreamHelper.Save(stream,this.requestKey);
			// The enum goes on the wire as its int value, four bytes by GetLength's count.
			int intofenum_type;
			intofenum_type = (int)this.type;
			StreamHelper.Save(stream,intofenum_type);
			
			if (this.receiverUserIdList.Save(stream) == false)
				return false;
			byte arg_count;
			// The count is 1 because data is sent on every Save, even when it is empty.
			arg_count = (byte)1;
			StreamHelper.Save(stream,arg_count);
			// 0x7EB4 shifted right by 3 gives 4054, the id Load matches, and its low three bits
			// are 4, the length-prefixed size class, so a reader that does not know the id can
			// still skip it.
			ushort tag_data = 0x7EB4;
			StreamHelper.Save(stream,tag_data);

			// The length covers data's encoded bytes plus 4, the whole string write that follows;
			// with 3 encoded bytes it is 7, which is what a channel-4 skip passes over.
			uint data_length = (uint)(StreamHelper.defaultEncoder_.GetByteCount(this.data) + 4);
			StreamHelper.Save(stream,data_length);
			StreamHelper.Save(stream,this.data);

			return true;
		}

		/// <summary>
		/// Drops the count, tag and data altogether, so data is not carried in this form.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			
			if (this.userId.Save(stream) == false)
				return false;
			StreamHelper.Save(stream,this.requestKey);
			int intofenum_type;
			intofenum_type = (int)this.type;
			StreamHelper.Save(stream,intofenum_type);
			
			if (this.receiverUserIdList.Save(stream) == false)
				return false;
			return true;
		}	

		/// <summary>
		/// Reads the fixed fields in Save's order, then scans the options, taking data from tag id
		/// 4054 and skipping every other tag by its size class.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (this.userId.Load(stream, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.requestKey, bRequareByteOrder) == false)
				return false;
			int intofenum_type;
			if (StreamHelper.Load(stream,out intofenum_type, bRequareByteOrder) == false)
				return false;
			this.type = (Telsavex.Quatano.CALVOBEX.CasinoStar.GiveGiftType.Type)intofenum_type;
			if (this.receiverUserIdList.Load(stream, bRequareByteOrder) == false)
				return false;
			byte optionCount;
			if (StreamHelper.Load(stream,out optionCount, bRequareByteOrder) == false)
				return false;

			for (uint i = 0; i < optionCount; i++)
			{
				ushort tag;
				if (StreamHelper.Load(stream,out tag, bRequareByteOrder) == false)
					return false;
				// A ushort shifted right by 3 leaves the upper 13 bits as the field id; the low 3
				// bits are the size class used to skip unknown ids.
				ushort tag_id = (ushort)(tag >> 3);
				ushort tag_channel = (ushort)(tag & 7);
				
				switch (tag_id)
				{
					// The length prefix is read only to move past it; the string is then read
					// directly. If id 4054 appears twice, the later value wins.
					case 4054:
					{
						uint data_length;
						if (StreamHelper.Load(stream,out data_length, bRequareByteOrder) == false)
						{
							return false;
						}
						if (StreamHelper.Load(stream,out this.data, bRequareByteOrder) == false)
						{
							return false;
						}
					}
					break;
				default:
				{
				// Same skipping rules as for a class that knows no tags: 1, 2, 4 or 8 bytes, or an
				// int length then that many bytes.
				if (tag_channel == 0)
					StreamHelper.Skip(stream,1);
				else if (tag_channel == 1)
					StreamHelper.Skip(stream,2);
				else if (tag_channel == 2)
					StreamHelper.Skip(stream,4);
				else if (tag_channel == 3)
					StreamHelper.Skip(stream,8);
				else if (tag_channel == 4)
				{
					int length;
					if (StreamHelper.Load(stream,out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream,length);
				}			
				}
				break;
				}
			}
			return true;
		}
			

		/// <summary>
		/// Leaves data unchanged, because the optional section is neither read nor expected in this
		/// form.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (this.userId.Load(stream, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.requestKey, bRequareByteOrder) == false)
				return false;
			int intofenum_type;
			if (StreamHelper.Load(stream,out intofenum_type, bRequareByteOrder) == false)
				return false;
			this.type = (Telsavex.Quatano.CALVOBEX.CasinoStar.GiveGiftType.Type)intofenum_type;
			if (this.receiverUserIdList.Load(stream, bRequareByteOrder) == false)
				return false;
			return true;
		}
			

		#endregion

		#region IDarMsg メンバ

		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false)
				return "{}";
			return json_root.ToString();
		}

		#endregion

		#region IDarMsg メンバ

		/// <summary>
		/// type is emitted as its int value, and data is included here even though it is optional
		/// on the wire.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection Json = new JsonObjectCollection("userId");
				if (this.userId.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			Json_root.Add(new JsonStringValue("requestKey", this.requestKey));
			Json_root.Add(new JsonNumericValue("type", (int)this.type));/* enum */;
			{
				JsonObjectCollection Json = new JsonObjectCollection("receiverUserIdList");
				if (this.receiverUserIdList.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			Json_root.Add(new JsonStringValue("data", this.data));
			return true;
		}

		#endregion
	}
	/// <summary>
	/// メッセージ：GiveUpTournament_Req
	/// </summary>
	public class GiveUpTournament_Req: IDarMsg
	{
		/// <summary>
		/// Precedes userKey on the wire and is the only plain field in this request.
		/// </summary>
		public UInt32 seqKey;
		public static UInt32 msgid_ = 2330785203;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GiveUpTournament_Req";
		#region IDarMsg メンバ

		/// <summary>
		/// メッセージ識別子を返す。
		/// </summary>
		/// <returns></returns>
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		/// <summary>
		/// メッセージ名を返す。
		/// </summary>
		/// <returns></returns>
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion

		#region フィールド
		public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
		#endregion

		public GiveUpTournament_Req()
		{
			Init();
		}
		
		#region IDarMsg メンバ

		/// <summary>
		/// Leaves userKey untouched; only Clear resets it.
		/// </summary>
		public void Init()
		{
			this.seqKey = 0;
		}

		public void Clear()
		{
			this.seqKey = 0;
			this.userKey.Clear();
		}
		#endregion

		#region IDarMsg メンバ

		public IDarMsg NewInstance()
		{
			return new GiveUpTournament_Req();
		}

		/// <summary>
		/// Example: a userKey of n bytes gives n + 5, that is 4 for seqKey and 1 for the zero count
		/// byte.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			length += this.userKey.GetLength();
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			
			if (this.userKey.Save(stream) == false)
				return false;
			byte arg_count;
			arg_count = (byte)0;
			// Zero options follow, and Load on the other side then reads nothing more.
			StreamHelper.Save(stream,arg_count);
			return true;
		}

		/// <summary>
		/// Writes seqKey and userKey only, one byte shorter than Save.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			
			if (this.userKey.Save(stream) == false)
				return false;
			return true;
		}	

		/// <summary>
		/// Any optional fields a sender adds are skipped by size class, since this request keeps
		/// none.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			byte optionCount;
			if (StreamHelper.Load(stream,out optionCount, bRequareByteOrder) == false)
				return false;

			for (uint i = 0; i < optionCount; i++)
			{
				ushort tag;
				if (StreamHelper.Load(stream,out tag, bRequareByteOrder) == false)
					return false;
				// Only the size class matters here; the id in the upper bits is not checked.
				ushort tag_channel = (ushort)(tag & 7);
				
				if (tag_channel == 0)
					StreamHelper.Skip(stream,1);
				else if (tag_channel == 1)
					StreamHelper.Skip(stream,2);
				else if (tag_channel == 2)
					StreamHelper.Skip(stream,4);
				else if (tag_channel == 3)
					StreamHelper.Skip(stream,8);
				else if (tag_channel == 4)
				{
					int length;
					if (StreamHelper.Load(stream,out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream,length);
				}			
			}
			return true;
		}
			

		/// <summary>
		/// Stops right after userKey without reading a count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			return true;
		}
			

		#endregion

		#region IDarMsg メンバ

		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false)
				return "{}";
			return json_root.ToString();
		}

		#endregion

		#region IDarMsg メンバ

		/// <summary>
		/// A failure in userKey's SaveJSON leaves seqKey already added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			{
				JsonObjectCollection Json = new JsonObjectCollection("userKey");
				if (this.userKey.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			return true;
		}

		#endregion
	}
	/// <summary>
	/// メッセージ：GiveUpTournament_Res
	/// </summary>
	public class GiveUpTournament_Res: IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorCode;
		/// <summary>
		/// 8-byte signed value, written after userKey and before the count byte.
		/// </summary>
		public Int64 giveUpMoney;
		public static UInt32 msgid_ = 1005528548;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GiveUpTournament_Res";
		#region IDarMsg メンバ

		/// <summary>
		/// メッセージ識別子を返す。
		/// </summary>
		/// <returns></returns>
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		/// <summary>
		/// メッセージ名を返す。
		/// </summary>
		/// <returns></returns>
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion

		#region フィールド
		public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
		#endregion

		public GiveUpTournament_Res()
		{
			Init();
		}
		
		#region IDarMsg メンバ

		public void Init()
		{
			this.seqKey = 0;
			// As in the other response, a new instance reports 408 until a real code is set, while
			// Clear sets 0.
			this.errorCode = 408;// リクエストが時間内に終らなかった
			this.giveUpMoney = 0;
		}

		public void Clear()
		{
			this.seqKey = 0;
			this.errorCode = 0;
			this.userKey.Clear();
			this.giveUpMoney = 0;
		}
		#endregion

		#region IDarMsg メンバ

		public IDarMsg NewInstance()
		{
			return new GiveUpTournament_Res();
		}

		/// <summary>
		/// Example: a userKey of n bytes gives 4 + 4 + n + 8 + 1 = n + 17.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			length += 4;
			length += this.userKey.GetLength();
			length += 8;
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			StreamHelper.Save(stream,this.errorCode);
			
			if (this.userKey.Save(stream) == false)
				return false;
			// Must follow userKey to keep the order Load expects.
			StreamHelper.Save(stream,this.giveUpMoney);
			byte arg_count;
			arg_count = (byte)0;
			StreamHelper.Save(stream,arg_count);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			StreamHelper.Save(stream,this.errorCode);
			
			if (this.userKey.Save(stream) == false)
				return false;
			StreamHelper.Save(stream,this.giveUpMoney);
			return true;
		}	

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.errorCode, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			// Read after userKey, mirroring Save; a short stream fails here before the count byte
			// is reached.
			if (StreamHelper.Load(stream,out this.giveUpMoney, bRequareByteOrder) == false)
				return false;
			byte optionCount;
			if (StreamHelper.Load(stream,out optionCount, bRequareByteOrder) == false)
				return false;

			for (uint i = 0; i < optionCount; i++)
			{
				ushort tag;
				if (StreamHelper.Load(stream,out tag, bRequareByteOrder) == false)
					return false;
				ushort tag_channel = (ushort)(tag & 7);
				
				if (tag_channel == 0)
					StreamHelper.Skip(stream,1);
				else if (tag_channel == 1)
					StreamHelper.Skip(stream,2);
				else if (tag_channel == 2)
					StreamHelper.Skip(stream,4);
				else if (tag_channel == 3)
					StreamHelper.Skip(stream,8);
				else if (tag_channel == 4)
				{
					int length;
					if (StreamHelper.Load(stream,out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream,length);
				}			
			}
			return true;
		}
			

		/// <summary>
		/// Pairs with SaveWithoutOptional; the count byte is neither expected nor consumed.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.errorCode, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			if (StreamHelper.Load(stream,out this.giveUpMoney, bRequareByteOrder) == false)
				return false;
			return true;
		}
			

		#endregion

		#region IDarMsg メンバ

		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false)
				return "{}";
			return json_root.ToString();
		}

		#endregion

		#region IDarMsg メンバ

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));
			{
				JsonObjectCollection Json = new JsonObjectCollection("userKey");
				if (this.userKey.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			// Added as a JSON string built by ToString, not as a number like seqKey and errorCode.
			Json_root.Add(new JsonStringValue("giveUpMoney", this.giveUpMoney.ToString()));
			return true;
		}

		#endregion
	}
	/// <summary>
	/// メッセージ：GiveUserFreeOrInsuranceCoin_Req
	/// </summary>
	public class GiveUserFreeOrInsuranceCoin_Req: IDarMsg
	{
		/// <summary>
		/// The only plain field; userKey follows it on the wire.
		/// </summary>
		public UInt32 seqKey;
		public static UInt32 msgid_ = 1847556276;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GiveUserFreeOrInsuranceCoin_Req";
		#region IDarMsg メンバ

		/// <summary>
		/// メッセージ識別子を返す。
		/// </summary>
		/// <returns></returns>
		public UInt32 GetMessageId()
		{
			return msgid_;
		}
		/// <summary>
		/// メッセージ名を返す。
		/// </summary>
		/// <returns></returns>
		public string GetMessageName()
		{
			return msgname_;
		}
		#endregion

		#region フィールド
		public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
		#endregion

		public GiveUserFreeOrInsuranceCoin_Req()
		{
			Init();
		}
		
		#region IDarMsg メンバ

		/// <summary>
		/// Resets seqKey only; userKey keeps its content until Clear.
		/// </summary>
		public void Init()
		{
			this.seqKey = 0;
		}

		public void Clear()
		{
			this.seqKey = 0;
			this.userKey.Clear();
		}
		#endregion

		#region IDarMsg メンバ

		public IDarMsg NewInstance()
		{
			return new GiveUserFreeOrInsuranceCoin_Req();
		}

		/// <summary>
		/// Example: a userKey of n bytes gives n + 5, counting 4 for seqKey and 1 for the count
		/// byte.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 4;
			length += this.userKey.GetLength();
			length++;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			
			if (this.userKey.Save(stream) == false)
				return false;
			byte arg_count;
			arg_count = (byte)0;
			// The zero count closes the message; no optional fields are defined for it.
			StreamHelper.Save(stream,arg_count);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,this.seqKey);
			
			if (this.userKey.Save(stream) == false)
				return false;
			return true;
		}	

		/// <summary>
		/// Same order as Save, then any optional fields are skipped by the size class in each tag's
		/// low three bits.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			byte optionCount;
			if (StreamHelper.Load(stream,out optionCount, bRequareByteOrder) == false)
				return false;

			for (uint i = 0; i < optionCount; i++)
			{
				ushort tag;
				if (StreamHelper.Load(stream,out tag, bRequareByteOrder) == false)
					return false;
				// A channel-4 option reads an int length and skips that many bytes; channels 5 to
				// 7 skip nothing past the tag.
				ushort tag_channel = (ushort)(tag & 7);
				
				if (tag_channel == 0)
					StreamHelper.Skip(stream,1);
				else if (tag_channel == 1)
					StreamHelper.Skip(stream,2);
				else if (tag_channel == 2)
					StreamHelper.Skip(stream,4);
				else if (tag_channel == 3)
					StreamHelper.Skip(stream,8);
				else if (tag_channel == 4)
				{
					int length;
					if (StreamHelper.Load(stream,out length, bRequareByteOrder) == false)
						return false;
					StreamHelper.Skip(stream,length);
				}			
			}
			return true;
		}
			

		/// <summary>
		/// Reads seqKey and userKey only, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (StreamHelper.Load(stream,out this.seqKey, bRequareByteOrder) == false)
				return false;
			if (this.userKey.Load(stream, bRequareByteOrder) == false)
				return false;
			return true;
		}
			

		#endregion

		#region IDarMsg メンバ

		/// <summary>
		/// Returns {} when userKey's SaveJSON fails, otherwise the JSON text of both fields.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json_root = new JsonObjectCollection();
			if (SaveJSON(json_root) == false)
				return "{}";
			return json_root.ToString();
		}

		#endregion

		#region IDarMsg メンバ

		/// <summary>
		/// seqKey is added as a number before the nested userKey collection.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			{
				JsonObjectCollection Json = new JsonObjectCollection("userKey");
				if (this.userKey.SaveJSON(Json) == false)
					return false;
				Json_root.Add(Json);
			}
			return true;
		}

		#endregion
	}
}
