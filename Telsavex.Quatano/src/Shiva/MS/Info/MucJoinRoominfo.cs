/*
 * Carries the details of a request to join a chat room as four strings: room id, nickname within
 * the room, password and a service code. Save writes them in that order, then writes one byte set
 * to zero for the optional-field count. Load reads the same strings back and skips any optional
 * fields found after them. GetLength predicts Save's byte count, and SaveJSON with ToString
 * renders the four strings as JSON.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class MucJoinRoominfo : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 3086308738;
		public static string msgname_ = "Shiva::MS::Info::MucJoinRoominfo";
		public string roomID;
		public string roomNickname;
		public string password;
		public string servicecode;
	
		public MucJoinRoominfo()
		{
			Init();
		}

		public void Init()
		{
			roomID = "";
			roomNickname = "";
			password = "";
			servicecode = "";
		}

		public void Clear()
		{
			roomID = "";
			roomNickname = "";
			password = "";
			servicecode = "";
		}

		public IDarMsg NewInstance()
		{
			return new MucJoinRoominfo();
		}

		/// <summary>
		/// Each string adds a four-byte int plus its encoded byte count, and the optional-count
		/// byte adds one more. With all four strings empty, the total is 4 × 4 + 1 = 17. If roomID
		/// encodes to 3 bytes and the others are empty, the total is 20.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(roomID);
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(roomNickname);
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(password);
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(servicecode);

			++size; // OPTIONAL_NEXT

			return size;
		}

		/// <summary>
		/// Cannot fail, so it always returns true. The method still returns a bool to keep the same
		/// shape as the other message types' Save.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, roomID );
			StreamHelper.Save( stream, roomNickname );
			StreamHelper.Save( stream, password );
			StreamHelper.Save( stream, servicecode );
			byte OPTIONAL_NEXT = 0;
			StreamHelper.Save( stream, OPTIONAL_NEXT );

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save( stream, roomID );
			StreamHelper.Save( stream, roomNickname );
			StreamHelper.Save( stream, password );
			StreamHelper.Save( stream, servicecode );

			return true;
		}

		/// <summary>
		/// Any failed read returns false, and the fields read before it keep their new values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load( stream, out roomID, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out roomNickname, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out password, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out servicecode, bRequareByteOrder );
			if ( false == ret ) return false;
			byte optionalCount = 0;
			ret = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if ( false == ret ) return false;
			// Skips each optional field by the low three bits of its ushort id. Types 0 to 3 skip
			// 1, 2, 4 or 8 bytes. Type 4 reads an int length and then skips that many bytes.
			for ( uint optional_index = 0; optional_index < optionalCount; ++optional_index )
			{
				ushort OPTIONAL_ID = 0;
				ret = StreamHelper.Load( stream, out OPTIONAL_ID, bRequareByteOrder );
				if ( false == ret ) return false;
				ushort wireType = (ushort)( OPTIONAL_ID & 0x0007 );

				if (0 == wireType)			{ StreamHelper.Skip( stream, 1 ); }
				else if (1 == wireType)		{ StreamHelper.Skip( stream, 2 ); }
				else if (2 == wireType)		{ StreamHelper.Skip( stream, 4 ); }
				else if (3 == wireType)		{ StreamHelper.Skip( stream, 8 ); }
				else if (4 == wireType)		{ int size = 0; ret = StreamHelper.Load( stream, out size, bRequareByteOrder ); if ( false == ret ) return false; StreamHelper.Skip( stream, size ); }

			}

			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional. It reads no optional-count byte, so use it only on data
		/// written without one.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load( stream, out roomID, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out roomNickname, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out password, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out servicecode, bRequareByteOrder );
			if ( false == ret ) return false;

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonStr = new JsonObjectCollection();
			if ( false == SaveJSON( jsonStr ) ) return "{}";
			return jsonStr.ToString();
		}

		/// <summary>
		/// Every field, password included, becomes a plain JSON string in the output of ToString.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonStringValue( "roomID", roomID ) );
			Json_root.Add( new JsonStringValue( "roomNickname", roomNickname ) );
			Json_root.Add( new JsonStringValue( "password", password ) );
			Json_root.Add( new JsonStringValue( "servicecode", servicecode ) );

			return true;
		}
	}
}
