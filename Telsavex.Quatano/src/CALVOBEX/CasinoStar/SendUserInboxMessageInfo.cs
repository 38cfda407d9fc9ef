/*
 * Wraps a single UserInboxMessageInfo as a message, delegating binary save, binary load and JSON
 * output to it. Save appends an optional count of zero after it. Load reads that count and skips
 * any tagged blocks by their wire type, since this message defines none. The WithoutOptional pair
 * omits the count byte.
 */
using System.IO;

using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class SendUserInboxMessageInfo : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public static uint msgid_ = 4229132137u;
		public static string msgname_ = "CALVOBEX::CasinoStar::SendUserInboxMessageInfo";

		public UserInboxMessageInfo info = new UserInboxMessageInfo();

		public SendUserInboxMessageInfo()
		{
			Init();
		}
		
		public void Init()
		{
		}

		public void Clear()
		{
			info.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new SendUserInboxMessageInfo();
		}
		/// <summary>
		/// The inner message's length plus one byte for the optional count that Save writes.
		/// </summary>
		public int GetLength()
		{
			int nTotalSize = 0;
			nTotalSize += info.GetLength();
			nTotalSize += 1;
			return nTotalSize;
		}

		public bool Save(BinaryWriter stream)
		{
			if ( false == info.Save(stream) )
			{
				return false;
			}
			// Zero here means no tagged blocks follow, so the message ends right after this byte.
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if ( false == info.Save(stream) )
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fails if the inner load fails or the count byte is missing. Any tagged blocks a sender
		/// adds are read past, not stored.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if ( false == info.Load( stream, bRequareByteOrder ) )
			{
				return false;
			}
			byte optionalCount = 0;
			if ( false == StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) )
			{
				return false;
			}
			uint optionalindex=0;
			for ( ; optionalindex<optionalCount; ++optionalindex)
			{
				ushort recvEncoded = 0;
				if ( false == StreamHelper.Load(stream, out recvEncoded, bRequareByteOrder))
				{
					return false;
				}
				// Only the wire type matters because no optional id is known. Type 4 reads an int
				// length and skips that many bytes, and types 0 to 3 skip 1, 2, 4 and 8 bytes.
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
			// Expects no optional count byte, matching SaveWithoutOptional.
			if ( false == info.Load( stream, bRequareByteOrder ) )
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

		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			// The inner message's fields go under a JSON object named "info".
			JsonObjectCollection class_Json_info = new JsonObjectCollection("info");
		
			if ( false == info.SaveJSON( class_Json_info ))
			{
				return false;
			}
			Json_root.Add(class_Json_info);
			return true;
		}
	};
}
