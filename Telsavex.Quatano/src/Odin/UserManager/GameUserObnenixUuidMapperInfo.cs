/*
 * Carries a long uid, five strings and two more longs, updateDate and regDate, as one message.
 * Save writes them in declaration order: an 8-byte uid, five length-prefixed strings, two 8-byte
 * longs, and then a one-byte optional count that is always zero. Load reads back that order and
 * skips any optional entries the count announces. SaveJSON emits every field as a JSON string,
 * with the three longs in decimal.
 */
using System.IO;
using Telsavex.Quatano;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	// Begin Class

	public class GameUserObnenixUuidMapperInfo : IDarMsg
	{
		public static uint msgid_ = 1971262295u;
		public static string msgname_ = "Odin::UserManager::GameUserObnenixUuidMapperInfo";

		public long uid;
		public string kaUserId;
		public string kaServiceUserId;
		public string kaUuid;
		public string kaCI;
		/// <summary>
		/// Held as a string, unlike updateDate and regDate, so it costs a length prefix plus its
		/// encoded bytes in the stream and goes into JSON unchanged.
		/// </summary>
		public string kaCIUpdateDate;
		public long updateDate;
		public long regDate;
		
		public uint GetMessageId() {
			return msgid_;
		}
		
		public string GetMessageName() {
			return msgname_;
		}
		// begin Constructor / Destructor
		public GameUserObnenixUuidMapperInfo()
		{
			Init();
		}

		// end Constructor / Destructor
		// begin Generic Functions

		public void Init()
		{
			// Strings start empty rather than null, so a fresh instance can be measured and
			// written before any field is set.
			uid = 0;
			kaUserId = "";
			kaServiceUserId = "";
			kaUuid = "";
			kaCI = "";
			kaCIUpdateDate = "";
			updateDate = 0;
			regDate = 0;
		}

		public void Clear()
		{
			uid = 0;
			kaUserId = "";
			kaServiceUserId = "";
			kaUuid = "";
			kaCI = "";
			kaCIUpdateDate = "";
			updateDate = 0;
			regDate = 0;
		}

		public IDarMsg NewInstance()
		{
			return new GameUserObnenixUuidMapperInfo();
		}

		public int GetLength()
		{
			int nLength = 0;
			
			// Adds 8 for uid, a 4-byte prefix plus the encoded size for each of the five strings,
			// 8 each for updateDate and regDate, and 1 for the optional count. With all strings
			// empty that gives 8+20+16+1 = 45; a kaUuid of 36 encoded bytes makes it 81.
			nLength += 8;
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( kaUserId );
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( kaServiceUserId );
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( kaUuid );
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( kaCI );
			nLength += 4;
			nLength += StreamHelper.defaultEncoder_.GetByteCount( kaCIUpdateDate );
			nLength += 8;
			nLength += 8;
			nLength += 1;

			return nLength;
        }

		public bool Save( BinaryWriter stream )
		{
			// The field order here must match Load and LoadWithoutOptional exactly, since the
			// stream carries no field names or tags before the optional section.
			StreamHelper.Save( stream, uid );
			StreamHelper.Save( stream, kaUserId );
			StreamHelper.Save( stream, kaServiceUserId );
			StreamHelper.Save( stream, kaUuid );
			StreamHelper.Save( stream, kaCI );
			StreamHelper.Save( stream, kaCIUpdateDate );
			StreamHelper.Save( stream, updateDate );
			StreamHelper.Save( stream, regDate );

			// optional info save here

			byte count = 0;

			// Nothing optional is written, so the count is zero and the byte after regDate ends
			// the message.
			StreamHelper.Save( stream, count );

			return true;
		}

		/// <summary>
		/// Writes one byte less than Save and than GetLength reports; only LoadWithoutOptional
		/// reads this layout.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save( stream, uid );
			StreamHelper.Save( stream, kaUserId );
			StreamHelper.Save( stream, kaServiceUserId );
			StreamHelper.Save( stream, kaUuid );
			StreamHelper.Save( stream, kaCI );
			StreamHelper.Save( stream, kaCIUpdateDate );
			StreamHelper.Save( stream, updateDate );
			StreamHelper.Save( stream, regDate );

			return true;
		}

		/// <summary>
		/// Returns false at the first failed read, leaving earlier fields overwritten and later
		/// ones unchanged; bRequareByteOrder reaches every read as given.
		/// </summary>
		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// load primitive values

			bool bRet = StreamHelper.Load( stream, out uid, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaUserId, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaServiceUserId, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaUuid, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaCI, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaCIUpdateDate, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out updateDate, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out regDate, bRequareByteOrder );
			if( bRet == false )
				return false;


			// load optional info

			byte optionalCount = 0;
			bRet = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder );
			if( bRet == false )
				return false;

			for( uint i = 0; i < optionalCount; i++ )
			{
				ushort optionalTag = 0;
				bRet = StreamHelper.Load( stream, out optionalTag, bRequareByteOrder );
				if( bRet == false )
					return false;

				// The low three bits pick what to skip: 1, 2, 4 or 8 bytes for types 0 to 3, or an
				// int length followed by that many bytes for type 4. For tag 0x0C, 0x0C & 7 = 4,
				// so a length is read first.
				ushort type = (ushort) ( optionalTag & 0x0007 );

				if( type == 0 ) StreamHelper.Skip( stream, 1 );
				else if( type == 1 ) StreamHelper.Skip( stream, 2 );
				else if( type == 2 ) StreamHelper.Skip( stream, 4 );
				else if( type == 3 ) StreamHelper.Skip( stream, 8 );
				else if( type == 4 )
				{
					int length = 0;
					bRet = StreamHelper.Load( stream, out length, bRequareByteOrder );
					if( bRet == false )
						return false;

					StreamHelper.Skip( stream, length );
				}
			}

			return true;
		}

		/// <summary>
		/// Stops after regDate and leaves any optional-count byte in the stream unread.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool bRet = StreamHelper.Load( stream, out uid, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaUserId, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaServiceUserId, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaUuid, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaCI, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out kaCIUpdateDate, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out updateDate, bRequareByteOrder );
			if( bRet == false )
				return false;

			bRet = StreamHelper.Load( stream, out regDate, bRequareByteOrder );
			if( bRet == false )
				return false;


			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();

			if (false == SaveJSON(collection))
				return "{}";

			return collection.ToString();
		}
		
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// uid, updateDate and regDate are converted to decimal text, so every member of this
			// message is a string in JSON.
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("kaUserId", kaUserId));
			Json_root.Add(new JsonStringValue("kaServiceUserId", kaServiceUserId));
			Json_root.Add(new JsonStringValue("kaUuid", kaUuid));
			Json_root.Add(new JsonStringValue("kaCI", kaCI));
			Json_root.Add(new JsonStringValue("kaCIUpdateDate", kaCIUpdateDate));
			Json_root.Add(new JsonStringValue("updateDate", updateDate.ToString()));
			Json_root.Add(new JsonStringValue("regDate", regDate.ToString()));
			
			return true;
		}
	}
	// End Class
}
