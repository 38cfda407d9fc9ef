/*
 * Carries a response made of a sequence number, an error code, a user key and a game user list,
 * and converts it to and from a binary stream and JSON. Fields go out and come back in the fixed
 * order seqKey, errorCode, userKey, gameUserList. Save and Load add a trailing optional-entry
 * count, which Save always sets to zero and Load uses to skip unknown entries. ToString builds its
 * text through SaveJSON.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetFBFriends_Res : IDarMsg 
	{	public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public static uint msgid_ = 4224366964;
		/// <summary>
		/// Init sets errorCode to 408, so a freshly built response carries 408 until errorCode is
		/// assigned.
		/// </summary>
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();  
		public Telsavex.Quatano.Odin.UserManager.GameUserList gameUserList = new Telsavex.Quatano.Odin.UserManager.GameUserList();  
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetFBFriends_Res";
		public GetFBFriends_Res()
		{
			Init();
		}
		public void Init()
		{
			this.seqKey = 0;
			this.errorCode = 408;
		}
		public void Clear()
		{
			this.seqKey = 0;
			// Clear sets errorCode to 0, not to the 408 that Init gives, so a cleared message and
			// a new one differ in this field.
			this.errorCode = 0;
			this.userKey.Clear();
			this.gameUserList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetFBFriends_Res();
		}
		public int GetLength()
		{
			int length = 0;
		    length += 4;
		    length += 4;
			length += this.userKey.GetLength();
			length += this.gameUserList.GetLength();
			// The total is two 4-byte integers, the nested sizes, and 1 for the optional-count
			// byte: with a 10-byte user key and a 6-byte list it comes to 4+4+10+6+1 = 25.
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
			if(!this.gameUserList.Save(stream))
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
			StreamHelper.Save(stream, this.errorCode);
			if(!this.userKey.Save(stream))
			{
			    return false;
			}
			if(!this.gameUserList.Save(stream))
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

			if(!StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder))
			{
				return false;
			}

			if(!this.userKey.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!this.gameUserList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			// Each optional entry is a ushort tag followed by a payload whose size comes from the
			// tag's low three bits; nothing is kept, so unknown entries are only stepped over.
			for(i=0; i<optionalCount; i++)
			{
				ushort optional; ushort wire;
				if(!StreamHelper.Load(stream, out optional, bRequareByteOrder))
				{
					return false;
				}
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
					// For wire 4 an int length is read first and that many bytes are skipped; a
					// failed read of the length ends Load with false.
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

			if(!this.gameUserList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot= new JsonObjectCollection();
			// When SaveJSON fails partway, the half-built collection is discarded and "{}" is
			// returned.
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
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("gameUserList");
				if(!this.gameUserList.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			return true;
		}
	}
}
