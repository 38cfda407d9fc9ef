/*
 * Describes one joined player: id, nickname, gender, total money, money put into the game, seat
 * and level. It converts this data between objects, a binary stream and JSON. Save writes three
 * strings, two longs, two ints and then a zero option-count byte. Load reads the same order and
 * then skips any optional entries the byte announces. GetLength sizes Save's output, and the
 * WithoutOptional pair drop the trailing byte, so each save method must be matched with its own
 * load method.
 */
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Room
{
    public class JoinedPlayerInfo_Noti : IDarMsg
    {
        public static uint msgid_ = 3644399279;
        public static string msgname_ = "PatiBase::Room::JoinedPlayerInfo_Noti";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public string strPlayerId; // 플레이어ID;
        public string strNickname; //별명
        public long llTotalMoney; // 보유머니;
        public long llPlayingMoney; // 게임에 투입된 칩(머니)
        /// <summary>
        /// Init and Clear set 0, so the -1 value described beside this field only appears when code
        /// assigns it explicitly.
        /// </summary>
        public int nSeatId; // 게임 진행중이 아닐 떄는 -1, 게임 진행중일 때는 0 ~ (n-1)
        public int nLevel; // 플레이어의 레벨 : 0 ~ (팅코드 개수-1)
        public string strGender; // 성별
        public JoinedPlayerInfo_Noti()
        {
            Init();
        }
        /// <summary>
        /// Init and Clear give the same defaults, empty strings and zeros, so either leaves an
        /// instance that saves like a new one.
        /// </summary>
        public void Init()
        {
            strPlayerId = "";
            strNickname = "";
            llTotalMoney = 0;
            llPlayingMoney = 0;
            nSeatId = 0;
            nLevel = 0;
            strGender = "";
        }
        public void Clear()
        {
            strPlayerId = "";
            strNickname = "";
            llTotalMoney = 0;
            llPlayingMoney = 0;
            nSeatId = 0;
            nLevel = 0;
            strGender = "";
        }
        public IDarMsg NewInstance()
        {
            return new JoinedPlayerInfo_Noti();
        }
        /// <summary>
        /// Each string costs 4 bytes plus its encoded byte count, each long 8, each int 4, and the
        /// option byte 1. The fixed part is 4+4+8+8+4+4+4+1 = 37. With strings encoding to 6, 10
        /// and 1 bytes, the total is 37+17 = 54.
        /// </summary>
        public int GetLength()
        {
            int nLength = 0;
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); // string length
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strNickname); // string length
            nLength += 8;
            nLength += 8;
            nLength += 4;
            nLength += 4;
            nLength += 4;
            nLength += StreamHelper.defaultEncoder_.GetByteCount(strGender); // string length
            nLength += 1;
            return nLength;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strNickname);
            StreamHelper.Save(stream, llTotalMoney);
            StreamHelper.Save(stream, llPlayingMoney);
            // The ints come between the money fields and strGender, so strGender is last on the
            // wire, and Load and LoadWithoutOptional read it last too.
            StreamHelper.Save(stream, nSeatId);
            StreamHelper.Save(stream, nLevel);
            StreamHelper.Save(stream, strGender);
            byte nTempOptionMemberCount = 0;
            StreamHelper.Save(stream, nTempOptionMemberCount);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strNickname);
            StreamHelper.Save(stream, llTotalMoney);
            StreamHelper.Save(stream, llPlayingMoney);
            StreamHelper.Save(stream, nSeatId);
            StreamHelper.Save(stream, nLevel);
            StreamHelper.Save(stream, strGender);
            return true;
        }
        /// <summary>
        /// Stops at the first failed read and returns false. Fields read before the failure keep
        /// their new values.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out nLevel, bRequareByteOrder))
            {
                return false;
            };
            if (!StreamHelper.Load(stream, out strGender, bRequareByteOrder))
            {
                return false;
            };
            byte nOptionMemberCount = 0;
            if (!StreamHelper.Load(stream, out nOptionMemberCount, bRequareByteOrder))
            {
                return false;
            }
            for (uint i = 0; i < nOptionMemberCount; ++i)
            {
                ushort nTempFlagAndLen = 0;
                if (!StreamHelper.Load(stream, out nTempFlagAndLen, bRequareByteOrder))
                {
                    return false;
                }
                // The low 3 bits 0 to 3 skip 1, 2, 4 or 8 bytes, and 4 reads a 4-byte length and
                // skips that many bytes. For flag 0x0021, 0x21 & 0x7 = 1, so 2 bytes are skipped.
                ushort mask = (ushort)(nTempFlagAndLen & 0x7);
                if (0 == mask)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == mask)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == mask)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == mask)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == mask)
                {
                    int skiplen = 0;
                    if (!StreamHelper.Load(stream, out skiplen, bRequareByteOrder))
                    {
                        return false;
                    };
                    StreamHelper.Skip(stream, skiplen);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the seven fields only, so pair it with SaveWithoutOptional, since a stream from
        /// Save would leave its option byte unread.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            if (!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out strNickname, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out llTotalMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out llPlayingMoney, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out nSeatId, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out nLevel, bRequareByteOrder))
            {
                return false;
            }
            if (!StreamHelper.Load(stream, out strGender, bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// The two money longs are written as decimal strings, while nSeatId and nLevel go out as
        /// JSON numbers, so a reader must parse the money fields from text. It always returns true.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new JsonStringValue("strNickname", strNickname));
            Json_root.Add(new JsonStringValue("llTotalMoney", llTotalMoney.ToString()));
            Json_root.Add(new JsonStringValue("llPlayingMoney", llPlayingMoney.ToString()));
            Json_root.Add(new JsonNumericValue("nSeatId", nSeatId));
            Json_root.Add(new JsonNumericValue("nLevel", nLevel));
            Json_root.Add(new JsonStringValue("strGender", strGender));
            return true;
        }
    }
}
