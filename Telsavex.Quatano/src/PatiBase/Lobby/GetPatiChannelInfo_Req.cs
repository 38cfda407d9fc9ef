/*
 * Holds a request carrying a player id, a game id, an arena number and a channel number, and
 * converts it to and from a binary stream and to JSON text. Save writes the four fields in a fixed
 * order and then a count byte that is always zero. Load reads the fields back in that same order,
 * then steps past however many optional entries the count announces. SaveWithoutOptional and
 * LoadWithoutOptional form a second pair that stops after the fixed fields, so a stream must be
 * read with the pair that wrote it. GetLength sizes the data including the count byte, and
 * ToString renders the fields through SaveJSON.
 */
namespace Telsavex.Quatano.PatiBase.Lobby
{
    // CLASS //
    public class GetPatiChannelInfo_Req : IDarMsg
    {
        // MEMBER //
        public string strPlayerId;
        public string strGameId;
        public int Req_ArenaId;
        public int Req_ChannelId;

        /// <summary>
        /// Identifier returned by GetMessageId; it is static and writable, so it is shared by every
        /// instance and assigning it changes the id reported by all requests of this type.
        /// </summary>
        public static uint msgid_ = 737242265u;
        /// <summary>
        /// Name returned by GetMessageName, written in a double-colon form that mirrors the class's
        /// namespace.
        /// </summary>
        public static string msgname_ = "PatiBase::Lobby::GetPatiChannelInfo_Req";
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
        public GetPatiChannelInfo_Req()
        {
            // Every constructed request starts with empty strings and zero numbers rather than
            // null strings, so GetLength, Save and SaveJSON can run on it at once.
            Init();
        }
        //------------------------------------------------------------------------------
        public void Init()
        {
            strPlayerId = "";
            strGameId = "";
            Req_ArenaId = 0;
            Req_ChannelId = 0;
        }
        //------------------------------------------------------------------------------
        public void Clear()
        {
            // Resets to the same values as Init, so one request object can be reused for a new
            // message.
            strPlayerId = "";
            strGameId = "";
            Req_ArenaId = 0;
            Req_ChannelId = 0;
        }
        //------------------------------------------------------------------------------
        public IDarMsg NewInstance()
        {
            // Returns a fresh default request rather than a copy, letting code that holds only an
            // IDarMsg create a blank message of the same type; none of this instance's field
            // values carry over.
            return new GetPatiChannelInfo_Req();
        }
        //------------------------------------------------------------------------------
        public int GetLength()
        {
            // Adds 4 bytes plus the encoded byte count for each string and 4 bytes for each int.
            // For example, if strPlayerId encodes to 5 bytes and strGameId to 3, the total is 4+5
            // + 4+3 + 4 + 4 + 1 = 25.
            int length = 0;

            length += 4;	// tag strPlayerId;
            length += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId); // string의 길이는 가변이다

            length += 4;	// tag strGameId;
            length += StreamHelper.defaultEncoder_.GetByteCount(strGameId); // string의 길이는 가변이다

            length += 4;	// tag Req_ArenaId;
            length += 4;	// tag Req_ChannelId;

            // optional field
            length += 1; // optional size byte
            // The trailing byte counted above is the optional-entry count that Save writes and
            // SaveWithoutOptional leaves out.
            return length;
        }
        //------------------------------------------------------------------------------
        public bool Save(System.IO.BinaryWriter stream)
        {
            // Nothing in the stream names the fields, so this order must match the order in Load
            // and LoadWithoutOptional exactly.
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, Req_ArenaId);
            StreamHelper.Save(stream, Req_ChannelId);

            // optional field
            byte opticontfield_ = 0;
            // This message defines no optional fields, so the count is always zero and Load's skip
            // loop runs no times for data written here.
            StreamHelper.Save(stream, opticontfield_);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // Writes the same fixed fields as Save but no count byte; the result must be read with
            // LoadWithoutOptional, because Load would take the next byte of the stream as the
            // count.
            StreamHelper.Save(stream, strPlayerId);
            StreamHelper.Save(stream, strGameId);
            StreamHelper.Save(stream, Req_ArenaId);
            StreamHelper.Save(stream, Req_ChannelId);
            return true;
        }
        //------------------------------------------------------------------------------
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // fixed field
            bool ret;
            // Each field is passed as out, so a failed read still overwrites that field, and
            // fields read before it keep their new values; after a false return the object holds a
            // mix of new and old data.
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Req_ArenaId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Req_ChannelId, bRequareByteOrder);
            if (ret == false)
                return false;

            //optional field
            byte opticontfield_;
            // The count is a byte, so 0 to 255 optional entries may follow, each a 2-byte tag and
            // then a value whose size depends on the tag.
            ret = StreamHelper.Load(stream, out opticontfield_, bRequareByteOrder);
            if (ret == false)
                return false;

            // No optional field is defined for this request, so every entry is skipped rather than
            // stored, which lets a stream carry entries this class does not know.
            for (uint i = 0; i < opticontfield_; i++)
            {
                ushort opti_tag_type = 0;
                ret = StreamHelper.Load(stream, out opti_tag_type, bRequareByteOrder);
                if (ret == false)
                    return false;

                // The low 3 bits of the tag choose the value size: 0, 1, 2 and 3 skip 1, 2, 4 and
                // 8 bytes, and 4 reads an int length and skips that many bytes. For example tag
                // 0x0012 gives 0x12 & 7 = 2, so 4 bytes are skipped. Values 5 to 7 match no branch
                // and consume only the tag.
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
                    // The int read here gives the size of the value that follows it.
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
            // Reads only the fixed fields and leaves the stream just after Req_ChannelId, matching
            // SaveWithoutOptional.
            ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Req_ArenaId, bRequareByteOrder);
            if (ret == false)
                return false;
            ret = StreamHelper.Load(stream, out Req_ChannelId, bRequareByteOrder);
            if (ret == false)
                return false;

            return true;
        }
        //------------------------------------------------------------------------------
        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
            // SaveJSON for this class always returns true, so the "{}" fallback is not reached.
            bool bret = SaveJSON(json_root);
            if (bret == false)
                return "{}";
            return json_root.ToString();
        }
        //------------------------------------------------------------------------------
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            // JSON keys match the member names; both ids become JSON strings while the two ints
            // become JSON numbers.
            Json_root.Add(new System.Net.Json.JsonStringValue("strPlayerId", strPlayerId));
            Json_root.Add(new System.Net.Json.JsonStringValue("strGameId", strGameId));
            Json_root.Add(new System.Net.Json.JsonNumericValue("Req_ArenaId", Req_ArenaId));
            Json_root.Add(new System.Net.Json.JsonNumericValue("Req_ChannelId", Req_ChannelId));
            return true;
        }
    };
}
