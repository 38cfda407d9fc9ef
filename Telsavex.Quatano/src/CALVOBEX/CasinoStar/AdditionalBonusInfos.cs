/*
 * Carries a list of AdditionalBonusInfo entries as a message with a fixed numeric id and name, and
 * converts it to and from a binary stream and to JSON. The binary layout is a 4-byte element
 * count, then each element as written by its own Save, then one byte counting optional fields,
 * which Save always writes as zero. Load reads the same layout and then steps over any optional
 * fields a sender appended, so the reader keeps its place in the stream. The WithoutOptional pair
 * reads and writes the layout without the trailing count byte.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Telsavex.Quatano;

using System.Net.Json;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class AdditionalBonusInfos : IDarMsg
	{
        /// <summary>
        /// Shared by every instance: GetMessageId returns this value, and msgname_ holds the
        /// matching qualified name.
        /// </summary>
        static public uint msgid_ = 3101252159;
        static public String msgname_ = "CALVOBEX::CasinoStar::AdditionalBonusInfos";

		public uint GetMessageId(){ return msgid_; }

		public String GetMessageName(){ return msgname_; }
		public List<AdditionalBonusInfo> additionalBonusInfoList = new List<AdditionalBonusInfo>();

	    public AdditionalBonusInfos(){
		    Init();
	    }

		public void Init(){
		}

		public void Clear(){
            additionalBonusInfoList.Clear();

		}

		public IDarMsg NewInstance(){
		    return new AdditionalBonusInfos();
		}

		/// <summary>
		/// Sums 4 bytes for the count, each element's own length and 1 byte for the optional count.
		/// For two elements of 10 bytes each the result is 4 + 20 + 1 = 25. This matches Save, not
		/// SaveWithoutOptional, which writes one byte less.
		/// </summary>
		public int GetLength(){
		    int content_length = 0;
            content_length += 4; //additionalBonusInfoList.Count
            for (int i = 0; i < additionalBonusInfoList.Count; ++i)
            {
                content_length += additionalBonusInfoList[i].GetLength();
            }
            content_length += 1;
            return content_length;
		}

		public bool Save(BinaryWriter stream){

            int additionalBonusInfoList_Count = additionalBonusInfoList.Count;
			StreamHelper.Save(stream, additionalBonusInfoList_Count);
			     for( int i = 0; i < additionalBonusInfoList_Count; i++ )
			     {
			     	 if( !additionalBonusInfoList[i].Save(stream) ) return false;
			     }
            // No optional fields follow, but the byte is still written because Load always reads
            // it.
            const byte optionalCount = 0;
			StreamHelper.Save( stream, optionalCount );
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream){

            int additionalBonusInfoList_Count = additionalBonusInfoList.Count;
			StreamHelper.Save(stream, additionalBonusInfoList_Count);
			     for( int i = 0; i < additionalBonusInfoList_Count; i++ )
			     {
			     	 if( !additionalBonusInfoList[i].Save(stream) ) return false;
			     }
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder ){

            // Elements are appended to whatever the list already holds, and Clear is what empties
            // it on a reused instance. A count of zero or less reads no elements.
            int additionalBonusInfoList_Count = 0;
			if( !StreamHelper.Load( stream, out additionalBonusInfoList_Count, bRequareByteOrder ) ) return false;
			for( int i = 0; i < additionalBonusInfoList_Count; i++ )
			{
			    {
                    AdditionalBonusInfo tmp = new AdditionalBonusInfo();
                    // If an element fails to load, the method returns false at once and leaves the
                    // elements read so far in the list.
                    if (!tmp.Load(stream, bRequareByteOrder)) return false;
                    additionalBonusInfoList.Add(tmp);
			    }
			}
			byte optionalCount = 0;
			if( !StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) ) return false;
			for( byte i = 0; i < optionalCount; i++ )
			{
				ushort tmp = 0;
				if( !StreamHelper.Load(stream, out tmp, bRequareByteOrder)  ) return false;
				// The low three bits of each optional field's tag give its wire type, which sets
				// the skip. Types 0 to 3 skip 1, 2, 4 or 8 bytes, and type 4 reads a 4-byte length
				// and skips that many bytes.
				ushort wireType = (ushort)(tmp & 0x07);
				if( 0 == wireType )
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if( 1 == wireType )
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if( 2 == wireType )
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if( 3 == wireType )
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if( 4 == wireType )
				{
				    int length = 0;
				    if( !StreamHelper.Load( stream, out length, bRequareByteOrder ) ) return false;
					StreamHelper.Skip( stream, length );
				}
			}
			return true;
		}

		/// <summary>
		/// Reads only the count and the elements, with no trailing optional-count byte, mirroring
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder ){

            int additionalBonusInfoList_Count = 0;
			if( !StreamHelper.Load( stream, out additionalBonusInfoList_Count, bRequareByteOrder ) ) return false;
			for( int i = 0; i < additionalBonusInfoList_Count; i++ )
			{
			    {
                    AdditionalBonusInfo tmp = new AdditionalBonusInfo();
                    if (!tmp.Load(stream, bRequareByteOrder)) return false;
                    additionalBonusInfoList.Add(tmp);
			    }
			}
			return true;
		}

        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root)) {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// Writes the elements as a JSON array named additionalBonusInfoList, one object per
        /// element in list order. If any element's SaveJSON fails, it returns false before the
        /// array is added, and ToString then yields an empty object.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root){{
                JsonArrayCollection Json_additionalBonusInfoList = new JsonArrayCollection("additionalBonusInfoList");
                for (int i = 0; i < additionalBonusInfoList.Count; i++)
                 {
                    JsonObjectCollection Json_additionalBonusInfoList_i = new JsonObjectCollection();
                     if (!additionalBonusInfoList[i].SaveJSON(Json_additionalBonusInfoList_i)) return false;
                    Json_additionalBonusInfoList.Add(Json_additionalBonusInfoList_i);
                }
                Json_root.Add( Json_additionalBonusInfoList);}
			return true;

        }
    }
}
