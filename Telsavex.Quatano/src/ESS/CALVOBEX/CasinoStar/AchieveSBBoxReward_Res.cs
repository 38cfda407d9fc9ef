/*
 * Defines a response message carrying a sequence key, an error code, a user key and a nested
 * box-reward result, with binary and JSON conversions. Save writes seqKey, errorCode, the user key
 * and the result in that order, then a zero optional-count byte. Load reads the same sequence,
 * then skips any tagged optional values after the count. The nested userKey and result handle
 * their own encoding, and a failure in either ends the whole operation with false.
 * SaveWithoutOptional and LoadWithoutOptional leave out the count byte and work only as a pair.
 */
using System;
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Implements IDarMsg; NewInstance gives a blank message of this type to callers that have only
    /// the interface.
    /// </summary>
    public class AchieveSBBoxReward_Res : IDarMsg
    {
        /// <summary>
        /// Static, so GetMessageId returns the same id for all instances.
        /// </summary>
        public static uint msgid_ = (uint)580420224;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AchieveSBBoxReward_Res";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public UInt32 seqKey;
        public UInt32 errorCode;
        public UserKey userKey = new UserKey();
        /// <summary>
        /// The result object is created with the message, so Load and Save write into and read from
        /// an existing instance.
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.CasinoStar.SBAchieveBoxResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.SBAchieveBoxResult();

        public AchieveSBBoxReward_Res() { Init();}
        /// <summary>
        /// A fresh message has errorCode 408, whereas Clear sets 0; neither nested object is
        /// touched here.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorCode = 408;

        }
        /// <summary>
        /// Also clears userKey and result, so this, not Init, fully resets a reused message.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;

            userKey.Clear();

            result.Clear();

        }
        public IDarMsg NewInstance()
        {
            return new AchieveSBBoxReward_Res();
        }
        /// <summary>
        /// Equals 4 + 4 + U + R + 1, where U and R are the lengths reported by userKey and result,
        /// and the final byte is the optional count; with U = 10 and R = 20 the total is 39.
        /// </summary>
        public int GetLength()
        {
            int nPacketLength = 0;
            nPacketLength += 4;

            nPacketLength += 4;

            nPacketLength += userKey.GetLength();

             nPacketLength += result.GetLength();

            nPacketLength += 1;

            return nPacketLength;
        }
        /// <summary>
        /// Each nested Save may fail after earlier fields are written; the method then returns
        /// false and the stream holds a partial message.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            StreamHelper.Save(stream, errorCode);

            if (!userKey.Save(stream))
            {
                return false;
            }

             if (!result.Save(stream))
            {
                return false;
            }
 
            // The count is zero because this message defines no optional fields, but Load still
            // reads this byte.
            Byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            StreamHelper.Save(stream, errorCode);

            if (!userKey.Save(stream))
            {
                return false;
            }

            if (!result.Save(stream))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// bRequareByteOrder is passed to every read, including both nested objects, so one
        /// byte-order setting governs the whole message.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            byte optionalCount;
            UInt32 i;
            UInt16 optionalTag;
            int skipLength;

            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }

            if (!userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            // result is read after userKey, matching the order Save writes them; changing either
            // order breaks decoding.
            if (!result.Load(stream, bRequareByteOrder))
            {
                return false;
            }


            // As a byte, the count allows at most 255 tagged values.
            optionalCount = 0;
            if (!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
            {
                return false;
            }

            for (i = 0; i < optionalCount; i++)
            {
                if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                {
                    return false;
                }

                // Masking with 7 keeps the low three bits, which pick the skip width; a tag of 9
                // is treated as type 1.
                switch ((ushort)(optionalTag & 7))
                {
                    case StreamHelper.eIDarMsgFieldType.eType_bool:
                        StreamHelper.Skip(stream, 1);
                        break;
                    case StreamHelper.eIDarMsgFieldType.eType_byte:
                        StreamHelper.Skip(stream, 2);
                        break;
                    case StreamHelper.eIDarMsgFieldType.eType_uint:
                        StreamHelper.Skip(stream, 4);
                        break;
                    case StreamHelper.eIDarMsgFieldType.eType_ulong:
                        StreamHelper.Skip(stream, 8);
                        break;
                    case StreamHelper.eIDarMsgFieldType.eType_string:
                        // Variable-length values start with an int length, and that many bytes are
                        // skipped.
                        if (!StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                        {
                            return false;
                        }
                        StreamHelper.Skip(stream, skipLength);
                        break;
                    // For an unmatched type nothing is skipped, so the next tag is read
                    // immediately.
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads no count byte, so it suits only SaveWithoutOptional data.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
            {
                return false;
            }

            if (!userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!result.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A failed SaveJSON yields the literal "{}" instead of partial output.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (!SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonObjectCollection Json_root)
        {
          
            // seqKey and errorCode are widened to long, which holds any UInt32 exactly.
            Json_root.Add(new JsonNumericValue("seqKey",(long)seqKey));
          
            Json_root.Add(new JsonNumericValue("errorCode",(long)errorCode));
          
            JsonObjectCollection userKey_o = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(userKey_o))
            {
                return false;
            }
            Json_root.Add(userKey_o);


            // result is nested under the name result; if its SaveJSON fails, false is returned
            // with the earlier fields already in Json_root.
            JsonObjectCollection result_o = new JsonObjectCollection("result");
            if (!result.SaveJSON(result_o))
            {
                return false;
            }
            Json_root.Add(result_o);

            return true;
        }


    }
}
