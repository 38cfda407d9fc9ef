/*
 * Holds a list request with a player id, a game id, an arena number and a bool flag, and converts
 * it to and from a binary stream and to JSON text. Save writes the four fields in a fixed order
 * and then a zero count byte. Load reads them back in the same order and steps past any optional
 * entries that count announces. The WithoutOptional pair writes and reads the fixed fields alone,
 * so a stream must be read with the pair that wrote it. GetLength sizes the data including the
 * count byte, and ToString goes through SaveJSON.
 */
namespace Telsavex.Quatano.PatiBase.Lobby
{
    // CLASS //
    public class GetPatiChannelList_Req : IDarMsg
    {
        // MEMBER //
        public string strPlayerId;
        public string strGameId;
        public int Req_ArenaId;
        public bool bBestChannel;

        /// <summary>
        /// Static and writable value reported by GetMessageId and shared by every instance.
        /// </summary>
        public static uint msgid_ = 504822369u;
        public static string msgname_ = "PatiBase::Lobby::GetPatiChannelList_Req";
        //------------------------------------------------------------------------------
        public uint GetMessageId()
        {
            return msgid_;
        }
        //------------------------------------------------------------------------------
        public string GetMessageName()
        {
            return msgname_;
        }
        //------------------------------------------------------------------------------
        public GetPatiChannelList_Req()
        {
            // Strings start empty rather than null and bBestChannel starts false, so a new request
            // can be measured, saved or printed at once.
            Init();
        }
        //------------------------------------------------------------------------------
        public void Init()
        {
            strPlayerId = "";
            strGameId = "";
            Req_ArenaId = 0;
            bBestChannel = false;
        }
        //------------------------------------------------------------------------------
        public void Clear()
        {
            // Same reset as Init, so the object can be reused for another request.
            strPlayerId = "";
            strGameId = "";
            Req_ArenaId = 0;
            bBestChannel = false;
        }
        //------------------------------------------------------------------------------
        public IDarMsg NewInstance()
        {
            // Creates a new default request; nothing is copied from this instance.
            return new GetPatiChannelList_Req();
        }
        //------------------------------------------------------------------------------
        public int GetLength()
        {
            // Counts 4 bytes plus the encoded text for each string, 4 for the int, 1 for the bool
            // and 1 for the optional count. With strPlayerId encoding to 6 bytes and strGameId to
            // 2, the total is 4+6 + 4+2 + 4 + 1 + 1 = 22.
            int length = 0;

            length += 4;	// tag strPlayerId;
            length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); // string의 길이는 가변이다

            length += 4;	// tag strGameId;
            length += StreamHelper.defaultEncoder_.GetByteCount(strGameId); // string의 길이는 가변이다

            length += 4;	// tag Req_ArenaId;
            length += 1;	// tag bBestChannel;

            // optional field
            length += 1; // optional size byte
            return length;
        }
        //------------------------------------------------------------------------------
        public bool Save(System.IO.BinaryWriter stream)
        {
            // This order is the only thing that identifies fields in the stream, so Load and
            // LoadWithoutOptional must read in exactly this order.
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, Req_ArenaId);
            StreamHelper.Save(stream, bBestChannel);

            // optional field
            byte opticontfield_ = 0;
            // No optional fields exist for this request, so the count is zero and Load's skip loop
            // is not entered for data written here.
            StreamHelper.Save(stream, opticontfield_);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // Stops after bBestChannel with no count byte; read this only with
            // LoadWithoutOptional, because Load would consume the next byte of the stream as the
            // count.
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, Req_ArenaId);
            StreamHelper.Save(stream, bBestChannel);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // A false return stops at the failing field; the fields already read, and the failed
            // one itself since it is an out argument, keep whatever was assigned.
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Req_ArenaId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out bBestChannel, bRequareByteOrder);
            if (ret == false)
                return false;

            //optional field
            byte opticontfield_;
            // The count is a byte, so 0 to 255 optional entries may follow.
            ret = StreamHelper.Load(stream, out opticontfield_, bRequareByteOrder);
            if (ret == false)
                return false;

            for (uint i = 0; i < opticontfield_; i++)
            {
                ushort opti_tag_type = 0;
                ret = StreamHelper.Load(stream, out opti_tag_type, bRequareByteOrder);
                if (ret == false)
                    return false;

                // Only the low 3 bits of the tag matter here. Types 0 to 3 skip 1, 2, 4 and 8
                // bytes, type 4 reads an int length and skips that many bytes, and 5 to 7 skip
                // nothing past the tag. For example tag 0x0021 gives 0x21 & 7 = 1, so 2 bytes are
                // skipped.
                ushort opti_type = (ushort)(opti_tag_type & 0x07);
                if (0 == opti_type)
                {
                    StreamHelper.Skip(stream, 1);
                    continue;
                }

                if (1 == opti_type)
                {
                    StreamHelper.Skip(stream, 2);
                    continue;
                }

                if (2 == opti_type)
                {
                    StreamHelper.Skip(stream, 4);
                    continue;
                }

                if (3 == opti_type)
                {
                    StreamHelper.Skip(stream, 8);
                    continue;
                }

                if (4 == opti_type)
                {
                    int length = 0;
                    ret = StreamHelper.Load(stream, out length, bRequareByteOrder);
                    if (ret == false)
                        return false;
                    StreamHelper.Skip(stream, length);
                    continue;
                }
            }

            return true;
        }
        //------------------------------------------------------------------------------
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // Reads the fixed fields only, ending just after bBestChannel.
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Req_ArenaId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out bBestChannel, bRequareByteOrder);
            if (ret == false)
                return false;

            return true;
        }
        //------------------------------------------------------------------------------
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            // SaveJSON for this request always returns true, so the "{}" branch is not reached.
            bool bret = SaveJSON(json_root);
            if (bret == false)
                return "{}";
            return json_root.ToString();
        }
        //------------------------------------------------------------------------------
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            Json_root.Add(new System.Net.Json.JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new System.Net.Json.JsonStringValue("strGameId", strGameId));
            Json_root.Add(new System.Net.Json.JsonNumericValue("Req_ArenaId", Req_ArenaId));
            // bBestChannel is written as a JSON boolean, while Req_ArenaId becomes a JSON number.
            Json_root.Add(new System.Net.Json.JsonBooleanValue("bBestChannel", bBestChannel));
            return true;
        }
    };
}
