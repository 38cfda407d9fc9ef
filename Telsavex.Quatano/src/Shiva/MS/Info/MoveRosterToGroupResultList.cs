/*
 * Holds a list of MoveRosterToGroupResult entries as one message, and writes it to or reads it
 * from a binary stream or JSON. The wire layout is an int count, then each entry in its own
 * format, then one byte giving how many optional fields follow. Save always writes that byte as
 * zero. Load reads whatever optional fields a sender includes and skips them, so newer senders can
 * add fields without breaking this reader. GetLength must stay in step with Save, since it
 * predicts the exact byte count Save produces.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Shiva.MS.Info
{
	public class MoveRosterToGroupResultList : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Static, so every instance reports the same id and name through GetMessageId and
		/// GetMessageName.
		/// </summary>
		public static uint msgid_ = 3719263929;
		public static string msgname_ = "Shiva::MS::Info::MoveRosterToGroupResultList";
		public List<MoveRosterToGroupResult> results = new List<MoveRosterToGroupResult>();
	
		public MoveRosterToGroupResultList()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			results.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new MoveRosterToGroupResultList();
		}

		/// <summary>
		/// Sums the same parts Save writes, in the same order: two entries of 10 bytes each give 4
		/// + 20 + 1 = 25. SaveWithoutOptional writes one byte fewer than this.
		/// </summary>
		public int GetLength()
		{
			int size = 0;

			size += 4; // count of results
			for ( int i = 0; i < results.Count; ++i )
			{
				size += results[i].GetLength();
			}

			++size; // OPTIONAL_NEXT

			return size;
		}

		/// <summary>
		/// Returns false at the first entry that fails to save, leaving a partial message in the
		/// stream and no trailing optional byte.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			int count = results.Count;
			StreamHelper.Save( stream, count );
			for ( int i = 0; i < count; ++i )
			{
				bool ret = results[i].Save( stream );
				if ( false == ret ) return false;
			}
			byte OPTIONAL_NEXT = 0;
			StreamHelper.Save( stream, OPTIONAL_NEXT );

			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int count = results.Count;
			StreamHelper.Save( stream, count );
			for ( int i = 0; i < count; ++i )
			{
				bool ret = results[i].Save( stream );
				if ( false == ret ) return false;
			}

			return true;
		}

		/// <summary>
		/// Adds loaded entries to the end of results and keeps the existing ones, so clear a reused
		/// instance first. A count of zero leaves the list as it was.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int resultsCount = 0;
			bool ret = StreamHelper.Load( stream, out resultsCount, bRequareByteOrder );
			if ( false == ret ) return false;
			for ( int i = 0; i < resultsCount; ++i )
			{
				MoveRosterToGroupResult instance_of_results = new MoveRosterToGroupResult();
				ret = instance_of_results.Load( stream, bRequareByteOrder );
				if ( false == ret ) return false;
				results.Add( instance_of_results );
			}
			byte optionalCount = 0;
			ret = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if ( false == ret ) return false;
			// Each optional field starts with a ushort id whose low three bits give its size: an
			// id of 0x0013 has wire type 3, so 8 bytes are skipped. Type 4 reads an int length and
			// skips that many bytes. Types 5 to 7 skip nothing past the id.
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
		/// Only this message's trailing optional byte is left out. Each entry is still read with
		/// its full Load.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int resultsCount = 0;
			bool ret = StreamHelper.Load( stream, out resultsCount, bRequareByteOrder );
			if ( false == ret ) return false;
			for ( int i = 0; i < resultsCount; ++i )
			{
				MoveRosterToGroupResult instance_of_results = new MoveRosterToGroupResult();
				ret = instance_of_results.Load( stream, bRequareByteOrder );
				if ( false == ret ) return false;
				results.Add( instance_of_results );
			}

			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection jsonStr = new JsonObjectCollection();
			if ( false == SaveJSON( jsonStr ) ) return "{}";
			return jsonStr.ToString();
		}

		/// <summary>
		/// If an entry fails, the method returns before the "results" array is added, so Json_root
		/// is left unchanged.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection Json_results = new JsonArrayCollection( "results" );
			for ( int i = 0; i < results.Count; ++i )
			{
				JsonObjectCollection Json_results_element = new JsonObjectCollection();
				bool ret = results[i].SaveJSON( Json_results_element );
				if ( false == ret ) return false;
				Json_results.Add( Json_results_element );
			}
			Json_root.Add( Json_results );


			return true;
		}
	}
}
