/*
 * Holds three role flags: moderator, participant and visitor. Save writes them as three bools and
 * then a zero optional-field count. Load reads the three flags back and skips any optional fields
 * a sender adds. GetLength gives Save's fixed size, and SaveJSON renders the flags as JSON
 * booleans for ToString.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class MucRoleCheck : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public static uint msgid_ = 2687764213;
		public static string msgname_ = "Shiva::MS::Info::MucRoleCheck";
		public bool moderator;
		public bool participant;
		public bool visitor;
	
		public MucRoleCheck()
		{
			Init();
		}

		public void Init()
		{
			moderator = false;
			participant = false;
			visitor = false;
		}

		public void Clear()
		{
			moderator = false;
			participant = false;
			visitor = false;
		}

		public IDarMsg NewInstance()
		{
			return new MucRoleCheck();
		}

		/// <summary>
		/// Counts one byte per bool plus the optional-count byte, so the result is always 4.
		/// SaveWithoutOptional writes 3 bytes.
		/// </summary>
		public int GetLength()
		{
			int size = 0;
			++size; // moderator
			++size; // participant
			++size; // visitor

			++size; // OPTIONAL_NEXT

			return size;
		}

		/// <summary>
		/// The order moderator, participant, visitor is the wire order. Load and
		/// LoadWithoutOptional read the flags back in the same sequence, so any reordering must
		/// change all three methods together.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save( stream, moderator );
			StreamHelper.Save( stream, participant );
			StreamHelper.Save( stream, visitor );
			byte OPTIONAL_NEXT = 0;
			StreamHelper.Save( stream, OPTIONAL_NEXT );

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save( stream, moderator );
			StreamHelper.Save( stream, participant );
			StreamHelper.Save( stream, visitor );

			return true;
		}

		/// <summary>
		/// All three flags are set independently and nothing here checks them against one another.
		/// A stream may set several flags or none.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load( stream, out moderator, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out participant, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out visitor, bRequareByteOrder );
			if ( false == ret ) return false;
			byte optionalCount = 0;
			ret = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if ( false == ret ) return false;
			// The low three bits of each ushort id choose the skip. Types 0 to 3 skip 1, 2, 4 or 8
			// bytes. Type 4 reads an int length and skips that many. For example, id 0x0011 has
			// type 1 and skips 2 bytes.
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
		/// Use this only for streams written by SaveWithoutOptional, which end after the third
		/// flag.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool ret = StreamHelper.Load( stream, out moderator, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out participant, bRequareByteOrder );
			if ( false == ret ) return false;
			ret = StreamHelper.Load( stream, out visitor, bRequareByteOrder );
			if ( false == ret ) return false;

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonStr = new JsonObjectCollection();
			if ( false == SaveJSON( jsonStr ) ) return "{}";
			return jsonStr.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add( new JsonBooleanValue( "moderator", moderator ) );
			Json_root.Add( new JsonBooleanValue( "participant", participant ) );
			Json_root.Add( new JsonBooleanValue( "visitor", visitor ) );

			return true;
		}
	}
}
