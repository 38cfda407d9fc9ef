/*
 * Holds a request made of a sequence number and a user key, and moves it between a binary stream
 * and JSON. Save writes seqKey, then the user key, then a zero byte for the count of optional
 * entries. Load reads the same order and then skips whatever optional entries that count
 * announces. The WithoutOptional pair keeps the same field order but neither writes nor reads the
 * count byte, so a stream must be read with the pair that wrote it.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetFBFriends_Req : IDarMsg 
	{	public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public static uint msgid_ = 3463148841;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();  
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetFBFriends_Req";
		public GetFBFriends_Req()
		{
			Init();
		}
		public void Init()
		{
			// Init resets only seqKey; userKey keeps what its field initialiser built, while Clear
			// also clears the nested user key.
			this.seqKey = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.userKey.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetFBFriends_Req();
		}
		public int GetLength()
		{
			int length = 0;
		    length += 4;
			length += this.userKey.GetLength();
			// The extra 1 covers the optional-count byte that Save writes after userKey; it is
			// counted even though SaveWithoutOptional omits that byte.
			length+= 1;
			return length;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			// If the user key fails to save, seqKey has already been written, so the stream is
			// left holding part of a message.
			if(!this.userKey.Save(stream))
			{
			    return false;
			}
			byte optional = 0;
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
				// The low three bits of each entry's tag pick the skip size: for tag 19, 19 & 7 is
				// 3, so 8 bytes are skipped; wire values 5 to 7 match no branch and skip nothing.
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

			if(!this.userKey.Load(stream, bRequareByteOrder))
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
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("userKey");
				if(!this.userKey.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			return true;
		}
	}
}
