/*
 * Defines five IDarMsg message classes that serialize themselves to and from binary streams and
 * JSON: a daily-bonus result, a gift-list request and its response, and a single-gift request and
 * its response. Every class writes its fields in one fixed order, using StreamHelper for scalars
 * and strings and each nested object's own Save, Load, GetLength and SaveJSON. Save ends with a
 * one-byte option count that is set to zero. Load reads the same order and then skips whatever
 * option entries follow. The WithoutOptional pair leaves out that trailing byte, so data written
 * by one pair must be read back by the same pair. GetLength predicts the byte count of Save, and
 * ToString renders the tree that SaveJSON builds.
 */
using System;
using System.IO;
using System.Net.Json;
using System.Collections.Generic;
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
	  /// <summary>
	/// デイリーボーナスを受け取る(opcode:0x5863f0f7)
	///
	/// pinballResultPointとclientResultSecreatBoxの２つはクライアントに表示するための値で整形されており、その２種類では機能やサーバ保作ロジックに影響を及ぼすことはありません。
	/// </summary>

	public class AcceptDailyBonusPrize_Res:IDarMsg
	{
		/// <summary>
		/// Returns the static msgid_, so every instance of the class reports the same identifier.
		/// GetMessageName below does the same with msgname_.
		/// </summary>
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// These are static but not readonly, so assigning either field changes the value that
		/// every instance reports.
		/// </summary>
		public static uint msgid_ = 0x5863f0f7;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptDailyBonusPrize_Res";
		/// <summary>シーケンス管理用キー</summary><volatile>0Basic</volatile>
		public 		uint seqKey;

		/// <summary>エラーコード</summary><volatile>0Basic</volatile>
		public 		uint errorCode;

		/// <summary>ユーザキー</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();

		/// <summary>ピンボールゲームの結果。クライアントに表示するための値で整形されている。</summary><volatile>0Basic</volatile>
		public 		long  pinballResultPoint;

		/// <summary>クライアントに内容を表示するための秘匿ボックスナンバー</summary><volatile>0Basic</volatile>
		public 		int  clientResultSecreatBox;

		/// <summary>
		/// The result field has no summary. It is written last, after clientResultSecreatBox,
		/// through its own Save, Load, GetLength and SaveJSON.
		/// </summary>
		public 		Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptDailyBonusPrizeResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptDailyBonusPrizeResult();

		/// <summary>
		/// The constructor runs Init, so a new response carries errorCode 408 until Load or a
		/// caller overwrites it.
		/// </summary>
		public AcceptDailyBonusPrize_Res()
		{
			Init();
		}

		/// <summary>
		/// Resets only the scalar fields. userKey and result keep what they hold, which for a new
		/// instance is the object created by its field initializer.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			pinballResultPoint = 0;
			clientResultSecreatBox = 0;
		}

		/// <summary>
		/// Differs from Init in two ways: errorCode becomes 0 instead of 408, and the nested
		/// userKey and result are also reset through their own Clear.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			pinballResultPoint = 0;
			clientResultSecreatBox = 0;
			result.Clear();
		}

		/// <summary>
		/// Builds a fresh object through the constructor, so it carries Init's defaults and none of
		/// this instance's values.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new AcceptDailyBonusPrize_Res();
		}

		/// <summary>
		/// Sums the bytes that Save writes: 4 for seqKey, 4 for errorCode, whatever userKey
		/// reports, 8 for the long pinballResultPoint, 4 for the int clientResultSecreatBox,
		/// whatever result reports, and 1 for the option count byte. For example, if userKey and
		/// result each report 8, the total is 4+4+8+8+4+8+1 = 37. SaveWithoutOptional writes one
		/// byte fewer than this.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += 4;
			size += userKey.GetLength();
			size += 8;
			size += 4;
			size += result.GetLength();

			// Option
			size += 1;

			return size;
		}

		/// <summary>
		/// Writes the fields in the exact order that Load reads them, so reordering either method
		/// breaks the other. Returns false as soon as a nested Save fails, and any bytes already
		/// written stay in the stream.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 エラーコード
			StreamHelper.Save(stream, errorCode);

			// 2 ユーザキー
			byte numOutgoingId;

			if (!userKey.Save(stream)) {
				return false;
			}

			// 3 ピンボールゲームの結果。クライアントに表示するための値で整形されている。
			StreamHelper.Save(stream, pinballResultPoint);

			// 4 クライアントに内容を表示するための秘匿ボックスナンバー
			StreamHelper.Save(stream, clientResultSecreatBox);

			// 5 
			if (!result.Save(stream)) {
				return false;
			}

			// Option
		numOutgoingId = 0;
		// The option count is always zero here, so Save never emits option entries. Load still
		// accepts entries from other writers and skips them.
		StreamHelper.Save(stream, numOutgoingId);

			return true;
		}

		/// <summary>
		/// Writes the same field sequence as Save but without the trailing count byte. Its output
		/// must be read with LoadWithoutOptional, because Load would try to read the missing byte.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 エラーコード
			StreamHelper.Save(stream, errorCode);

			// 2 ユーザキー
			if (!userKey.Save(stream)) {
				return false;
			}

			// 3 ピンボールゲームの結果。クライアントに表示するための値で整形されている。
			StreamHelper.Save(stream, pinballResultPoint);

			// 4 クライアントに内容を表示するための秘匿ボックスナンバー
			StreamHelper.Save(stream, clientResultSecreatBox);

			// 5 
			if (!result.Save(stream)) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads each field into this instance in Save's order. A false return therefore leaves the
		/// earlier fields overwritten and the later ones unchanged. bRequareByteOrder is passed
		/// unchanged to every helper and nested Load.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			// Option
			byte numOption;

			uint index;

			ushort keyOption;

			ushort keyType;

			int optionSize;

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 エラーコード
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
				return false;
			}

			// 2 ユーザキー
			if (!userKey.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 3 ピンボールゲームの結果。クライアントに表示するための値で整形されている。
			if (!StreamHelper.Load(stream, out pinballResultPoint, bRequareByteOrder)) {
				return false;
			}

			// 4 クライアントに内容を表示するための秘匿ボックスナンバー
			if (!StreamHelper.Load(stream, out clientResultSecreatBox, bRequareByteOrder)) {
				return false;
			}

			// 5 
			if (!result.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// Option
			numOption = 0;
		
			// After the fixed fields, a one-byte count gives the number of option entries that
			// follow. None of them is stored; each is read past so the stream ends up after the
			// message.
			if (!StreamHelper.Load(stream, out numOption, bRequareByteOrder)) {
			return false;
			}
		
			for (index = 0; index < numOption; index++)
			{
			if (!StreamHelper.Load(stream, out keyOption, bRequareByteOrder)) {
			return false;
			}
				// The low three bits of each 16-bit option key decide how much payload to skip.
				// Types 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes. Type 4 reads a 4-byte int length
				// and then skips that many bytes. For example, key 0x0013 masks to 3 and skips 8
				// bytes. Types 5 to 7 skip nothing after the key.
				keyType = (byte)(keyOption & 0x07);
				if (keyType == 0) {
				StreamHelper.Skip(stream, 1);
				} else if (keyType == 1) {
				StreamHelper.Skip(stream, 2);
				} else if (keyType == 2)  {
				StreamHelper.Skip(stream, 4);
				} else if (keyType == 3)  {
				StreamHelper.Skip(stream, 8);
				} else if (keyType == 4)  {
				if (!StreamHelper.Load(stream, out optionSize, bRequareByteOrder)) {
					return false;
				}
				StreamHelper.Skip(stream, optionSize);
				}
			}

			return true;

		}

		/// <summary>
		/// Counterpart of SaveWithoutOptional. It stops after result and reads no option count,
		/// leaving the stream positioned right after result.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 エラーコード
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
				return false;
			}

			// 2 ユーザキー
			if (!userKey.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 3 ピンボールゲームの結果。クライアントに表示するための値で整形されている。
			if (!StreamHelper.Load(stream, out pinballResultPoint, bRequareByteOrder)) {
				return false;
			}

			// 4 クライアントに内容を表示するための秘匿ボックスナンバー
			if (!StreamHelper.Load(stream, out clientResultSecreatBox, bRequareByteOrder)) {
				return false;
			}

			// 5 
			if (!result.Load(stream, bRequareByteOrder)) {
				return false;
			}

			return true;

		}

		/// <summary>
		/// Builds the JSON through SaveJSON. If any nested SaveJSON fails, it returns "{}" instead
		/// of a partial tree.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection json_root;
			json_root = new JsonObjectCollection();
			if (!SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// Adds one JSON member per field, in binary order. The uint seqKey and errorCode are
		/// widened to long so their full range survives. Each nested object is built in its own
		/// collection and added to the root only after its SaveJSON succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{

			// 0 シーケンス管理用キー
			Json_root.Add(new JsonNumericValue("seqKey",
				 (long)seqKey));

			// 1 エラーコード
			Json_root.Add(new JsonNumericValue("errorCode",
				 (long)errorCode));

			// 2 ユーザキー
			JsonObjectCollection Json_userKey = new JsonObjectCollection("userKey");
			if (!userKey.SaveJSON(Json_userKey)) {
				return false;
			}
			// Next, pinballResultPoint is added as a JSON string holding its decimal text rather
			// than as a number, while clientResultSecreatBox stays numeric. Readers of this JSON
			// see those two fields with different types.
			Json_root.Add(Json_userKey);

			// 3 ピンボールゲームの結果。クライアントに表示するための値で整形されている。
			Json_root.Add(new JsonStringValue("pinballResultPoint",  pinballResultPoint.ToString()));

			// 4 クライアントに内容を表示するための秘匿ボックスナンバー
			Json_root.Add(new JsonNumericValue("clientResultSecreatBox",
				 (long)clientResultSecreatBox));

			// 5 
			JsonObjectCollection Json_result = new JsonObjectCollection("result");
			if (!result.SaveJSON(Json_result)) {
				return false;
			}
			Json_root.Add(Json_result);

			return true;

		}

	}


	  /// <summary>
	/// GDSから全ギフトリストを受け取る(opcode:0xbe769e51)
	///
	/// </summary>

	public class AcceptGiftList_Req:IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 0xbe769e51;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptGiftList_Req";
		/// <summary>シーケンス管理用キー</summary><volatile>0Basic</volatile>
		public 		uint seqKey;

		/// <summary>ユーザキー</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();

		/// <summary>全件リクエスト</summary><volatile>0Basic</volatile>
		public 		List<string>  fullRequestKeyList = new List<string>();

		public AcceptGiftList_Req()
		{
			Init();
		}

		/// <summary>
		/// Empties fullRequestKeyList but leaves userId as it is. Clear below also resets userId.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			fullRequestKeyList.Clear();
		}

		public void Clear()
		{
			seqKey = 0;
			userId.Clear();
			fullRequestKeyList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new AcceptGiftList_Req();
		}

		/// <summary>
		/// Counts 4 for seqKey, userId's length, 4 for the list count, then for each key 4 plus its
		/// byte count under StreamHelper.defaultEncoder_, and finally 1 for the option byte. For
		/// example, with keys "ab" and "xyz" at one byte per character, the total is
		/// 4+userId+4+(4+2)+(4+3)+1 = 22 plus userId's length.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += userId.GetLength();
			size += 4;

			for (int ix = 0; ix < fullRequestKeyList.Count; ix++)
			{
				size += 4;
				size += StreamHelper.defaultEncoder_.GetByteCount(fullRequestKeyList[ix]);
			}

			// Option
			size += 1;

			return size;
		}

		/// <summary>
		/// Writes the list Count as an int prefix and then each key through StreamHelper. Load's
		/// loop relies on that prefix matching the number of strings that follow.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 ユーザキー
			byte numOutgoingId;

			if (!userId.Save(stream)) {
				return false;
			}

			// 2 全件リクエスト
			StreamHelper.Save(stream, fullRequestKeyList.Count);
			for (int ix = 0; ix < fullRequestKeyList.Count; ix++)
			{
			StreamHelper.Save(stream, fullRequestKeyList[ix]);
			}

			// Option
		numOutgoingId = 0;
		StreamHelper.Save(stream, numOutgoingId);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 ユーザキー
			if (!userId.Save(stream)) {
				return false;
			}

			// 2 全件リクエスト
			StreamHelper.Save(stream, fullRequestKeyList.Count);
			for (int ix = 0; ix < fullRequestKeyList.Count; ix++)
			{
			StreamHelper.Save(stream, fullRequestKeyList[ix]);
			}

			return true;
		}

		/// <summary>
		/// Adds the keys it reads to fullRequestKeyList without emptying the list first. To read
		/// into a reused instance, call Clear or Init beforehand, or the old keys stay in front of
		/// the new ones.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
		int length0;
		int length1;

		string value1;

			// Option
			byte numOption;

			uint index;

			ushort keyOption;

			ushort keyType;

			int optionSize;

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 ユーザキー
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 2 全件リクエスト
			if (!StreamHelper.Load(stream, out length0, bRequareByteOrder)) {
				return false;
			}
			// Runs length0 times, taking the count from the stream. A count of zero or below reads
			// no strings.
			for (length1 = 0; length1 < length0; length1++)
			{
			// value1 is reset before each read, and Add happens only after a successful read. A
			// failed read therefore leaves the list holding only the keys read before it.
			value1 = "";
			if (!StreamHelper.Load(stream, out value1, bRequareByteOrder)) {
				return false;
			}
			fullRequestKeyList.Add(value1);
			}

			// Option
			numOption = 0;
		
			if (!StreamHelper.Load(stream, out numOption, bRequareByteOrder)) {
			return false;
			}
		
			for (index = 0; index < numOption; index++)
			{
			if (!StreamHelper.Load(stream, out keyOption, bRequareByteOrder)) {
			return false;
			}
				// Skips options by key type exactly as in the daily-bonus response.
				keyType = (byte)(keyOption & 0x07);
				if (keyType == 0) {
				StreamHelper.Skip(stream, 1);
				} else if (keyType == 1) {
				StreamHelper.Skip(stream, 2);
				} else if (keyType == 2)  {
				StreamHelper.Skip(stream, 4);
				} else if (keyType == 3)  {
				StreamHelper.Skip(stream, 8);
				} else if (keyType == 4)  {
				if (!StreamHelper.Load(stream, out optionSize, bRequareByteOrder)) {
					return false;
				}
				StreamHelper.Skip(stream, optionSize);
				}
			}

			return true;

		}

		/// <summary>
		/// Like Load, this adds keys to the existing list, so the same Clear-first rule applies to
		/// reused instances.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
		int length0;
		int length1;

		string value1;

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 ユーザキー
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 2 全件リクエスト
			if (!StreamHelper.Load(stream, out length0, bRequareByteOrder)) {
				return false;
			}
			for (length1 = 0; length1 < length0; length1++)
			{
			value1 = "";
			if (!StreamHelper.Load(stream, out value1, bRequareByteOrder)) {
				return false;
			}
			fullRequestKeyList.Add(value1);
			}

			return true;

		}

		public override string ToString()
		{
			JsonObjectCollection json_root;
			json_root = new JsonObjectCollection();
			if (!SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// The list is written as a JSON array named fullRequestKeyList, and each element is a
		/// string value carrying that same name. An empty list still produces an empty array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{

			// 0 シーケンス管理用キー
			Json_root.Add(new JsonNumericValue("seqKey",
				 (long)seqKey));

			// 1 ユーザキー
			JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(Json_userId)) {
				return false;
			}
			Json_root.Add(Json_userId);

			// 2 全件リクエスト
			JsonArrayCollection Json_fullRequestKeyList = new JsonArrayCollection("fullRequestKeyList");
			for (int ix = 0; ix < fullRequestKeyList.Count; ix++)
			{
			Json_fullRequestKeyList.Add(new JsonStringValue("fullRequestKeyList",
			fullRequestKeyList[ix]));
			}
			Json_root.Add(Json_fullRequestKeyList);

			return true;

		}

	}


	  /// <summary>
	/// ギフトを受け取る(opcode:0x5507b27f)
	///
	/// 
	/// </summary>

	public class AcceptGiftList_Res:IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 0x5507b27f;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptGiftList_Res";
		/// <summary>シーケンス管理用キー</summary><volatile>0Basic</volatile>
		public 		uint seqKey;

		/// <summary>エラーコード</summary><volatile>0Basic</volatile>
		public 		uint errorCode;

		/// <summary>ユーザID</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();

		/// <summary>受け取りの結果</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptGiftResultList resultList = new Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptGiftResultList();

		public AcceptGiftList_Res()
		{
			Init();
		}

		/// <summary>
		/// Sets seqKey to 0 and errorCode to 408. userId and resultList stay as their field
		/// initializers created them.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
		}

		/// <summary>
		/// Unlike Init, this sets errorCode to 0 and also resets userId and resultList through
		/// their own Clear.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userId.Clear();
			resultList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new AcceptGiftList_Res();
		}

		/// <summary>
		/// Adds 4 for seqKey, 4 for errorCode, userId's length, whatever resultList.GetLength
		/// reports, and 1 for the option count byte.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += 4;
			size += userId.GetLength();
			size += resultList.GetLength();

			// Option
			size += 1;

			return size;
		}

		/// <summary>
		/// resultList is written whole by its own Save, directly after userId. Its layout is
		/// therefore set by that type, not here.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 エラーコード
			StreamHelper.Save(stream, errorCode);

			// 2 ユーザID
			byte numOutgoingId;

			if (!userId.Save(stream)) {
				return false;
			}

			// 3 受け取りの結果
			if (!resultList.Save(stream)) {
				return false;
			}

			// Option
		numOutgoingId = 0;
		StreamHelper.Save(stream, numOutgoingId);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 エラーコード
			StreamHelper.Save(stream, errorCode);

			// 2 ユーザID
			if (!userId.Save(stream)) {
				return false;
			}

			// 3 受け取りの結果
			if (!resultList.Save(stream)) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads in Save's order, with resultList filled by its own Load, and then skips any option
		/// entries by key type as the other Load methods do.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			// Option
			byte numOption;

			uint index;

			ushort keyOption;

			ushort keyType;

			int optionSize;

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 エラーコード
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
				return false;
			}

			// 2 ユーザID
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 3 受け取りの結果
			if (!resultList.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// Option
			numOption = 0;
		
			if (!StreamHelper.Load(stream, out numOption, bRequareByteOrder)) {
			return false;
			}
		
			for (index = 0; index < numOption; index++)
			{
			if (!StreamHelper.Load(stream, out keyOption, bRequareByteOrder)) {
			return false;
			}
				keyType = (byte)(keyOption & 0x07);
				if (keyType == 0) {
				StreamHelper.Skip(stream, 1);
				} else if (keyType == 1) {
				StreamHelper.Skip(stream, 2);
				} else if (keyType == 2)  {
				StreamHelper.Skip(stream, 4);
				} else if (keyType == 3)  {
				StreamHelper.Skip(stream, 8);
				} else if (keyType == 4)  {
				if (!StreamHelper.Load(stream, out optionSize, bRequareByteOrder)) {
					return false;
				}
				StreamHelper.Skip(stream, optionSize);
				}
			}

			return true;

		}

		/// <summary>
		/// Stops after resultList with no option count, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 エラーコード
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
				return false;
			}

			// 2 ユーザID
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 3 受け取りの結果
			if (!resultList.Load(stream, bRequareByteOrder)) {
				return false;
			}

			return true;

		}

		public override string ToString()
		{
			JsonObjectCollection json_root;
			json_root = new JsonObjectCollection();
			if (!SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// Nests userId and resultList as JSON objects named after their fields. A failure in
		/// either makes ToString return "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{

			// 0 シーケンス管理用キー
			Json_root.Add(new JsonNumericValue("seqKey",
				 (long)seqKey));

			// 1 エラーコード
			Json_root.Add(new JsonNumericValue("errorCode",
				 (long)errorCode));

			// 2 ユーザID
			JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(Json_userId)) {
				return false;
			}
			Json_root.Add(Json_userId);

			// 3 受け取りの結果
			JsonObjectCollection Json_resultList = new JsonObjectCollection("resultList");
			if (!resultList.SaveJSON(Json_resultList)) {
				return false;
			}
			Json_root.Add(Json_resultList);

			return true;

		}

	}


	  /// <summary>
	/// ギフトを受け取る(opcode:0xb4712ae2)
	///
	/// 
	/// </summary>

	public class AcceptGift_Req:IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 0xb4712ae2;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptGift_Req";
		/// <summary>シーケンス管理用キー</summary><volatile>0Basic</volatile>
		public 		uint seqKey;

		/// <summary>ユーザID</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();

		/// <summary>ギフト受け取りの結果</summary><volatile>0Basic</volatile>
		public 		string  fullRequestKey;

		public AcceptGift_Req()
		{
			Init();
		}

		/// <summary>
		/// fullRequestKey starts as an empty string, so a new request serializes as a zero-length
		/// string.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			fullRequestKey = "";
		}

		public void Clear()
		{
			seqKey = 0;
			userId.Clear();
			fullRequestKey = "";
		}

		public IDarMsg NewInstance()
		{
			return new AcceptGift_Req();
		}

		/// <summary>
		/// The string field counts 4 plus its encoded byte count. For example, a key that encodes
		/// to 10 bytes gives 4+userId+4+10+1 = 19 plus userId's length.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += userId.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(fullRequestKey);

			// Option
			size += 1;

			return size;
		}

		/// <summary>
		/// Writes seqKey, then userId, then fullRequestKey, then the zero option count. Load
		/// expects exactly this order.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 ユーザID
			byte numOutgoingId;

			if (!userId.Save(stream)) {
				return false;
			}

			// 2 ギフト受け取りの結果
			StreamHelper.Save(stream, fullRequestKey);

			// Option
		numOutgoingId = 0;
		StreamHelper.Save(stream, numOutgoingId);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 ユーザID
			if (!userId.Save(stream)) {
				return false;
			}

			// 2 ギフト受け取りの結果
			StreamHelper.Save(stream, fullRequestKey);

			return true;
		}

		/// <summary>
		/// Replaces fullRequestKey with the string read from the stream and then skips any option
		/// entries.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			// Option
			byte numOption;

			uint index;

			ushort keyOption;

			ushort keyType;

			int optionSize;

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 ユーザID
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 2 ギフト受け取りの結果
			if (!StreamHelper.Load(stream, out fullRequestKey, bRequareByteOrder)) {
				return false;
			}

			// Option
			numOption = 0;
		
			if (!StreamHelper.Load(stream, out numOption, bRequareByteOrder)) {
			return false;
			}
		
			for (index = 0; index < numOption; index++)
			{
			if (!StreamHelper.Load(stream, out keyOption, bRequareByteOrder)) {
			return false;
			}
				keyType = (byte)(keyOption & 0x07);
				if (keyType == 0) {
				StreamHelper.Skip(stream, 1);
				} else if (keyType == 1) {
				StreamHelper.Skip(stream, 2);
				} else if (keyType == 2)  {
				StreamHelper.Skip(stream, 4);
				} else if (keyType == 3)  {
				StreamHelper.Skip(stream, 8);
				} else if (keyType == 4)  {
				if (!StreamHelper.Load(stream, out optionSize, bRequareByteOrder)) {
					return false;
				}
				StreamHelper.Skip(stream, optionSize);
				}
			}

			return true;

		}

		/// <summary>
		/// Reads the same three fields without the option count, pairing with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 ユーザID
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 2 ギフト受け取りの結果
			if (!StreamHelper.Load(stream, out fullRequestKey, bRequareByteOrder)) {
				return false;
			}

			return true;

		}

		public override string ToString()
		{
			JsonObjectCollection json_root;
			json_root = new JsonObjectCollection();
			if (!SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// fullRequestKey goes out as a plain JSON string next to the nested userId object.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{

			// 0 シーケンス管理用キー
			Json_root.Add(new JsonNumericValue("seqKey",
				 (long)seqKey));

			// 1 ユーザID
			JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(Json_userId)) {
				return false;
			}
			Json_root.Add(Json_userId);

			// 2 ギフト受け取りの結果
			Json_root.Add(new JsonStringValue("fullRequestKey", fullRequestKey));

			return true;

		}

	}


	  /// <summary>
	/// ギフトを受け取る(opcode:0xbd9773b5)
	///
	/// 
	/// </summary>

	public class AcceptGift_Res:IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 0xbd9773b5;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcceptGift_Res";
		/// <summary>シーケンス管理用キー</summary><volatile>0Basic</volatile>
		public 		uint seqKey;

		/// <summary>エラーコード</summary><volatile>0Basic</volatile>
		public 		uint errorCode;

		/// <summary>ユーザID</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();

		/// <summary>ギフトのリクエストキー</summary><volatile>0Basic</volatile>
		public 		string  fullRequestKey;

		/// <summary>ギフト受け取りの結果</summary><volatile>0Basic</volatile>
		public 		Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptGiftResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.AcceptGiftResult();

		public AcceptGift_Res()
		{
			Init();
		}

		/// <summary>
		/// Sets seqKey to 0, errorCode to 408 and fullRequestKey to empty. userId and result are
		/// not reset here, only in Clear.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			fullRequestKey = "";
		}

		/// <summary>
		/// Clear zeroes errorCode instead of setting 408, and also resets both nested objects.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userId.Clear();
			fullRequestKey = "";
			result.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new AcceptGift_Res();
		}

		/// <summary>
		/// Adds 4 for seqKey, 4 for errorCode, userId's length, 4 plus the encoded bytes of
		/// fullRequestKey, whatever result reports, and 1 for the option byte. For an empty key the
		/// string adds exactly 4.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += 4;
			size += userId.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(fullRequestKey);
			size += result.GetLength();

			// Option
			size += 1;

			return size;
		}

		/// <summary>
		/// Order is seqKey, errorCode, userId, fullRequestKey, result, then the zero option count.
		/// This is the same sequence Load reads, so changing either method changes the wire format.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 エラーコード
			StreamHelper.Save(stream, errorCode);

			// 2 ユーザID
			byte numOutgoingId;

			if (!userId.Save(stream)) {
				return false;
			}

			// 3 ギフト受け取りの結果
			StreamHelper.Save(stream, fullRequestKey);

			// 4 
			if (!result.Save(stream)) {
				return false;
			}

			// Option
		numOutgoingId = 0;
		StreamHelper.Save(stream, numOutgoingId);

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			// 0 シーケンス管理用キー
			StreamHelper.Save(stream, seqKey);

			// 1 エラーコード
			StreamHelper.Save(stream, errorCode);

			// 2 ユーザID
			if (!userId.Save(stream)) {
				return false;
			}

			// 3 ギフト受け取りの結果
			StreamHelper.Save(stream, fullRequestKey);

			// 4 
			if (!result.Save(stream)) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Reads fields in Save's order, stopping at the first failure with earlier fields already
		/// overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			// Option
			byte numOption;

			uint index;

			ushort keyOption;

			ushort keyType;

			int optionSize;

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 エラーコード
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
				return false;
			}

			// 2 ユーザID
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 3 ギフト受け取りの結果
			if (!StreamHelper.Load(stream, out fullRequestKey, bRequareByteOrder)) {
				return false;
			}

			// 4 
			if (!result.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// Option
			numOption = 0;
		
			if (!StreamHelper.Load(stream, out numOption, bRequareByteOrder)) {
			return false;
			}
		
			for (index = 0; index < numOption; index++)
			{
			if (!StreamHelper.Load(stream, out keyOption, bRequareByteOrder)) {
			return false;
			}
				// The key type comes from the low three bits of the 16-bit option key, and the
				// skip widths match those used by the other Load methods.
				keyType = (byte)(keyOption & 0x07);
				if (keyType == 0) {
				StreamHelper.Skip(stream, 1);
				} else if (keyType == 1) {
				StreamHelper.Skip(stream, 2);
				} else if (keyType == 2)  {
				StreamHelper.Skip(stream, 4);
				} else if (keyType == 3)  {
				StreamHelper.Skip(stream, 8);
				} else if (keyType == 4)  {
				if (!StreamHelper.Load(stream, out optionSize, bRequareByteOrder)) {
					return false;
				}
				StreamHelper.Skip(stream, optionSize);
				}
			}

			return true;

		}

		/// <summary>
		/// Reads through result and stops, leaving the stream just after it, as SaveWithoutOptional
		/// wrote it.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			// 0 シーケンス管理用キー
			if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) {
				return false;
			}

			// 1 エラーコード
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) {
				return false;
			}

			// 2 ユーザID
			if (!userId.Load(stream, bRequareByteOrder)) {
				return false;
			}

			// 3 ギフト受け取りの結果
			if (!StreamHelper.Load(stream, out fullRequestKey, bRequareByteOrder)) {
				return false;
			}

			// 4 
			if (!result.Load(stream, bRequareByteOrder)) {
				return false;
			}

			return true;

		}

		public override string ToString()
		{
			JsonObjectCollection json_root;
			json_root = new JsonObjectCollection();
			if (!SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}

		/// <summary>
		/// Members appear in binary order. fullRequestKey is a JSON string, and userId and result
		/// are nested objects that are added only if their own SaveJSON returns true.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{

			// 0 シーケンス管理用キー
			Json_root.Add(new JsonNumericValue("seqKey",
				 (long)seqKey));

			// 1 エラーコード
			Json_root.Add(new JsonNumericValue("errorCode",
				 (long)errorCode));

			// 2 ユーザID
			JsonObjectCollection Json_userId = new JsonObjectCollection("userId");
			if (!userId.SaveJSON(Json_userId)) {
				return false;
			}
			Json_root.Add(Json_userId);

			// 3 ギフト受け取りの結果
			Json_root.Add(new JsonStringValue("fullRequestKey", fullRequestKey));

			// 4 
			JsonObjectCollection Json_result = new JsonObjectCollection("result");
			if (!result.SaveJSON(Json_result)) {
				return false;
			}
			Json_root.Add(Json_result);

			return true;

		}

	}


}
