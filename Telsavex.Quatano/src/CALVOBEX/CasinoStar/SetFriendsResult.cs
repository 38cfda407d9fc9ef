using System.IO;

using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Result message carrying one GameUser. Save writes the user and then a zero optional-field
	/// count, and Load reads them in that order.
	/// </summary>
	public class SetFriendsResult : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public static uint msgid_ = 4068893758u;
		public static string msgname_ = "CALVOBEX::CasinoStar::SetFriendsResult";

		public Telsavex.Quatano.Odin.UserManager.GameUser gameUser = new Telsavex.Quatano.Odin.UserManager.GameUser();

		public SetFriendsResult()
		{
			Init();
		}
		
		public void Init()
		{
		}

		public void Clear()
		{
			gameUser.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new SetFriendsResult();
		}
		/// <summary>
		/// User bytes plus the 1-byte optional-field count.
		/// </summary>
		public int GetLength()
		{
			int nTotalSize = 0;
			nTotalSize += gameUser.GetLength();
			nTotalSize += 1;
			return nTotalSize;
		}

		public bool Save(BinaryWriter stream)
		{
			if ( false == gameUser.Save(stream) )
			{
				return false;
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		/// <summary>
		/// Omits the count byte; only LoadWithoutOptional reads this form.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if ( false == gameUser.Save(stream) )
			{
				return false;
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if ( false == gameUser.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			byte optionalCount = 0;
			if ( false == StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) )
			{
				return false;
			}
			// This class defines no optional fields, so each one is skipped by its wire kind: 1,
			// 2, 4 or 8 bytes, or a 4-byte size and then that many bytes.
			uint optionalindex=0;
			for ( ; optionalindex<optionalCount; ++optionalindex)
			{
				ushort recvEncoded = 0;
				if ( false == StreamHelper.Load(stream, out recvEncoded, bRequareByteOrder))
				{
					return false;
				}
				ushort wireType = (ushort)(recvEncoded&0x07);
				if ( 0 == wireType )
				{
					StreamHelper.Skip(stream, 1);
				}
				else if ( 1 == wireType )
				{
					StreamHelper.Skip(stream, 2);
				}
				else if ( 2 == wireType )
				{
					StreamHelper.Skip(stream, 4);
				}
				else if ( 3 == wireType )
				{
					StreamHelper.Skip(stream, 8);
				}
				else if ( 4 == wireType )
				{
					int moveSize = 0;
					if ( false == StreamHelper.Load(stream, out moveSize, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, moveSize);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if ( false == gameUser.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			return true;
		}

		public override string ToString() 
		{ 
			JsonObjectCollection json_root = new JsonObjectCollection();
			if ( false == SaveJSON( json_root ) )
			{
				return "{}";
			}
			return json_root.ToString(); 
		}

		/// <summary>
		/// Nests the user under the "gameUser" key. Returns false if the user fails to render, and
		/// ToString then gives "{}".
		/// </summary>
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			JsonObjectCollection class_Json_gameUser = new JsonObjectCollection("gameUser");
		
			if ( false == gameUser.SaveJSON( class_Json_gameUser ))
			{
				return false;
			}
			Json_root.Add(class_Json_gameUser);
			return true;
		}
	};
}
