/*
 * Defines four message types that turn their fields into a binary body and back, plus a JSON view
 * for text output. Each Save writes the fields in a fixed order through StreamHelper and ends with
 * a one-byte optional-field count that is always zero. Each Load reads the fields in that same
 * order, then reads the count and skips every optional entry it finds. GetLength adds up the same
 * fields to give the body size that Save produces. RoomInfo_Noti nests _RoomInfo, _GamePlayerInfo
 * and _ReserveSitdownOrder objects and hands their encoding, length and JSON to their own methods.
 */
namespace Telsavex.Quatano.Service.Room {
    using System.IO;
    using System.Collections.Generic;

    using System.Net.Json;

    /// <summary>
    /// Request with two strings, a room number and a flag, encoded in the order strPlayerId,
    /// strGameId, nRoomId, bReserve and then the optional-count byte; Save, Load and GetLength must
    /// keep that order in step.
    /// </summary>
    public class ReserveSitDown_Req : IDarMsg {
        /// <summary>
        /// Returns the shared static rather than a per-instance value, so every instance reports
        /// the same id, and assigning msgid_ elsewhere changes it for all of them.
        /// </summary>
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}
        
        //always set to 3543466294
        public static uint msgid_ = 3543466294;
        public static string msgname_ = "Service::Room::ReserveSitDown_Req";

        public string strPlayerId;
        public string strGameId;
        public uint nRoomId;
        public bool bReserve;

        public ReserveSitDown_Req() {
            Init();
        }
        /// <summary>
        /// The constructor calls this, so the strings start empty rather than null before
        /// GetLength, Save or SaveJSON use them.
        /// </summary>
        public void Init() {
            strPlayerId = "";
            strGameId = "";
            nRoomId = 0;
            bReserve = false;
        }
        /// <summary>
        /// Resets the fields to the same defaults as Init so one instance can be refilled and sent
        /// again.
        /// </summary>
        public void Clear() {
            strPlayerId = "";
            strGameId = "";
            nRoomId = 0;
            bReserve = false;
        }
        /// <summary>
        /// Hands out a fresh default instance of the same concrete type through the IDarMsg
        /// interface.
        /// </summary>
        public IDarMsg NewInstance() {
            return new ReserveSitDown_Req();
        }
        /// <summary>
        /// Sums 4 bytes plus the encoded byte count for each string, 4 for the room number, 1 for
        /// the flag and 1 for the optional count; if the encoder counts 2 bytes for strPlayerId and
        /// 3 for strGameId, the result is 4+2+4+3+4+1+1 = 19.
        /// </summary>
        public int GetLength() {
            int nBodyLen = 0;

            nBodyLen += 4;
            nBodyLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nBodyLen += 4;
            nBodyLen += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
            nBodyLen += 4;
            nBodyLen += 1;
            // This final byte matches the optional count that Save appends, so the figure fits
            // Save and is one byte more than SaveWithoutOptional writes.
            nBodyLen += 1;
            return nBodyLen;
        }
        public bool Save(BinaryWriter stream) {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, nRoomId);
            StreamHelper.Save(stream, bReserve);
            
