/*
 * Defines a reply header message holding a result code and a player id, with paired binary and
 * JSON serialization. Save writes eResult, then strPlayerId, then a zero optional-count byte. Load
 * reads them in the same order and skips any optional entries that follow, while the
 * WithoutOptional pair leaves the count byte out on both sides.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Service.Headers
{
	public class AnsHeader : IDarMsg
	{
		public static uint msgid_ = 2375618195;
		public static string msgname_ = "Service::Headers::AnsHeader";

		public uint GetMessageId() { return msgid_ ; }
		public string GetMessageName() { return msgname_ ; } 
		/// <summary>
		/// Serialized as a 4-byte int; this class assigns no meaning to its values and writes it to
		/// JSON as a number.
		/// </summary>
		public int eResult;
		public string strPlayerId;
		public AnsHeader()
		{
			Init();
		}

		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
		}

		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
		}

		public IDarMsg NewInstance()
		{
			return new AnsHeader();
		}

		/// <summary>
		/// Counts 4 for eResult, a 4-byte prefix plus the encoded id, and 1 for the count byte; an
		/// id encoding to 6 bytes gives 4+4+6+1 = 15.
		/// </summary>
		public int GetLength()
		{
			int nLenCounter = 0;
			nLenCounter += 4;
			nLenCounter += 4;
			nLenCounter += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			nLenCounter++;
			return nLenCounter;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			return true;
		}

		/// <summary>
		/// Returns false at the first failed read, with earlier fields already overwritten.
		/// Optional entries are skipped according to the type in each tag's low three bits, not
		/// kept.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false ;
			byte optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false ;
			for( uint i=0;i<optionalCount;++i )
			{
				ushort optionalTag = 0;
				if(!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false ;
				ushort ptype = (ushort)(optionalTag & (ushort)0x7);
				if( StreamHelper.eIDarMsgFieldType.eType_bool == ptype ){
					StreamHelper.Skip(stream, StreamHelper.byte_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_byte == ptype ){
					StreamHelper.Skip(stream, StreamHelper.ushort_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_uint == ptype ){
					StreamHelper.Skip(stream, StreamHelper.uint_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_ulong == ptype ){
					StreamHelper.Skip(stream, StreamHelper.ulong_size_);
				}
				else if( StreamHelper.eIDarMsgFieldType.eType_string == ptype ){
					int len = 0;
					if(!StreamHelper.Load(stream, out len, bRequareByteOrder)) return false ;
					StreamHelper.Skip(stream, len);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads only the two fields, so it must meet data from SaveWithoutOptional; given Save's
		/// output it leaves the count byte unread.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder)) return false ;
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder)) return false ;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection() ;
			if( !SaveJSON( root ) ) return "{}";
			return root.ToString() ;
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", eResult ));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId ));
			return true;
		}
	}
}
