/*
 * Defines a request message made of a sequence key, two user identifiers and a link token string,
 * with binary and JSON conversions. Save writes seqKey, userId, puserId and linktoken in that
 * order and then a zero optional-count byte. Load reads the same order and skips any tagged
 * optional values after the count. GetLength measures the token through StreamHelper's default
 * encoder, so its size depends on the token's encoded bytes. The WithoutOptional methods omit the
 * count byte and must be paired.
 */
using System;
using System.IO;
using Telsavex.Quatano;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
    /// <summary>
    /// NewInstance lets code holding only an IDarMsg make a blank message of this type.
    /// </summary>
    public class AcquireLinkPrize_Req : IDarMsg
    {
        /// <summary>
        /// Static and shared, so GetMessageId reports the same id for every instance.
        /// </summary>
        public static uint msgid_ = (uint)2715296853;
        public static string msgname_ = "ESS::CALVOBEX::CasinoStar::AcquireLinkPrize_Req";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

        public UInt32 seqKey;
        public UserId userId = new UserId();
        /// <summary>
        /// A second identifier, serialised right after userId with the same UserId encoding.
        /// </summary>
        public UserId puserId = new UserId();
        /// <summary>
        /// Set to an empty string by Init and Clear, so GetLength and Save get a non-null value
        /// unless a caller assigns one.
        /// </summary>
        public String linktoken;

        public AcquireLinkPrize_Req() { Init();}
        /// <summary>
        /// Leaves both identifiers as constructed; Clear is the method that also resets them.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            linktoken = "";
        }
        public void Clear()
        {
            seqKey = 0;

            userId.Clear();

            puserId.Clear();
            linktoken = "";
        }
        public IDarMsg NewInstance()
        {
            return new AcquireLinkPrize_Req();
        }
        /// <summary>
        /// The total is 4 + A + B + 4 + T + 1, where A and B are the identifier lengths and T is
        /// the token's encoded byte count; with A = B = 8 and a 5-byte token the total is 30.
        /// </summary>
        public int GetLength()
        {
            int nPacketLength = 0;
            nPacketLength += 4;

            nPacketLength += userId.GetLength();

            nPacketLength += puserId.GetLength();

            {
                // The 4 added to the encoded byte count is the length prefix counted for the
                // string, so the token's size follows the encoder, not its character count.
                nPacketLength += 4 + StreamHelper.defaultEncoder_.GetByteCount(linktoken);
            }

            nPacketLength += 1;

            return nPacketLength;
        }
        /// <summary>
        /// If either identifier fails to save, false is returned after earlier fields were written,
        /// leaving the stream partly filled.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            if (!userId.Save(stream))
            {
                return false;
            }
 
            if (!puserId.Save(stream))
            {
                return false;
            }
 
            {
                StreamHelper.Save(stream, linktoken);
            }

            // No optional fields exist, so the count is zero; Load still reads it.
            Byte optionalCount = 0;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            
            StreamHelper.Save(stream, seqKey);
 
            if (!userId.Save(stream))
            {
                return false;
            }
 
            if (!puserId.Save(stream))
            {
                return false;
            }
 
            {
                StreamHelper.Save(stream, linktoken);
            }

            return true;
        }
        /// <summary>
        /// Every read passes bRequareByteOrder, and the first failure returns false with earlier
        /// fields already replaced.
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

            if (!userId.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!puserId.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            // The token is read after both identifiers, matching the order Save writes them.
            if (!StreamHelper.Load(stream, out linktoken, bRequareByteOrder))
            {
                return false;
            }


            // The byte count limits the loop below to 255 tagged values at most.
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

                // The low three bits of each tag set the skip width; all values are discarded
                // because this message keeps none.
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
                        // Variable-length values give an int length first, and that many bytes are
                        // skipped.
                        if (!StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                        {
                            return false;
                        }
                        StreamHelper.Skip(stream, skipLength);
                        break;
                    // An unmatched type skips no bytes, so the next tag follows immediately.
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Ends after the token without reading a count byte, so it must only read
        /// SaveWithoutOptional output.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out seqKey, bRequareByteOrder))
            {
                return false;
            }

            if (!userId.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!puserId.Load(stream, bRequareByteOrder))
            {
                return false;
            }

            if (!StreamHelper.Load(stream, out linktoken, bRequareByteOrder))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns "{}" when SaveJSON fails, dropping any fields already collected.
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
          
            JsonObjectCollection userId_o = new JsonObjectCollection("userId");
            if (!userId.SaveJSON(userId_o))
            {
                return false;
            }
            Json_root.Add(userId_o);


            // puserId is nested as its own object; if it fails, false is returned with seqKey and
            // userId already in Json_root.
            JsonObjectCollection puserId_o = new JsonObjectCollection("puserId");
            if (!puserId.SaveJSON(puserId_o))
            {
                return false;
            }
            Json_root.Add(puserId_o);
 
            // The token is written as a JSON string under the name linktoken.
            Json_root.Add(new JsonStringValue("linktoken", linktoken));

            return true;
        }


    }
}
