/*
 * Carries the response that mirrors the table-list request. It echoes the request's keys, game id,
 * rank index and count, and adds an error code, a total table count and a table list, with
 * conversion to and from a binary stream and a JSON tree. Save and Load share one field order: the
 * scalars are written directly and the nested objects write themselves. Both end with a one-byte
 * optional count that the WithoutOptional pair omits. GetLength matches Save byte for byte, and
 * ToString renders through SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetTableListByUserList_Res : IDarMsg
	{
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Quatano.Odin.UserManager.UserKeyList();
		public string gameId;
		public int startRankIndex;
		public int getCnt;
		public int totTableCnt;
		public Telsavex.Quatano.Odin.HostManager.TableList tableList = new Telsavex.Quatano.Odin.HostManager.TableList();

		/// <summary>
		/// Returned by GetMessageId for every instance, since the field is static.
		/// </summary>
		public static uint msgid_ = 1391977960;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTableListByUserList_Res";

		public uint GetMessageId(){return msgid_;}
		public string	GetMessageName(){return msgname_;}

		public GetTableListByUserList_Res() {Init();}

		/// <summary>
		/// A freshly constructed response starts with errorCode 408, while Clear sets it to 0, so
		/// code that tests errorCode sees different values after construction and after Clear. Init
		/// does not touch userKey, targetUserKeyList or tableList, which come new from their field
		/// initializers.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorCode = 408;
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
			totTableCnt = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			targetUserKeyList.Clear();
			gameId = "";
			startRankIndex = 0;
			getCnt = 0;
			totTableCnt = 0;
			tableList.Clear();
		}

		public IDarMsg NewInstance()	
		{	
			return new GetTableListByUserList_Res();
		}

		/// <summary>
		/// Sums the sizes in Save's order: 4 each for seqKey and errorCode, the two key lengths, 4
		/// plus the encoded bytes of gameId, 4 each for startRankIndex, getCnt and totTableCnt, the
		/// table list length, and 1 for the optional count. With a 3-byte gameId that gives 28 plus
		/// the three nested lengths.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += 4;
			size += userKey.GetLength();
			size += targetUserKeyList.GetLength();
			size += 4;
			size += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			size += 4;
			size += 4;
			size += 4;
			size += tableList.GetLength();
			size ++;
			return size;
		}

		/// <summary>
		/// Scalars go through StreamHelper, while nested objects save themselves. A false return
		/// from any nested Save stops the method, leaving a partial message in the stream.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			StreamHelper.Save(stream, errorCode);

			if(!userKey.Save(stream)) return false;

			if(!targetUserKeyList.Save(stream)) return false;


			StreamHelper.Save(stream, gameId);

			StreamHelper.Save(stream, startRankIndex);

			StreamHelper.Save(stream, getCnt);

			StreamHelper.Save(stream, totTableCnt);


			if(!tableList.Save(stream)) return false;



			// Save always writes a zero optional count, so a reader's skip loop runs no iterations
			// on this output.
			byte optCnt = 0;
			StreamHelper.Save(stream, optCnt);	//OptionalCount

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			StreamHelper.Save(stream, errorCode);

			if(!userKey.Save(stream)) return false;

			if(!targetUserKeyList.Save(stream)) return false;


			StreamHelper.Save(stream, gameId);

			StreamHelper.Save(stream, startRankIndex);

			StreamHelper.Save(stream, getCnt);

			StreamHelper.Save(stream, totTableCnt);


			if(!tableList.Save(stream)) return false;



			return true;
		}

		/// <summary>
		/// Must read fields in exactly the order Save writes them, because nothing in the stream
		/// marks field boundaries. A failure part way through leaves the earlier fields
		/// overwritten.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!targetUserKeyList.Load(stream, bRequareByteOrder)) return false;


			if(!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder)) return false;


			if(!tableList.Load(stream, bRequareByteOrder)) return false;



			// Optional entries are read only to be skipped, so payloads from a sender with extra
			// fields are passed over without being kept.
			byte optCnt = 0;
			if(!StreamHelper.Load(stream, out optCnt, bRequareByteOrder)) return false;

			for(uint i =0; i < optCnt; i++)
			{
				ushort tag;
				if(!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;

				// The low three bits select the payload size. Tag 0x0013 gives type 3 and skips 8
				// bytes. Type 4 instead reads an int length first and skips that many bytes.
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
		/// Reads the same fields as Load but expects no trailing optional-count byte, so it pairs
		/// with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!targetUserKeyList.Load(stream, bRequareByteOrder)) return false;


			if(!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out startRankIndex, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out getCnt, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out totTableCnt, bRequareByteOrder)) return false;


			if(!tableList.Load(stream, bRequareByteOrder)) return false;



			return true;
		}

		/// <summary>
		/// If SaveJSON fails, the partly filled root is discarded and "{}" is returned.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Each nested object fills its own named collection before that collection is added to the
		/// root. On a nested failure, the fields added so far remain in Json_root.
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

			var j_targetUserKeyList = new JsonObjectCollection("targetUserKeyList");
			if(!targetUserKeyList.SaveJSON(j_targetUserKeyList)) return false;
			Json_root.Add(j_targetUserKeyList);

			JsonStringValue j_gameId = new JsonStringValue("gameId", gameId);
			Json_root.Add(j_gameId);

			JsonNumericValue j_startRankIndex = new JsonNumericValue("startRankIndex", startRankIndex);
			Json_root.Add(j_startRankIndex);

			JsonNumericValue j_getCnt = new JsonNumericValue("getCnt", getCnt);
			Json_root.Add(j_getCnt);

			JsonNumericValue j_totTableCnt = new JsonNumericValue("totTableCnt", totTableCnt);
			Json_root.Add(j_totTableCnt);

			var j_tableList = new JsonObjectCollection("tableList");
			if(!tableList.SaveJSON(j_tableList)) return false;
			Json_root.Add(j_tableList);


			return true;
		}
	};
}//namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
