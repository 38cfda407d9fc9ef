/*
 * Describes a chat room: id, name, creator jid, two nested records, and current and maximum user
 * counts. Save writes the fields in declaration order and ends with a zero optional-field count.
 * Load reads them back in that same order and skips any optional fields that follow. GetLength
 * predicts Save's output size from the same parts, and SaveJSON builds named JSON values and
 * sub-objects for ToString. The WithoutOptional variants drop only this message's trailing count
 * byte. The nested records still go through their full Save and Load.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class MucRoom : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 4214898379;
		public static string msgname_ = "Shiva::MS::Info::MucRoom";
		public string roomID;
		public string roomname;
		public string creatorjid;
		/// <summary>
		/// Both nested records are allocated once. Init does not touch them, and Clear calls their
		/// own Clear to reset them in place.
		/// </summary>
		public MucRoomType info = new MucRoomType();
		public MucRoomExtInfo extInfo = new MucRoomExtInfo();
		public int currentuser;
		public int maxuser;
	
		public MucRoom()
		{
			Init();
		}

		public void Init()
		{
			roomID = "";
			roomname = "";
			creatorjid = "";
			currentuser = 0;
			maxuser = 0;
		}

		public void Clear()
		{
			roomID = "";
			roomname = "";
			creatorjid = "";
			info.Clear();
			extInfo.Clear();
			currentuser = 0;
			maxuser = 0;
		}

		public IDarMsg NewInstance()
		{
			return new MucRoom();
		}

		/// <summary>
		/// Adds the same parts Save writes, in the same order. Each string counts as a four-byte
		/// int plus its encoded bytes. If roomID encodes to 4 bytes, the other strings are empty
		/// and the nested records report 5 and 7, the total is 4 + 4 + 4 + 4 + 5 + 7 + 4 + 4 + 1 =
		/// 37. A field added to Save must be counted here as well.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(roomID);
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(roomname);
			size += sizeof(int);
			size += StreamHelper.defaultEncoder_.GetByteCount(creatorjid);
			size += info.GetLength();
			size += extInfo.GetLength();
			size += sizeof(int); // current user
			size += sizeof(int); // max user

			++size; // OPTIONAL_NEXT

			return size;
		}

		/// <summary>
		/// Returns false as soon as a nested record fails to save. By then the three strings are
		/// already in the stream, and the optional byte is never written.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, roomID );
			StreamHelper.Save( stream, roomname );
			StreamHelper.Save( stream, creatorjid );
			{
				bool ret = info.Save( stream );
				if ( false == ret ) return false;
			}
			{
				bool ret = extInfo.Save( stream );
				if ( false == ret ) return false;
			}
			StreamHelper.Save( stream, currentuser );
			StreamHelper.Save( stream, maxuser );
			byte OPTIONAL_NEXT = 0;
			StreamHelper.Save( stream, OPTIONAL_NEXT );

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save( stream, roomID );
			StreamHelper.Save( stream, roomname );
			StreamHelper.Save( stream, creatorjid );
			{
				bool ret = info.Save( stream );
				if ( false == ret ) return false;
			}
			{
				bool ret = extInfo.Save( stream );
				if ( false == ret ) return false;
			}
			StreamHelper.Save( stream, currentuser );
			StreamHelper.Save( stream, maxuser );

			return true;
		}

		/// <summary>
		/// Reads into this object's own fields and nested records. A failure part way returns false
		/// and leaves a mix of new and previous values, so do not use the object after a false
		/// result.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load( stream, out roomID, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out roomname, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out creatorjid, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = info.Load( stream, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = extInfo.Load( stream, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out currentuser, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out maxuser, bRequareByteOrder );
			if ( false == ret ) return false;
			byte optionalCount = 0;
			ret = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if ( false == ret ) return false;
			// Optional fields are not kept. The low three bits of each ushort id pick the skip
			// size: 1, 2, 4 or 8 bytes for types 0 to 3. Type 4 is preceded by an int length, so a
			// length of 12 skips 12 bytes. Types 5 to 7 consume only the id.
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
		/// Expects streams from SaveWithoutOptional, whose last field is maxuser with no optional
		/// byte after it.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load( stream, out roomID, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out roomname, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out creatorjid, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = info.Load( stream, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = extInfo.Load( stream, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out currentuser, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out maxuser, bRequareByteOrder );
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
		/// The nested records are serialized into sub-objects named "info" and "extInfo". If either
		/// returns false, this returns false before the user counts are added, and ToString then
		/// gives "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonStringValue( "roomID", roomID ) );
			Json_root.Add( new JsonStringValue( "roomname", roomname ) );
			Json_root.Add( new JsonStringValue( "creatorjid", creatorjid ) );
			{
				JsonObjectCollection Json_info = new JsonObjectCollection( "info" );
				bool ret = info.SaveJSON( Json_info );
				if ( false == ret ) return false;
				Json_root.Add( Json_info );
			}
			{
				JsonObjectCollection Json_extInfo = new JsonObjectCollection( "extInfo" );
				bool ret = extInfo.SaveJSON( Json_extInfo );
				if ( false == ret ) return false;
				Json_root.Add( Json_extInfo );
			}
			Json_root.Add( new JsonNumericValue( "currentuser", currentuser ) );
			Json_root.Add( new JsonNumericValue( "maxuser", maxuser ) );

			return true;
		}
	}
}
