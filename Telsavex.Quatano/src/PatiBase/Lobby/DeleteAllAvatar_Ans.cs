/*
 * Converts a result code and a player ID between an object and a binary stream, and renders them
 * as JSON. Save writes eResult and then strPlayerId through StreamHelper, and ends with a zero
 * option-count byte. Load reads the same two fields and the count, then skips any optional entries
 * so that trailing data is consumed. The WithoutOptional pair reads and writes only the two
 * fields, so the writer and the reader must use the same pair. GetLength adds up the sizes that
 * Save writes, and ToString builds its text through SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    /**
     *
     * 아바타 삭제 응답
     *
     `* @date 2018-08-01 
     */
    public class DeleteAllAvatar_Ans : IDarMsg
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
        /// Fixed id that GetMessageId returns for every instance; it is shared by all instances
        /// because it is static.
        /// </summary>
        public static uint msgid_ = (uint)2790275944;
        public static string msgname_ = "PatiBase::Lobby::DeleteAllAvatar_Ans";

        /**
         * @brief 결과(eLobbyResult)
         */
        public int eResult;

        /**
         * @brief Player ID
         */
        public string strPlayerId;

        public DeleteAllAvatar_Ans()
        {
            Init();
        }

        /// <summary>
        /// Init and Clear set the same values: a zero result and an empty, non-null player ID.
        /// </summary>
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
			return new DeleteAllAvatar_Ans();
		}


		/// <summary>
		/// Sums a size per field in Save's order; for example, an ID the encoder turns into 5 bytes
		/// gives 4 + 4 + 5 + 1 = 14.
		/// </summary>
		public int GetLength()
        {
			int iLength = 0;
			
			iLength += sizeof(int);
			
			// The string costs a 4-byte int plus its encoded bytes from StreamHelper's default
			// encoder.
			iLength += sizeof(int);
			iLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			
			// One byte for the option count that Save appends.
			++iLength;

			return iLength;
		}


        public bool Save( BinaryWriter stream)
        {

            StreamHelper.Save(stream, eResult);

            StreamHelper.Save(stream, strPlayerId);

            // No optional entries are ever written, so the count is always zero.
            byte OptParam_Cnt = 0;
            StreamHelper.Save(stream, OptParam_Cnt);

            return true;
        }

        public  bool SaveWithoutOptional( BinaryWriter stream)
        {

            StreamHelper.Save(stream, eResult);

            StreamHelper.Save(stream, strPlayerId);

            return true;
        }

        /// <summary>
        /// Returns false on the first failed read, which leaves the fields read so far already set.
        /// </summary>
        public bool Load( BinaryReader stream, bool bRequareByteOrder )
        {
            byte OptParam_Cnt = 0;
            bool rt;

            rt = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out OptParam_Cnt, bRequareByteOrder);
            if (false == rt) return false;

            UInt32 iex;
            // The count is a byte, so there are at most 255 optional entries.
            for (iex=0; iex<OptParam_Cnt; ++iex)
            {
                UInt16 OptData;
                rt = StreamHelper.Load(stream, out OptData, bRequareByteOrder);
                if (false == rt) return false;
                
                // The low three bits select the size to skip; for example, 0x0013 & 7 = 3, so 8
                // bytes are skipped. Type 4 reads an int length and skips that many bytes, and
                // types 5 to 7 skip nothing.
                UInt16 OptType = (UInt16)(OptData&0x0007);
                if (0 == OptType) {
				    StreamHelper.Skip(stream, 1);
				} else if (1 == OptType) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == OptType) {
					StreamHelper.Skip(stream, 4);
                } else if (3 == OptType) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == OptType) {
					int iSkip;
					rt = StreamHelper.Load(stream, out iSkip, bRequareByteOrder);
					if (false == rt) return false;
					StreamHelper.Skip(stream, iSkip);
				}
			}

            return true;
        }

        /// <summary>
        /// Reads no option count, so it only matches data written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
        {
            bool rt;

            rt = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (false == rt) return false;

            rt = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (false == rt) return false;

            
            return true;
        }
        /// <summary>
        /// Falls back to "{}" only if SaveJSON reports failure, which the SaveJSON here never does.
        /// </summary>
        public override string ToString()
        {
			JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false)
                return "{}";
            return Json_root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonNumericValue("eResult", eResult));

            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));

            return true;
        }

	}

}