            // The count is zero, so no tagged entries follow, and a peer reading with Load stops
            // after this byte.
            byte optionalCount = (byte)(0 );
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        /// <summary>
        /// Writes the same fields without the trailing count byte, so the output must be read with
        /// LoadWithoutOptional; reading it with Load would take the next byte in the stream as the
        /// count.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream) {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, nRoomId);
            StreamHelper.Save(stream, bReserve);
            return true;
        }
        /// <summary>
        /// Reads the fields in the order Save wrote them and returns false at the first failed
        /// read, leaving the fields already read overwritten and the rest unchanged.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out bReserve, bRequareByteOrder);
            if (ret == false) return false;

            byte numOptional = 0;
            ret = StreamHelper.Load(stream, out numOptional, bRequareByteOrder);
            if (ret == false) return false;

            
            // Each optional entry is a ushort tag followed by a payload whose size depends on the
            // tag; the payload is skipped, not stored, so a sender can add entries this type does
            // not know.
            for (uint i=0;i<numOptional;i++) {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (ret == false) return false;
                // The wire type is the tag's low three bits, for example tag 0x0012 gives 0x12 &
                // 0x07 = 2, which skips 4 bytes, and tag 0x000C gives 4, the length-prefixed case.
                ushort wireType = (ushort)(optionalTag & 0x07);

                if (0 == wireType) {
                StreamHelper.Skip(stream, (int)1);
                } else if (1 == wireType) {
                StreamHelper.Skip(stream, (int)2);
                } else if (2 == wireType) {
                StreamHelper.Skip(stream, (int)4);
                } else if (3 == wireType) {
                StreamHelper.Skip(stream, (int)8);
                } else if (4 == wireType) {
                    // For wire type 4 the payload size is not fixed, so an int length is read
                    // first and that many bytes are then skipped.
                    int skipLength;
                    ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                    if (ret == false) return false;
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the four fields and stops, with no optional count, which pairs it with
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out bReserve, bRequareByteOrder);
            if (ret == false) return false;

            return true;
        }
        /// <summary>
        /// Renders the SaveJSON collection as text and falls back to "{}" when SaveJSON returns
        /// false; for this type SaveJSON returns true every time.
        /// </summary>
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false) {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds one entry per field under the field's own name, with the strings as JSON strings,
        /// the room number as a number and the flag as a boolean.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) {
            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new JsonStringValue("strGameId", strGameId));
            Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
            Json_root.Add(new JsonBooleanValue("bReserve", bReserve));
            return true;
        }
    }

    /// <summary>
    /// Notification that carries one _RoomInfo and two lists; on the wire these are the room info,
    /// an int count followed by that many player entries, an int count followed by that many
    /// reservation entries, and the optional-count byte.
    /// </summary>
    public class RoomInfo_Noti : IDarMsg {
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}
        
        //always set to 3570207286
        public static uint msgid_ = 3570207286;
        public static string msgname_ = "Service::Room::RoomInfo_Noti";

        /// <summary>
        /// The nested objects and lists are created by the field initializers, so they are never
        /// null after construction, and Init has nothing left to set.
        /// </summary>
        public _RoomInfo clRoomInfo = new _RoomInfo();
        public List<_GamePlayerInfo> lstGamePlayerInfo = new List<_GamePlayerInfo>();
        public List<_ReserveSitdownOrder> lstReserveOrderInfo = new List<_ReserveSitdownOrder>();

        public RoomInfo_Noti() {
            Init();
        }
        public void Init() {
        }
        /// <summary>
        /// Empties the nested room info and both lists in place; Load appends to the lists, so an
        /// instance must be cleared before it is loaded again.
        /// </summary>
        public void Clear() {
            clRoomInfo.Clear();
            lstGamePlayerInfo.Clear();
            lstReserveOrderInfo.Clear();
        }
        public IDarMsg NewInstance() {
            return new RoomInfo_Noti();
        }
        /// <summary>
        /// Adds the room info length, a 4-byte count and each entry's length for both lists, and 1
        /// for the optional count; a 10-byte room info, two 20-byte players and no reservations
        /// give 10+4+40+4+0+1 = 59.
        /// </summary>
        public int GetLength() {
            int nBodyLen = 0;

            nBodyLen += clRoomInfo.GetLength();
            nBodyLen += 4;
            for (int i=0;i<lstGamePlayerInfo.Count;i++) {
                nBodyLen += lstGamePlayerInfo[i].GetLength();
            }
            nBodyLen += 4;
            for (int i=0;i<lstReserveOrderInfo.Count;i++) {
                nBodyLen += lstReserveOrderInfo[i].GetLength();
            }
            nBodyLen += 1;
            return nBodyLen;
        }
        /// <summary>
        /// Each nested object writes itself with its own Save, so its own optional trailer is part
        /// of this body, and a false from any of them ends the write at once.
        /// </summary>
        public bool Save(BinaryWriter stream) {
            bool ret;
            ret = clRoomInfo.Save(stream);
            if (ret == false) return false;
            // The count is taken once and written before the entries, so Load knows how many
            // entries to read back.
            int lstGamePlayerInfo_size = lstGamePlayerInfo.Count;
            StreamHelper.Save(stream, lstGamePlayerInfo_size);
            for (int i=0;i<lstGamePlayerInfo_size;i++) {
                ret = lstGamePlayerInfo[i].Save(stream);
                if (ret == false) return false;
            }
            int lstReserveOrderInfo_size = lstReserveOrderInfo.Count;
            StreamHelper.Save(stream, lstReserveOrderInfo_size);
            for (int i=0;i<lstReserveOrderInfo_size;i++) {
                ret = lstReserveOrderInfo[i].Save(stream);
                if (ret == false) return false;
            }

            // The optional count for this message comes after both lists and is always zero.
            byte optionalCount = (byte)(0 );
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        /// <summary>
        /// Leaves out only this message's own trailing count byte; the nested objects still use
        /// their full Save, which fits the nested Load calls in LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream) {
            bool ret;
            ret = clRoomInfo.Save(stream);
            if (ret == false) return false;
            int lstGamePlayerInfo_size = lstGamePlayerInfo.Count;
            StreamHelper.Save(stream, lstGamePlayerInfo_size);
            for (int i=0;i<lstGamePlayerInfo_size;i++) {
                ret = lstGamePlayerInfo[i].Save(stream);
                if (ret == false) return false;
            }
            int lstReserveOrderInfo_size = lstReserveOrderInfo.Count;
            StreamHelper.Save(stream, lstReserveOrderInfo_size);
            for (int i=0;i<lstReserveOrderInfo_size;i++) {
                ret = lstReserveOrderInfo[i].Save(stream);
                if (ret == false) return false;
            }

            return true;
        }
        /// <summary>
        /// Reads the room info, then each list as a count followed by entries, adding to whatever
        /// the lists already hold; a failure part way leaves the entries read so far in the lists.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = clRoomInfo.Load(stream, bRequareByteOrder);
            if (ret == false) return false;
            int lstGamePlayerInfo_size;
            ret = StreamHelper.Load(stream, out lstGamePlayerInfo_size, bRequareByteOrder);
            if (ret == false) return false;
            for (int i=0;i<lstGamePlayerInfo_size;i++) {
                // Each entry is loaded into its own new object, so the list holds separate
                // instances and never reuses one buffer.
                _GamePlayerInfo value = new _GamePlayerInfo();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false) return false;
                lstGamePlayerInfo.Add(value);
            }
            int lstReserveOrderInfo_size;
            ret = StreamHelper.Load(stream, out lstReserveOrderInfo_size, bRequareByteOrder);
            if (ret == false) return false;
            for (int i=0;i<lstReserveOrderInfo_size;i++) {
                _ReserveSitdownOrder value = new _ReserveSitdownOrder();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false) return false;
                lstReserveOrderInfo.Add(value);
            }

            // After both lists, the reader takes the optional count and skips the tagged entries
            // as the other messages do.
            byte numOptional = 0;
            ret = StreamHelper.Load(stream, out numOptional, bRequareByteOrder);
            if (ret == false) return false;

            
            for (uint i=0;i<numOptional;i++) {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (ret == false) return false;
                // Low three bits of the tag select the skip size: 0, 1, 2 and 3 skip 1, 2, 4 and 8
                // bytes, and 4 reads an int length first.
                ushort wireType = (ushort)(optionalTag & 0x07);

                if (0 == wireType) {
                StreamHelper.Skip(stream, (int)1);
                } else if (1 == wireType) {
                StreamHelper.Skip(stream, (int)2);
                } else if (2 == wireType) {
                StreamHelper.Skip(stream, (int)4);
                } else if (3 == wireType) {
                StreamHelper.Skip(stream, (int)8);
                } else if (4 == wireType) {
                    int skipLength;
                    ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                    if (ret == false) return false;
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Same as Load up to the end of the second list and reads no optional count, so it pairs
        /// with SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = clRoomInfo.Load(stream, bRequareByteOrder);
            if (ret == false) return false;
            int lstGamePlayerInfo_size;
            ret = StreamHelper.Load(stream, out lstGamePlayerInfo_size, bRequareByteOrder);
            if (ret == false) return false;
            for (int i=0;i<lstGamePlayerInfo_size;i++) {
                _GamePlayerInfo value = new _GamePlayerInfo();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false) return false;
                lstGamePlayerInfo.Add(value);
            }
            int lstReserveOrderInfo_size;
            ret = StreamHelper.Load(stream, out lstReserveOrderInfo_size, bRequareByteOrder);
            if (ret == false) return false;
            for (int i=0;i<lstReserveOrderInfo_size;i++) {
                _ReserveSitdownOrder value = new _ReserveSitdownOrder();
                ret = value.Load(stream, bRequareByteOrder);
                if (ret == false) return false;
                lstReserveOrderInfo.Add(value);
            }

            return true;
        }
        /// <summary>
        /// Returns "{}" when a nested SaveJSON fails, even if some entries were already added to
        /// the collection before the failure.
        /// </summary>
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false) {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Builds a named object for the room info and named arrays for both lists, with each list
        /// element as its own unnamed object; it returns false as soon as any nested SaveJSON does.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) {
            JsonObjectCollection Json_clRoomInfo = new JsonObjectCollection("clRoomInfo");
            bool ret;
            ret = clRoomInfo.SaveJSON(Json_clRoomInfo);
            if (ret == false) return false;
            Json_root.Add(Json_clRoomInfo);
            // The array is built fully before it is added to the root, so on a nested failure the
            // root never gets a partly filled array.
            JsonArrayCollection Json_lstGamePlayerInfo = new JsonArrayCollection("lstGamePlayerInfo");
            for (int i=0;i<lstGamePlayerInfo.Count;i++) {
                JsonObjectCollection t_Json_lstGamePlayerInfo = new JsonObjectCollection();
                ret = lstGamePlayerInfo[i].SaveJSON(t_Json_lstGamePlayerInfo);
                if (ret == false) return false;
                Json_lstGamePlayerInfo.Add(t_Json_lstGamePlayerInfo);
            }
            Json_root.Add(Json_lstGamePlayerInfo);
            JsonArrayCollection Json_lstReserveOrderInfo = new JsonArrayCollection("lstReserveOrderInfo");
            for (int i=0;i<lstReserveOrderInfo.Count;i++) {
                JsonObjectCollection t_Json_lstReserveOrderInfo = new JsonObjectCollection();
                ret = lstReserveOrderInfo[i].SaveJSON(t_Json_lstReserveOrderInfo);
                if (ret == false) return false;
                Json_lstReserveOrderInfo.Add(t_Json_lstReserveOrderInfo);
            }
            Json_root.Add(Json_lstReserveOrderInfo);
            return true;
        }
    }

    /// <summary>
    /// Answer message carrying a result code, a player string, room and seat numbers and a 64-bit
    /// amount, encoded in that order and followed by the optional-count byte.
    /// </summary>
    public class SitDown_Ans : IDarMsg {
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}
        
        //always set to 3344301228
        public static uint msgid_ = 3344301228;
        public static string msgname_ = "Service::Room::SitDown_Ans";

        /// <summary>
        /// Integer result code, written as 4 bytes and shown as a JSON number; its values are not
        /// read anywhere in this class.
        /// </summary>
        public int eResult;
        public string strPlayerId;
        public uint nRoomId;
        public uint nSeatId;
        public long llBuyinMoney;

        public SitDown_Ans() {
            Init();
        }
        /// <summary>
        /// Strings start empty and the numbers start at zero; Clear sets the same values again.
        /// </summary>
        public void Init() {
            eResult = 0;
            strPlayerId = "";
            nRoomId = 0;
            nSeatId = 0;
            llBuyinMoney = 0;
        }
        public void Clear() {
            eResult = 0;
            strPlayerId = "";
            nRoomId = 0;
            nSeatId = 0;
            llBuyinMoney = 0;
        }
        public IDarMsg NewInstance() {
            return new SitDown_Ans();
        }
        /// <summary>
        /// Sums 4 for eResult, 4 plus the encoded byte count of strPlayerId, 4 each for room and
        /// seat, 8 for the amount and 1 for the optional count; a 5-byte player string gives
        /// 4+4+5+4+4+8+1 = 30.
        /// </summary>
        public int GetLength() {
            int nBodyLen = 0;

            nBodyLen += 4;
            nBodyLen += 4;
            nBodyLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nBodyLen += 4;
            nBodyLen += 4;
            nBodyLen += 8;
            nBodyLen += 1;
            return nBodyLen;
        }
        /// <summary>
        /// Field order here sets the wire layout, so it must stay the same as in Load,
        /// LoadWithoutOptional and GetLength.
        /// </summary>
        public bool Save(BinaryWriter stream) {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, nRoomId);
            StreamHelper.Save(stream, nSeatId);
            StreamHelper.Save(stream, llBuyinMoney);
            
            byte optionalCount = (byte)(0 );
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        public bool SaveWithoutOptional(BinaryWriter stream) {
            StreamHelper.Save(stream, eResult);
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, nRoomId);
            StreamHelper.Save(stream, nSeatId);
            StreamHelper.Save(stream, llBuyinMoney);
            return true;
        }
        /// <summary>
        /// Reads the five fields in Save order and gives up at the first failure, then consumes and
        /// skips any optional entries.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nSeatId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder);
            if (ret == false) return false;

            byte numOptional = 0;
            ret = StreamHelper.Load(stream, out numOptional, bRequareByteOrder);
            if (ret == false) return false;

            
            for (uint i=0;i<numOptional;i++) {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (ret == false) return false;
                // Tag 0x0009 gives 9 & 0x07 = 1, so two payload bytes are skipped.
                ushort wireType = (ushort)(optionalTag & 0x07);

                if (0 == wireType) {
                StreamHelper.Skip(stream, (int)1);
                } else if (1 == wireType) {
                StreamHelper.Skip(stream, (int)2);
                } else if (2 == wireType) {
                StreamHelper.Skip(stream, (int)4);
                } else if (3 == wireType) {
                StreamHelper.Skip(stream, (int)8);
                } else if (4 == wireType) {
                    int skipLength;
                    ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                    if (ret == false) return false;
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the five fixed fields, for bodies written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nSeatId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder);
            if (ret == false) return false;

            return true;
        }
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false) {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Only the 64-bit amount goes out as a string, while the 32-bit fields go out as JSON
        /// numbers.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) {
            Json_root.Add(new JsonNumericValue("eResult", eResult));
            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
            Json_root.Add(new JsonNumericValue("nSeatId", nSeatId));
            // The amount is written as its decimal text, so 1500 appears as "1500", and a JSON
            // reader gets a string for this key.
            Json_root.Add(new JsonStringValue("llBuyinMoney", llBuyinMoney.ToString()));
            return true;
        }
    }

    /// <summary>
    /// Request with two strings, room and seat numbers and a 64-bit amount, encoded in that order
    /// with the optional-count byte at the end.
    /// </summary>
    public class SitDown_Req : IDarMsg {
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}
        
        //always set to 730905269
        public static uint msgid_ = 730905269;
        public static string msgname_ = "Service::Room::SitDown_Req";

        public string strPlayerId;
        public string strGameId;
        public uint nRoomId;
        public uint nSeatId;
        public long llBuyinMoney;

        public SitDown_Req() {
            Init();
        }
        /// <summary>
        /// Strings start empty and the numbers start at zero, the same values Clear restores.
        /// </summary>
        public void Init() {
            strPlayerId = "";
            strGameId = "";
            nRoomId = 0;
            nSeatId = 0;
            llBuyinMoney = 0;
        }
        public void Clear() {
            strPlayerId = "";
            strGameId = "";
            nRoomId = 0;
            nSeatId = 0;
            llBuyinMoney = 0;
        }
        public IDarMsg NewInstance() {
            return new SitDown_Req();
        }
        /// <summary>
        /// Sums 4 plus the encoded byte count of each string, 4 each for room and seat, 8 for the
        /// amount and 1 for the optional count; strings of 4 and 6 bytes give 4+4+4+6+4+4+8+1 = 35.
        /// </summary>
        public int GetLength() {
            int nBodyLen = 0;

            nBodyLen += 4;
            nBodyLen += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
            nBodyLen += 4;
            nBodyLen += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
            nBodyLen += 4;
            nBodyLen += 4;
            nBodyLen += 8;
            nBodyLen += 1;
            return nBodyLen;
        }
        /// <summary>
        /// Writes the fields in the layout GetLength counts, ending with a zero optional count so
        /// that a Load reader finds no tagged entries.
        /// </summary>
        public bool Save(BinaryWriter stream) {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, nRoomId);
            StreamHelper.Save(stream, nSeatId);
            StreamHelper.Save(stream, llBuyinMoney);
            
            byte optionalCount = (byte)(0 );
            StreamHelper.Save(stream, optionalCount);
            return true;
        }
        /// <summary>
        /// Same fields without the count byte, so the output is one byte shorter than GetLength and
        /// must be read with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream) {
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, nRoomId);
            StreamHelper.Save(stream, nSeatId);
            StreamHelper.Save(stream, llBuyinMoney);
            return true;
        }
        /// <summary>
        /// Each read must succeed before the next begins; a false return leaves the earlier fields
        /// updated and the later ones as they were.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nSeatId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder);
            if (ret == false) return false;

            byte numOptional = 0;
            ret = StreamHelper.Load(stream, out numOptional, bRequareByteOrder);
            if (ret == false) return false;

            
            for (uint i=0;i<numOptional;i++) {
                ushort optionalTag;
                ret = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
                if (ret == false) return false;
                // Tag 0x0023 gives 0x23 & 0x07 = 3, so eight payload bytes are skipped before the
                // next tag is read.
                ushort wireType = (ushort)(optionalTag & 0x07);

                if (0 == wireType) {
                StreamHelper.Skip(stream, (int)1);
                } else if (1 == wireType) {
                StreamHelper.Skip(stream, (int)2);
                } else if (2 == wireType) {
                StreamHelper.Skip(stream, (int)4);
                } else if (3 == wireType) {
                StreamHelper.Skip(stream, (int)8);
                } else if (4 == wireType) {
                    int skipLength;
                    ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
                    if (ret == false) return false;
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Stops after the amount without reading a count byte, the layout written by
        /// SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
            bool ret;
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out nSeatId, bRequareByteOrder);
            if (ret == false) return false;
            ret = StreamHelper.Load(stream, out llBuyinMoney, bRequareByteOrder);
            if (ret == false) return false;

            return true;
        }
        public override string ToString() {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (SaveJSON(Json_root) == false) {
                return "{}";
            }
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds each field under its own name and returns true in every case, so ToString never
        /// falls back to "{}" for this type.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root) {
            Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new JsonStringValue("strGameId", strGameId));
            Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
            Json_root.Add(new JsonNumericValue("nSeatId", nSeatId));
            // The 64-bit amount is written as decimal text, so a value of 2000 appears as the
            // string "2000".
            Json_root.Add(new JsonStringValue("llBuyinMoney", llBuyinMoney.ToString()));
            return true;
        }
    }
}
