/*
 * Carries a request made of a sequence number, a user id and two user id lists, one named for
 * friends who use the app and one for those who do not, and moves it between a binary stream and
 * JSON. Save and SaveWithoutOptional write seqKey, userId, useAppFriendList and
 * notUseAppFriendList in that order, and both Load methods read that same order back. Only Save
 * and Load add and consume the trailing optional count.
 */
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetFriendGameInfo_Req : IDarMsg 
	{	public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public uint seqKey;
		public static uint msgid_ = 2820002705;
		public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();  
		/// <summary>
		/// The two lists have the same type and are written one after the other with no label
		/// between them, so swapping their order in Save or Load would shift which list each side
		/// fills without any error.
		/// </summary>
		public Telsavex.Quatano.Odin.UserManager.UserIdList useAppFriendList = new Telsavex.Quatano.Odin.UserManager.UserIdList();  
		public Telsavex.Quatano.Odin.UserManager.UserIdList notUseAppFriendList = new Telsavex.Quatano.Odin.UserManager.UserIdList();  
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetFriendGameInfo_Req";
		public GetFriendGameInfo_Req()
		{
			Init();
		}
		public void Init()
		{
			// Init touches only seqKey; the nested id and lists rely on their field initialisers,
			// and only Clear resets them.
			this.seqKey = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.userId.Clear();
			this.useAppFriendList.Clear();
			this.notUseAppFriendList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetFriendGameInfo_Req();
		}
		public int GetLength()
		{
			int length = 0;
		    length += 4;
			length += this.userId.GetLength();
			length += this.useAppFriendList.GetLength();
			length += this.notUseAppFriendList.GetLength();
			// The total is 4 for seqKey, the three nested sizes and 1 for the optional count: for
			// example, sizes 8, 20 and 0 give 4+8+20+0+1 = 33.
			length+= 1;
			return length;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			byte optional;
			if(!this.userId.Save(stream))
			{
			    return false;
			}
			if(!this.useAppFriendList.Save(stream))
			{
			    return false;
			}
			// A failure on the second list returns false with seqKey, userId and useAppFriendList
			// already written.
			if(!this.notUseAppFriendList.Save(stream))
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
			if(!this.userId.Save(stream))
			{
			    return false;
			}
			if(!this.useAppFriendList.Save(stream))
			{
			    return false;
			}
			if(!this.notUseAppFriendList.Save(stream))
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

			if(!this.userId.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!this.useAppFriendList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!this.notUseAppFriendList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
			{
				return false;
			}
			// With optionalCount 2 and tags 0 then 4, the loop skips 1 byte, then reads an int
			// length and skips that many bytes.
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

			if(!this.userId.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!this.useAppFriendList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			if(!this.notUseAppFriendList.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonRoot= new JsonObjectCollection();
			if(!this.SaveJSON(jsonRoot)) return "{}";
			// ToString turns a failed SaveJSON into "{}", dropping any fields the collection
			// already held.
			return jsonRoot.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", (long)this.seqKey));
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("userId");
				if(!this.userId.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			{
				JsonObjectCollection jsonThis = new JsonObjectCollection("useAppFriendList");
				if(!this.useAppFriendList.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			{
				// Each nested object is added to the root only after its own SaveJSON succeeds, so
				// a failing list leaves no entry under its name.
				JsonObjectCollection jsonThis = new JsonObjectCollection("notUseAppFriendList");
				if(!this.notUseAppFriendList.SaveJSON(jsonThis))return false;
				Json_root.Add(jsonThis);
			}
			return true;
		}
	}
}
