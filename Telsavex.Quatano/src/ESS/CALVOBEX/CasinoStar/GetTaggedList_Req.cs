/*
 * Carries a request holding a sequence key, a user key and an integer tagged type, and converts it
 * to and from a binary stream and a JSON tree. Save and Load use the same field order and end with
 * a one-byte optional count, which the WithoutOptional pair leaves out. GetLength matches Save,
 * and ToString is built on SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetTaggedList_Req : IDarMsg
	{
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public int taggedType;

		/// <summary>
		/// Returned by GetMessageId; being static, the value is shared by all instances.
		/// </summary>
		public static uint msgid_ = 3672471320;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetTaggedList_Req";

		public uint GetMessageId(){return msgid_;}
		public string	GetMessageName(){return msgname_;}

		public GetTaggedList_Req() {Init();}

		/// <summary>
		/// Resets only the scalars; userKey is already new from its field initializer, and Clear
		/// also empties it.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			taggedType = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			userKey.Clear();
			taggedType = 0;
		}

		public IDarMsg NewInstance()	
		{	
			return new GetTaggedList_Req();
		}

		/// <summary>
		/// Sums 4 for seqKey, the user key length, 4 for taggedType and 1 for the optional count,
		/// giving 9 plus the user key length.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += 4;
			size += userKey.GetLength();
			size += 4;
			size ++;
			return size;
		}

		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			if(!userKey.Save(stream)) return false;

			StreamHelper.Save(stream, taggedType);



			// The optional count written here is always zero.
			byte optCnt = 0;
			StreamHelper.Save(stream, optCnt);	//OptionalCount

			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);

			if(!userKey.Save(stream)) return false;

			StreamHelper.Save(stream, taggedType);



			return true;
		}

		/// <summary>
		/// Reads seqKey, userKey and taggedType in Save's order, then skips any optional entries.
		/// Values read before a failure stay in the fields.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;



			byte optCnt = 0;
			if(!StreamHelper.Load(stream, out optCnt, bRequareByteOrder)) return false;

			for(uint i =0; i < optCnt; i++)
			{
				ushort tag;
				if(!StreamHelper.Load(stream, out tag, bRequareByteOrder)) return false;

				// Tag 0x0009 gives type 1, so 2 bytes are skipped. Type 4 reads an int length and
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
		/// Pairs with SaveWithoutOptional, because no optional-count byte is read.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;

			if(!userKey.Load(stream, bRequareByteOrder)) return false;

			if(!StreamHelper.Load(stream, out taggedType, bRequareByteOrder)) return false;



			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();

			if(!SaveJSON(Json_root)) return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// If userKey.SaveJSON fails, the method returns false after seqKey has already been added,
		/// and ToString then gives "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonNumericValue j_seqKey = new JsonNumericValue("seqKey", seqKey);
			Json_root.Add(j_seqKey);
			var j_userKey = new JsonObjectCollection("userKey");
			if(!userKey.SaveJSON(j_userKey)) return false;
			Json_root.Add(j_userKey);

			JsonNumericValue j_taggedType = new JsonNumericValue("taggedType", taggedType);
			Json_root.Add(j_taggedType);


			return true;
		}
	};
}//namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
