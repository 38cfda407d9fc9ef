/*
 * Carries a request with a sequence number, a user key, a game id string, two integer codes and a
 * list of target user keys, and serialises it to a binary stream and to JSON. The binary order is
 * seqKey, userKey, gameId, recommendChannelCode, recommandType, targetUserKeyList, followed in
 * Save and Load by a one-byte optional count. GetLength predicts the size from the same fields,
 * using the shared encoder's byte count for the string. Both Load methods fill the fields in
 * place, so a failed load leaves earlier fields already overwritten.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetFriendChannelRecommendedTableInfo_Req : IDarMsg 
	{	public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public static uint msgid_ = 3832028822;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();  
		public string gameId;
		public int recommendChannelCode;
		public int recommandType;
		public Telsavex.Quatano.Odin.UserManager.UserKeyList targetUserKeyList = new Telsavex.Quatano.Odin.UserManager.UserKeyList();  
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetFriendChannelRecommendedTableInfo_Req";
		public GetFriendChannelRecommendedTableInfo_Req()
		{
			Init();
		}
		public void Init()
		{
			this.seqKey = 0;
			// Init leaves userKey and targetUserKeyList as their field initialisers built them;
			// only Clear empties those two.
			this.gameId = "";
			this.recommendChannelCode = 0;
			this.recommandType = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.userKey.Clear();
			this.gameId = "";
			this.recommendChannelCode = 0;
			this.recommandType = 0;
			this.targetUserKeyList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetFriendChannelRecommendedTableInfo_Req();
		}
		public int GetLength()
		{
			int length = 0;
		    length += 4;
			length += this.userKey.GetLength();
		    // The string costs 4 bytes plus its encoded length, so a gameId whose encoder byte
		    // count is 7 adds 11.
		    length += 4 + StreamHelper.defaultEncoder_.GetByteCount(this.gameId);
		    length += 4;
		    length += 4;
			length += this.targetUserKeyList.GetLength();
			// The final 1 is the optional-count byte, which SaveWithoutOptional does not write.
			length+= 1;
			return length;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			byte optional;
			if(!this.userKey.Save(stream))
			{
			    return false;
			}
			StreamHelper.Save(stream, this.gameId);
			StreamHelper.Save(stream, this.recommendChannelCode);
			StreamHelper.Save(stream, this.recommandType);
			// A failure here returns false after seqKey, userKey, gameId and both codes have
			// already gone into the stream.
			if(!this.targetUserKeyList.Save(stream))
			{
			    return false;
			}
			optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			if(!this.userKey.Save(stream))
			{
			    return false;
			}
			StreamHelper.Save(stream, this.gameId);
			StreamHelper.Save(stream, this.recommendChannelCode);
			StreamHelper.Save(stream, this.recommandType);
			if(!this.targetUserKeyList.Save(stream))
			{
			    return false;
			}
			return true;
		}


		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount;
			uint i;

			if(!StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder))
			{
				return false;
			}

			if(!this.userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameId, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.recommendChannelCode, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.recommandType, bRequareByteOrder))
			{
				return false;
			}

			if(!this.targetUserKeyList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			// The count byte is read after all fixed fields and tells how many optional entries
			// trail this message; a zero, as Save writes, means the loop does not run.
			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			for(i=0; i<optionalCount; i++)
			{
				ushort optional; ushort wire;
				if(!StreamHelper.Load(stream, out optional, bRequareByteOrder))
				{
					return false;
				}
				// Wire comes from the tag's low three bits: tag 10 gives 10 & 7 = 2 and skips 4
				// bytes, while tag 12 gives 4 and reads an int length first.
				wire = (ushort)(optional&7);
				if(0 == wire)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == wire)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == wire)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == wire)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == wire)
				{
					int skipLength;
					if(!StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
					{
						return false;
					}
					// skipLength comes straight from the stream and is handed to Skip unchecked.
					StreamHelper.Skip(stream, skipLength);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder))
			{
				return false;
			}

			if(!this.userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.gameId, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.recommendChannelCode, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.recommandType, bRequareByteOrder))
			{
				return false;
			}

			if(!this.targetUserKeyList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot= new JsonObjectCollection();
			// SaveJSON returns false only when a nested SaveJSON does; any fields already added
			// are then dropped along with the collection, and "{}" is returned.
			if(!this.SaveJSON(jsonRoot)) return "{}";
			return jsonRoot.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)this.seqKey));
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("userKey");
				if(!this.userKey.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			// The string goes in as it is, while recommendChannelCode and recommandType are
			// widened to long for the numeric values.
			Json_root.Add(new JsonStringValue("gameId", (string)this.gameId));
			Json_root.Add(new JsonNumericValue("recommendChannelCode", (long)this.recommendChannelCode));
			Json_root.Add(new JsonNumericValue("recommandType", (long)this.recommandType));
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("targetUserKeyList");
				if(!this.targetUserKeyList.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			return true;
		}
	}
}
