/*
 * Wraps a single unsigned sequence key as an IDarMsg message: Save adds a zero optional-count
 * byte, Load reads and skips any optional entries, and the WithoutOptional pair omits that byte.
 */
using System.IO;

namespace Telsavex.Quatano.GLSServer {
public class _GMSHeader :IDarMsg{
	public uint GetMessageId() { return msgid_; }
	public static uint msgid_ = 2435092484;
	public string GetMessageName() { return msgname_; }
	public static string msgname_ = "GLSServer::_GMSHeader";
	public uint		seqKey;
	public _GMSHeader() {
		Init();
	}
	
	public void Init() {
		seqKey = 0 ;
	}
	public void Clear() {
		seqKey = 0 ;
	}
	public IDarMsg NewInstance() {
		return new _GMSHeader();
	}
	/// <summary>
	/// Four bytes for the key plus one end byte gives 5 for the Save form; SaveWithoutOptional
	/// writes one byte fewer.
	/// </summary>
	public int GetLength() {
		int length = 0;
		length += sizeof(uint);
		++length; // for chunk end tag
		return length;
	}
	public bool Save(BinaryWriter stream) {
		StreamHelper.Save( stream, seqKey );
		// save with ignore unknown optional
		byte end = 0;
		StreamHelper.Save( stream, end );
		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream) {
		StreamHelper.Save( stream, seqKey );
		return true;
	}

	/// <summary>
	/// Returns false if the key, the count byte or an entry header or binary length cannot be read.
	/// Skipped optional bodies leave seqKey as the only stored value.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		bool bLoaded = StreamHelper.Load(stream, out seqKey, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		// load with ignore unknown optional
		byte optionalCount=0;
		bLoaded = StreamHelper.Load( stream, out optionalCount, bRequareByteOrder);
		if( !bLoaded ) {
			return false;
		}
		for( uint i=0; i<optionalCount ; ++i ) {
			// option body type ;3bit
			// option tag       ;13bit 
			ushort tagdata = 0;
			bLoaded = StreamHelper.Load( stream, out tagdata, bRequareByteOrder);
			if( !bLoaded ) {
				return false;
			}
			// Only the low three bits choose the body size; for example, tag data 0x0009 gives
			// type 1 and a two-byte skip.
			ushort type = (ushort)(tagdata & 0x07);
			if( 0==type ) {
				// none
				StreamHelper.Skip(stream, 1);
			} else 
			if( 1==type ) {
				// short
				StreamHelper.Skip(stream, 2);
			} else 
			if( 2==type ) {
				// int
				StreamHelper.Skip(stream, 4);
			} else 
			if( 3==type ) {
				// long long
				StreamHelper.Skip(stream, 8);
			} else 
			if( 4==type ) {
				// binary
				int size = 0;
				bLoaded = StreamHelper.Load( stream, out size, bRequareByteOrder);
				if( !bLoaded ) {
					return false;
				}
				StreamHelper.Skip(stream, size);
			} 
		}
		return true;
	}
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		bool bLoaded = StreamHelper.Load(stream, out seqKey, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		return true;
	}

	public override string ToString() {
		System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
		if( !SaveJSON(json_root) ) {
			return "{}";
		}
		return json_root.ToString();
	}

	/// <summary>
	/// seqKey goes out as a JSON number.
	/// </summary>
	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		Json_root.Add( new System.Net.Json.JsonNumericValue("seqKey", seqKey) );
		return true;
	}

}
}
