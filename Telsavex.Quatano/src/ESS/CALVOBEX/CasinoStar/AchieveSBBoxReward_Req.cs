/*
 * Defines a request message made of a sequence key and a user key, with binary and JSON
 * conversions. Save writes seqKey, then the user key, then a zero optional-field count byte. Load
 * reads them back and skips any tagged optional values that follow. The WithoutOptional pair omits
 * that byte and must only be used together. ToString goes through SaveJSON.
 */
using System;
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// NewInstance returns a fresh message of this type for callers that hold only an IDarMsg.
    /// </summary>
    public class AchieveSBBoxReward_Req : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this shared static, so it marks the type of every instance rather
        /// than a single message.
        /// </summary>
        public static uint msgid_ = (uint)3993085006;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AchieveSBBoxReward_Req";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public UInt32 seqKey;
        /// <summary>
        /// Built with the object, so the serialisation methods call it without a null check.
        /// </summary>
        public UserKey userKey = new UserKey();

        public AchieveSBBoxReward_Req() { Init();}
        /// <summary>
        /// Only seqKey is set; userKey keeps whatever state it has, so use Clear to reset both
        /// fields of a reused instance.
        /// </summary>
        public void Init()
        {
            seqKey = 0;

        }
        public void Clear()
        {
            seqKey = 0;

            userKey.Clear();

        }
        public IDarMsg NewInstance()
        {
            return new AchieveSBBoxReward_Req();
        }
        /// <summary>
        /// Equals 4 + U + 1, where U is the user key's length and the last byte is the optional
        /// count; with U = 10 the total is 15.
        /// </summary>
        public int GetLength()
        {
            int nPacketLength = 0;
            nPacketLength += 4;

            nPacketLength += userKey.GetLength();

            nPacketLength += 1;

            return nPacketLength;
        }
        /// <summary>
        /// If userKey fails, seqKey has already been written and false is returned, leaving a
        /// partial message in the stream.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            if (!userKey.Save(stream))
            {
                return false;
            }
 
            // No optional fields are defined, so the count is always zero here.
            Byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            if (!userKey.Save(stream))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Each read honours bRequareByteOrder, and the first failed read ends decoding with false.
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

            if (!userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }


            // The count byte limits the skip loop to at most 255 entries.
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

                // The low three bits of each tag choose how many bytes to skip; values are
                // discarded because this message has no optional fields.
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
                        // A variable-length value reads an int length before skipping its bytes.
                        if (!StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                        {
                            return false;
                        }
                        StreamHelper.Skip(stream, skipLength);
                        break;
                    // Unknown types skip no bytes, so the next tag is read right after this one.
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads no count byte, so it must be given data written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }

            if (!userKey.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns "{}" when SaveJSON fails, discarding any partly built output.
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
          
            Json_root.Add(new JsonNumericValue("seqKey",(long)seqKey));
          
            // The user key is nested under the name userKey; its failure makes the whole
            // conversion return false.
            JsonObjectCollection userKey_o = new JsonObjectCollection("userKey");
            if (!userKey.SaveJSON(userKey_o))
            {
                return false;
            }
            Json_root.Add(userKey_o);

            return true;
        }


    }
}
