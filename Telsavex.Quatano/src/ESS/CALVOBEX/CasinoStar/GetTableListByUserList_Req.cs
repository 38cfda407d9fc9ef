/*
 * Carries a request made of a sequence key, a user key, a list of target user keys, a game id, a
 * starting rank index and a count, and converts it to and from a binary stream and a JSON tree.
 * Save and Load walk the fields in one fixed order, and the nested key objects write and read
 * themselves in place. Both end with a one-byte count of optional entries. The WithoutOptional
 * pair keeps the same order but drops that trailing part. GetLength sizes exactly what Save
 * writes, and ToString is built on SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetTableListByUserList_Req : IDarMsg
	{
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Quatano.Odin.UserManager.UserKeyList();
		public string gameId;
		public int startRankIndex;
		public int getCnt;

		/// <summary>
		/// Returned by GetMessageId; being static, the value is shared by every instance of the
		/// class.
		/// </summary>
		public static uint msgid_ = 4140286073;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByUserList_Req";

		public uint GetMessageId(){return msgid_;}
		public string	GetMessageName(){return msgname_;}

		public GetTableListByUserList_Req() {Init();}

		/// <summary>
		/// Resets only the scalar fields, because the nested key objects are already new from their
		/// field initializers; Clear is the call that also empties them.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			targetUserKeyList.Clear();
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
		}

		public IDarMsg NewInstance()	
		{	
			return new GetTableListByUserList_Req();
		}

		/// <summary>
		/// Counts bytes in Save's order: 4 for seqKey, the two nested lengths, 4 plus the encoded
		/// byte count for gameId, 4 each for startRankIndex and getCnt, and 1 for the optional
		/// count. With a 3-byte gameId that gives 20 plus the nested lengths. SaveWithoutOptional
		/// writes one byte less than this.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += userKey.GetLength();
			size += targetUserKeyList.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			size += 4;
			size += 4;
			size ++;
			return size;
		}

		/// <summary>
		/// Returns false as soon as a nested Save fails, and the bytes written before that point
		/// stay in the stream.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			if(!userKey.Save(stream)) return false;

			if(!targetUserKeyList.Save(stream)) return false;


			StreamHelper.Save(stream, gameId);

			StreamHelper.Save(stream, startRankIndex);

			StreamHelper.Save(stream, getCnt);



			// This method never writes optional entries, so the count it writes is always zero.
			byte optCnt = 0;
			StreamHelper.Save(stream, optCnt);	//OptionalCount

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			if(!userKey.Save(stream)) return false;

			if(!targetUserKeyList.Save(stream)) return false;


			StreamHelper.Save(stream, gameId);

			StreamHelper.Save(stream, startRankIndex);

			StreamHelper.Save(stream, getCnt);



			return true;
		}

		/// <summary>
		/// Reads in the same order Save writes, passing bRequareByteOrder unchanged to every read.
		/// On failure, the fields already loaded keep their new values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!targetUserKeyList.Load(stream, bRequareByteOrder)) return false;


			if(!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;



			// Optional entries are skipped rather than stored. Each one starts with a ushort tag,
			// and the low three bits of the tag pick the payload size.
			byte optCnt = 0;
			if(!StreamHelper.Load(stream, out optCnt, bRequareByteOrder)) return false;

			for(uint i =0; i < optCnt; i++)
			{
				ushort tag;
				if(!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;

				// Tag 0x000A gives type 2, so 4 bytes are skipped. Tag 0x000C gives type 4, so an
				// int length is read and that many bytes are skipped.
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
		/// Must be paired with SaveWithoutOptional, because it stops before the optional-count byte
		/// that Save appends.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!targetUserKeyList.Load(stream, bRequareByteOrder)) return false;


			if(!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;



			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds the fields under their own names, in binary order. If a nested SaveJSON fails, it
		/// returns false with the earlier fields already in Json_root, and ToString then returns
		/// "{}" instead.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonNumericValue j_seqKey = new JsonNumericValue("seqKey", seqKey);
			Json_root.Add(j_seqKey);
			var j_userKey = new JsonObjectCollection("userKey");
			if(!userKey.SaveJSON(j_userKey)) return false;
			Json_root.Add(j_userKey);

			var j_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
			if(!targetUserKeyList.SaveJSON(j_targetUserKeyList)) return false;
			Json_root.Add(j_targetUserKeyList);

			JsonStringValue j_gameId = new JsonStringValue("gameId", gameId);
			Json_root.Add(j_gameId);

			JsonNumericValue j_startRankIndex = new JsonNumericValue("startRankIndex", startRankIndex);
			Json_root.Add(j_startRankIndex);

			JsonNumericValue j_getCnt = new JsonNumericValue("getCnt", getCnt);
			Json_root.Add(j_getCnt);


			return true;
		}
	};
}//namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
