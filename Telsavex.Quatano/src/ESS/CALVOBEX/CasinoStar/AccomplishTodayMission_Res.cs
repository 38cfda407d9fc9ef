/*
 * Defines a response message holding a sequence key, an error code, a user key, a mission bit key,
 * a 64-bit value and a completion flag, and moves it between fields, a binary stream and JSON.
 * Save writes the fields in declaration order and then a one-byte optional-field count that it
 * always sets to zero. Load reads the same order, then reads that count and skips each tagged
 * optional value it finds. SaveWithoutOptional and LoadWithoutOptional leave out the count byte,
 * so each works only with its own counterpart. GetLength predicts the size Save produces, and
 * ToString renders the message through SaveJSON.
 */
using System;
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// Implements IDarMsg, so NewInstance lets code holding only the interface create a blank
    /// message of this same type.
    /// </summary>
    public class AccomplishTodayMission_Res : IDarMsg
    {
        /// <summary>
        /// Static and shared by every instance; GetMessageId and GetMessageName return these
        /// values, so they identify the message type rather than one message.
        /// </summary>
        public static uint msgid_ = (uint)3837794576;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AccomplishTodayMission_Res";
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
        /// <summary>
        /// Created when the field is initialised, so Load, Save and Clear can call into it
        /// directly; Init does not replace or reset it.
        /// </summary>
        public UserKey userKey = new UserKey();
        public Int64 missionBitKey;
        public Int64 value;
        public Boolean bComplete;

        public AccomplishTodayMission_Res() { Init();}
        public void Init()
        {
            seqKey = 0;
            // A new message starts with errorCode 408, while Clear sets it to 0, so a constructed
            // message and a cleared one differ in this field.
            errorCode = 408;
            missionBitKey = 0;
            value = 0;
            bComplete = false;

        }
        /// <summary>
        /// Unlike Init, this also resets the nested userKey through its own Clear, so it is the
        /// method for reusing an instance.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorCode = 0;
            userKey.Clear();
            missionBitKey = 0;
            value = 0;
            bComplete = false;

        }
        public IDarMsg NewInstance()
        {
            return new AccomplishTodayMission_Res();
        }
        /// <summary>
        /// Sums fixed widths plus the key's own length: 4 + 4 + U + 8 + 8 + 1 + 1 = U + 26, so a
        /// key reporting 12 bytes gives 38.
        /// </summary>
        public int GetLength()
        {
            int nPacketLength = 0;
            nPacketLength += 4;

            nPacketLength += 4;

            nPacketLength += userKey.GetLength();

            nPacketLength += 8;

            nPacketLength += 8;

            nPacketLength += 1;

            // This byte is the optional-field count that Save appends; SaveWithoutOptional writes
            // one byte less than this total.
            nPacketLength += 1;

            return nPacketLength;
        }
        /// <summary>
        /// Returns false only when userKey fails to save; seqKey and errorCode are already in the
        /// stream by then, so the caller must discard the partial output.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            StreamHelper.Save(stream, errorCode);
 
            if (!userKey.Save(stream))
            {
                return false;
            }
 
            StreamHelper.Save(stream, missionBitKey);
 
            StreamHelper.Save(stream, value);
 
            StreamHelper.Save(stream, bComplete);
 
            // The message has no optional fields, so the count is zero, but Load still expects to
            // read this byte.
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
 
            StreamHelper.Save(stream, missionBitKey);
 
            StreamHelper.Save(stream, value);
 
            StreamHelper.Save(stream, bComplete);

            return true;
        }
        /// <summary>
        /// bRequareByteOrder is passed to every read, including the nested userKey, so the whole
        /// message is decoded under one byte-order setting. A failed read returns false at once,
        /// leaving earlier fields filled and later ones unchanged.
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

            if (!StreamHelper.Load(stream, out missionBitKey, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out value, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out bComplete, bRequareByteOrder))
            {
                return false;
            }


            // Reads the count that Save appends; because it is a byte, the loop below handles at
            // most 255 tagged values.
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

                // Only the low three bits of a tag select the value type, so a tag of 12 is
                // matched as 12 & 7 = 4. Each value is skipped, not stored, because this message
                // keeps no optional fields.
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
                        // Variable-length values are preceded by an int length, and that many
                        // bytes are then skipped.
                        if (!StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                        {
                            return false;
                        }
                        StreamHelper.Skip(stream, skipLength);
                        break;
                    // An unmatched type skips nothing, so the next tag is read from the bytes
                    // straight after this one.
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Stops after bComplete without reading a count byte, so it matches only
        /// SaveWithoutOptional output; on data from Save the count byte would stay unread in the
        /// stream.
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

            if (!StreamHelper.Load(stream, out missionBitKey, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out value, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out bComplete, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// If SaveJSON fails partway, the partly filled collection is dropped and the literal "{}"
        /// is returned.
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

        /// <summary>
        /// The 32-bit unsigned fields are widened to long, which holds every UInt32 value exactly.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
          
            Json_root.Add(new JsonNumericValue("seqKey",(long)seqKey));
          
            Json_root.Add(new JsonNumericValue("errorCode",(long)errorCode));
          
            // userKey becomes a nested object named userKey; if it fails, false is returned and
            // the fields already added stay in Json_root.
            JsonObjectCollection userKey_o = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(userKey_o))
            {
                return false;
            }
            Json_root.Add(userKey_o);
 
            // Both 64-bit fields are written as decimal text rather than JSON numbers, so a
            // missionBitKey of -1 becomes the string "-1".
            Json_root.Add(new JsonStringValue("missionBitKey",missionBitKey.ToString()));
          
            Json_root.Add(new JsonStringValue("value",value.ToString()));
          
            Json_root.Add(new JsonBooleanValue("bComplete", bComplete));
 
            return true;
        }


    }
}
