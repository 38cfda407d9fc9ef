/*
 * Carries the response to the tagged-list request. It echoes the user key and tagged type, and
 * adds an error code and a game user list, with conversion to and from a binary stream and a JSON
 * tree. Save and Load walk the fields in one order, with nested objects handling their own bytes,
 * and both end with a one-byte optional count. The WithoutOptional pair leaves that count out.
 * GetLength matches Save, and ToString renders through SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetTaggedList_Res : IDarMsg
	{
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public int taggedType;
		public Telsavex.Quatano.Odin.UserManager.GameUserList gameUserList = new Telsavex.Quatano.Odin.UserManager.GameUserList();

		/// <summary>
		/// Returned by GetMessageId; since it is static, every instance reports the same value.
		/// </summary>
		public static uint msgid_ = 3573931811;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTaggedList_Res";

		public uint GetMessageId(){return msgid_;}
		public string	GetMessageName(){return msgname_;}

		public GetTaggedList_Res() {Init();}

		/// <summary>
		/// A new response starts with errorCode 408, while Clear later sets it to 0. Init leaves
		/// userKey and gameUserList alone because their field initializers already make them new.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			taggedType = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			taggedType = 0;
			gameUserList.Clear();
		}

		public IDarMsg NewInstance()	
		{	
			return new GetTaggedList_Res();
		}

		/// <summary>
		/// Adds 4 for seqKey, 4 for errorCode, the user key length, 4 for taggedType, the game user
		/// list length and 1 for the optional count, giving 13 plus the two nested lengths.
		/// SaveWithoutOptional writes one byte less.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += 4;
			size += userKey.GetLength();
			size += 4;
			size += gameUserList.GetLength();
			size ++;
			return size;
		}

		/// <summary>
		/// Returns false at the first nested Save that fails. Bytes already written are not removed
		/// from the stream.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			StreamHelper.Save(stream, errorCode);

			if(!userKey.Save(stream)) return false;

			StreamHelper.Save(stream, taggedType);

			if(!gameUserList.Save(stream)) return false;



			byte optCnt = 0;
			StreamHelper.Save(stream, optCnt);	//OptionalCount

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			StreamHelper.Save(stream, errorCode);

			if(!userKey.Save(stream)) return false;

			StreamHelper.Save(stream, taggedType);

			if(!gameUserList.Save(stream)) return false;



			return true;
		}

		/// <summary>
		/// Field order must match Save exactly, since the stream carries no field markers. A
		/// failure leaves the earlier fields holding their newly read values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;

			if(!gameUserList.Load(stream, bRequareByteOrder)) return false;



			// The count says how many tagged optional entries follow. Each entry is skipped, never
			// stored.
			byte optCnt = 0;
			if(!StreamHelper.Load(stream, out optCnt, bRequareByteOrder)) return false;

			for(uint i =0; i < optCnt; i++)
			{
				ushort tag;
				if(!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;

				// Tag 0x0008 gives type 0, so 1 byte is skipped. Type 4 reads an int length and
				// skips that many bytes.
				ushort type = (ushort)(tag & 0x7);

				if(type == 0)
					StreamHelper.Skip(stream, 1);
				else if(type == 1)
					StreamHelper.Skip(stream, 2);
				else if(type == 2)
					StreamHelper.Skip(stream, 4);
				else if(type == 3)
					StreamHelper.Skip(stream, 8);
				else if(type == 4)
				{
					int length;
					if(!StreamHelper.Load(stream, out length, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the same fields as Load but no optional count, so it must be paired with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;

			if(!gameUserList.Load(stream, bRequareByteOrder)) return false;



			return true;
		}

		/// <summary>
		/// Returns "{}" when SaveJSON fails, dropping any fields already added.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// The fields appear in binary order. The user key and game user list each fill their own
		/// named collection, and a failure in either returns false after the earlier fields are in
		/// Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonNumericValue j_seqKey = new JsonNumericValue("seqKey", seqKey);
			Json_root.Add(j_seqKey);

			JsonNumericValue j_errorCode = new JsonNumericValue("errorCode", errorCode);
			Json_root.Add(j_errorCode);
			var j_userKey = new JsonObjectCollection("userKey");
			if(!userKey.SaveJSON(j_userKey)) return false;
			Json_root.Add(j_userKey);

			JsonNumericValue j_taggedType = new JsonNumericValue("taggedType", taggedType);
			Json_root.Add(j_taggedType);

			var j_gameUserList = new JsonObjectCollection("gameUserList");
			if(!gameUserList.SaveJSON(j_gameUserList)) return false;
			Json_root.Add(j_gameUserList);


			return true;
		}
	};
}//namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
