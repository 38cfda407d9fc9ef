/*
 * Carries a response with a sequence number, an error code, a user key and a 64-bit table uid, and
 * converts it to and from a binary stream and JSON. Save and Load follow the fixed fields with a
 * trailing optional-entry count. Save always writes that count as zero, and Load uses it to step
 * over entries it does not know; the WithoutOptional pair drops the count. In JSON the table uid
 * is written as text and the other numbers as numeric values.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetFriendChannelRecommendedTableInfo_Res : IDarMsg 
	{	public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public static uint msgid_ = 3175465153;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();  
		public long tableUid;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetFriendChannelRecommendedTableInfo_Res";
		public GetFriendChannelRecommendedTableInfo_Res()
		{
			Init();
		}
		public void Init()
		{
			this.seqKey = 0;
			// New responses start with errorCode 408 and tableUid 0, while Clear zeroes errorCode,
			// so Clear and Init leave different error codes.
			this.errorCode = 408;
			this.tableUid = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.errorCode = 0;
			this.userKey.Clear();
			this.tableUid = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GetFriendChannelRecommendedTableInfo_Res();
		}
		public int GetLength()
		{
			int length = 0;
		    length += 4;
		    length += 4;
			length += this.userKey.GetLength();
		    // tableUid is a long, hence 8 bytes here against 4 for each uint: with a 12-byte user
		    // key the total is 4+4+12+8+1 = 29.
		    length += 8;
			length+= 1;
			return length;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			StreamHelper.Save(stream, this.errorCode);
			byte optional;
			if(!this.userKey.Save(stream))
			{
			    return false;
			}
			StreamHelper.Save(stream, this.tableUid);
			optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			StreamHelper.Save(stream, this.errorCode);
			if(!this.userKey.Save(stream))
			{
			    return false;
			}
			StreamHelper.Save(stream, this.tableUid);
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

			if(!StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder))
			{
				return false;
			}

			if(!this.userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.tableUid, bRequareByteOrder))
			{
				return false;
			}

			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			// The loop runs optionalCount times, from 0 to 255 since the count is a byte; any
			// failed read returns false with the fixed fields already loaded.
			for(i=0; i<optionalCount; i++)
			{
				ushort optional; ushort wire;
				if(!StreamHelper.Load(stream, out optional, bRequareByteOrder))
				{
					return false;
				}
				// optional & 7 keeps the low three bits: tag 9 yields wire 1 and a 2-byte skip,
				// and tags with wire 5 to 7 move the stream no further than the tag itself.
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

			if(!StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder))
			{
				return false;
			}

			if(!this.userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!StreamHelper.Load(stream, out this.tableUid, bRequareByteOrder))
			{
				return false;
			}

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot= new JsonObjectCollection();
			if(!this.SaveJSON(jsonRoot)) return "{}";
			return jsonRoot.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)this.seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", (long)this.errorCode));
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("userKey");
				if(!this.userKey.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			// tableUid is written with ToString as a decimal string rather than a
			// JsonNumericValue, so JSON readers see text such as "123" and not a number.
			Json_root.Add(new JsonStringValue("tableUid", this.tableUid.ToString()));
			return true;
		}
	}
}
