/*
 * Holds a 64-bit suno and two unsigned cash amounts as an IDarMsg message that can be written and
 * read in binary, with or without a trailing optional-field section, and dumped as JSON. Save
 * pairs with Load and SaveWithoutOptional with LoadWithoutOptional. The two layouts differ only by
 * the optional-count byte, so mixing them misreads the stream.
 */
using System.IO;

namespace Telsavex.Quatano.SelbeLor.Billing {
public class Balanceinfo :IDarMsg{
	public uint GetMessageId() { return msgid_; }
	public static uint msgid_ = 2000189917;
	public string GetMessageName() { return msgname_; }
	public static string msgname_ = "SelbeLor::Billing::Balanceinfo";
	/// <summary>
	/// GetLength counts this as eight bytes, ahead of the two four-byte amounts.
	/// </summary>
	public long		suno;
	public uint		AccmCash;
	public uint		PGCash;
	public Balanceinfo() {
		Init();
	}
	
	public void Init() {
		suno = 0 ;
		AccmCash = 0 ;
		PGCash = 0 ;
	}
	public void Clear() {
		suno = 0 ;
		AccmCash = 0 ;
		PGCash = 0 ;
	}
	public IDarMsg NewInstance() {
		return new Balanceinfo();
	}
	/// <summary>
	/// Eight for suno, four each for AccmCash and PGCash, and one end byte make a constant 17,
	/// matching the fields and end byte that Save writes.
	/// </summary>
	public int GetLength() {
		int length = 0;
		length += sizeof(long);
		length += sizeof(uint);
		length += sizeof(uint);
		++length; // for chunk end tag
		return length;
	}
	public bool Save(BinaryWriter stream) {
		StreamHelper.Save( stream, suno );
		StreamHelper.Save( stream, AccmCash );
		StreamHelper.Save( stream, PGCash );
		// save with ignore unknown optional
		byte end = 0;
		StreamHelper.Save( stream, end );
		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream) {
		StreamHelper.Save( stream, suno );
		StreamHelper.Save( stream, AccmCash );
		StreamHelper.Save( stream, PGCash );
		return true;
	}

	/// <summary>
	/// Returns false at the first failed read, leaving earlier fields already assigned. Optional
	/// entries after the three fields are skipped by type rather than stored.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		bool bLoaded = StreamHelper.Load(stream, out suno, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out AccmCash, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out PGCash, bRequareByteOrder );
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
			// For example, tag data 0x000B masks to 3, so eight bytes are skipped.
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
		bool bLoaded = StreamHelper.Load(stream, out suno, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out AccmCash, bRequareByteOrder );
		if( !bLoaded ) {
			return false;
		}
		bLoaded = StreamHelper.Load(stream, out PGCash, bRequareByteOrder );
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

	public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
		// suno goes out as a decimal string, while both cash amounts are JSON numbers.
		Json_root.Add( new System.Net.Json.JsonStringValue("suno", suno.ToString()) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("AccmCash", AccmCash) );
		Json_root.Add( new System.Net.Json.JsonNumericValue("PGCash", PGCash) );
		return true;
	}

}
}
