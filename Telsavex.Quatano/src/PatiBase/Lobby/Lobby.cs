/*
 * Defines the binary and JSON message classes for lobby invite lists, logout and promotion cheat
 * requests, each implementing IDarMsg. Each class keeps its fields public, reports a static
 * message id and name, and can produce a fresh empty instance of itself. GetLength gives the byte
 * count Save will write. Save writes the fields in a fixed order and closes with a one-byte count
 * of optional fields, which is always zero here; Load reads the same order, then skips any
 * optional fields it finds. The WithoutOptional pair reads and writes the same fields without that
 * trailing byte. SaveJSON fills a JsonObjectCollection, and ToString is built on SaveJSON.
 */
using Telsavex.Quatano.PatiBase.Common;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using System;
namespace Telsavex.Quatano.PatiBase.Lobby
{
    /// <summary>
    /// Answer message carrying a result code, a player id and a list of InviteUserInfo entries; on
    /// the wire the list is an int count followed by each entry's own Save output, so this class
    /// depends on InviteUserInfo keeping its Save, Load and GetLength consistent with each other.
    /// </summary>
    public class InviteUserList_Ans : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Static and shared by the class, so every instance returns the same id from GetMessageId;
        /// the same holds for msgname_.
        /// </summary>
        public static uint msgid_ = 462014944;
        public static string msgname_ = "PatiBase::Lobby::InviteUserList_Ans";
        /// <summary>
        /// Held as an int, so GetLength counts it as 4 bytes, and SaveJSON writes it as a JSON
        /// number.
        /// </summary>
        public int eResult;
        public string strPlayerId;
        /// <summary>
        /// Created at declaration, so the list is never null after construction; Init leaves it
        /// alone and only Clear empties it.
        /// </summary>
        public List< InviteUserInfo > lstUser = new List< InviteUserInfo >();
        /// <summary>
        /// Goes through Init so a new instance and a reset instance start from the same values.
        /// </summary>
        public InviteUserList_Ans()
        {
            Init();
        }
        /// <summary>
        /// Resets only the scalar fields; entries already in lstUser stay, which matters because
        /// Load appends to the list.
        /// </summary>
        public void Init()
        {
            eResult = (int)0;
            strPlayerId = "";
        }
        /// <summary>
        /// Unlike Init, this also empties lstUser, so call it before reusing an instance for
        /// another Load, or the old entries stay in front of the new ones.
        /// </summary>
        public void Clear()
        {
            eResult = (int)0;
            strPlayerId = "";
            lstUser.Clear();
        }
        /// <summary>
        /// Returns a new default instance of the same concrete type, letting code that holds only
        /// an IDarMsg create an empty message of the same kind to load into.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new InviteUserList_Ans();
        }
        /// <summary>
        /// Sums the bytes Save writes, in the same order; for example, with an empty list and 3
        /// encoded bytes in strPlayerId the result is 4 + 4 + 3 + 4 + 1 = 16.
        /// </summary>
        public int GetLength()
        {
            int iLength = (int)0;
            // 4 bytes for eResult.
            iLength += (int)4;
            // A 4-byte prefix for strPlayerId followed by its encoded bytes, counted with
            // StreamHelper.defaultEncoder_, so the count follows whatever encoding that encoder
            // uses.
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            // 4 bytes for the list count; each entry then adds its own GetLength, so an empty list
            // costs only these 4 bytes.
            iLength += (int)4;
            for( int i = 0 ; i < lstUser.Count ; i++ )
            {
                iLength += lstUser[ i ].GetLength();
            }
            // The trailing optional-field count byte that Save writes; output of
            // SaveWithoutOptional is one byte shorter than this length.
            iLength += (int)1;
            return iLength;
        }
        /// <summary>
        /// Writes fields in exactly the order Load reads them; reordering either side makes every
        /// later field decode from the wrong bytes.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream , eResult );
            StreamHelper.Save( stream , strPlayerId );
            // The count goes out before the entries so Load knows how many InviteUserInfo values
            // to read back.
            int nCount = lstUser.Count;
            StreamHelper.Save( stream , nCount );
            for( int i = 0 ; i < nCount ; i++ )
            {
                // Stops at the first entry whose Save fails; bytes already written stay in the
                // stream and the trailing count byte is not written.
                bool bSaveResult = lstUser[ i ].Save( stream );
                if( ! bSaveResult )
                    return false;
            }
            // No optional fields are defined for this message, so a single zero byte closes the
            // body and Load's skip loop runs no times.
            byte bFieldNum = 0;
            StreamHelper.Save( stream , bFieldNum );
            return true;
        }
        /// <summary>
        /// Same bytes as Save without the trailing count byte; output from here must be read with
        /// LoadWithoutOptional, since Load would take the next byte in the stream as the field
        /// count.
        /// </summary>
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream , eResult );
            StreamHelper.Save( stream , strPlayerId );
            int nCount = lstUser.Count;
            StreamHelper.Save( stream , nCount );
            for( int i = 0 ; i < nCount ; i++ )
            {
                bool bSaveResult = lstUser[ i ].Save( stream );
                if( ! bSaveResult )
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Reads fields in Save's order and returns false at the first failed read; fields read
        /// before the failure keep their new values and the stream is left partway through the
        /// message.
        /// </summary>
        public bool Load( BinaryReader stream , bool bRequareByteOrder )
        {
            // bRequareByteOrder is passed unchanged to every StreamHelper.Load call and to each
            // nested entry Load.
            bool bLoadResult = StreamHelper.Load( stream , out eResult , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // The count is read before any entry; a count of zero or less skips the loop, so the
            // list gains nothing.
            int nLst_lstUserCount = (int)0;
            bLoadResult = StreamHelper.Load( stream , out nLst_lstUserCount , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // Each decoded entry is appended to lstUser, not replacing it, which is why Clear is
            // needed before reusing an instance.
            for( int i = 0 ; i < nLst_lstUserCount ; i++ )
            {
                InviteUserInfo value = new InviteUserInfo();
                bLoadResult = value.Load( stream , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                lstUser.Add( value );
            }
            // Count of optional fields that follow, at most 255 since it is a byte.
            byte bFieldNum = 0;
            bLoadResult = StreamHelper.Load( stream , out bFieldNum , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // Each optional field is a ushort id followed by a payload; this class stores none of
            // them, so each payload is skipped to leave the stream just past the message.
            for( ushort i = 0 ; i < bFieldNum ; i++ )
            {
                ushort wFieldID = 0;
                bLoadResult = StreamHelper.Load( stream , out wFieldID , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                // The low three bits of the id pick the payload size; for example id 0x13 gives
                // 0x13 & 7 = 3, so 8 bytes are skipped.
                ushort wType = (ushort)( wFieldID & 0x0007 );
                if( 0 == wType )
                {
                    StreamHelper.Skip( stream , 1 );
                }
                else if( 1 == wType )
                {
                    StreamHelper.Skip( stream , 2 );
                }
                else if( 2 == wType )
                {
                    StreamHelper.Skip( stream , 4 );
                }
                else if( 3 == wType )
                {
                    StreamHelper.Skip( stream , 8 );
                }
                else if( 4 == wType )
                {
                    // Type 4 has a variable-size payload: an int length is read first, then that
                    // many bytes are skipped; for example length 5 consumes 4 + 5 = 9 bytes after
                    // the id.
                    int  nLoad = 0;
                    bLoadResult = StreamHelper.Load( stream , out nLoad , bRequareByteOrder );
                    if( ! bLoadResult )
                        return false;
                    StreamHelper.Skip( stream , nLoad );
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the required fields with no trailing count byte, matching
        /// SaveWithoutOptional; if given Save output, the trailing count byte is left unread in the
        /// stream.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out eResult , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            int nLst_lstUserCount = (int)0;
            bLoadResult = StreamHelper.Load( stream , out nLst_lstUserCount , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // Appends like Load does, so the same Clear-before-reuse rule applies here.
            for( int i = 0 ; i < nLst_lstUserCount ; i++ )
            {
                InviteUserInfo value = new InviteUserInfo();
                bLoadResult = value.Load( stream , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                lstUser.Add( value );
            }
            return true;
        }
        /// <summary>
        /// Renders the message as JSON text through SaveJSON; if any list entry fails to serialize
        /// the result is "{}" instead of partial JSON.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool bResult = SaveJSON( Json_root );
            if( ! bResult )
                return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Adds eResult as a number, strPlayerId as a string and lstUser as an array of objects,
        /// each filled by the entry's own SaveJSON; on a failed entry it returns false before the
        /// array is added, though the two scalar fields are already in Json_root.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "eResult" , eResult ) );
            Json_root.Add( new JsonStringValue( "strPlayerId" , strPlayerId ) );
            JsonArrayCollection Json_lstUser = new JsonArrayCollection( "lstUser" );
            for( int i = 0 ; i < lstUser.Count ; i++ )
            {
                JsonObjectCollection Json_Item = new JsonObjectCollection();
                bool bSaveResult = lstUser[ i ].SaveJSON( Json_Item );
                if( ! bSaveResult )
                    return false;
                Json_lstUser.Add( Json_Item );
            }
            Json_root.Add( Json_lstUser );
            return true;
        }
    }
    /// <summary>
    /// Request message holding a player id and a game id, both written as strings with no optional
    /// fields.
    /// </summary>
    public class InviteUserList_Req : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 2821346000;
        public static string msgname_ = "PatiBase::Lobby::InviteUserList_Req";
        public string strPlayerId;
        public string strGameId;
        public InviteUserList_Req()
        {
            Init();
        }
        /// <summary>
        /// The two strings start as empty rather than null, so GetLength and Save have a value to
        /// measure and write on a new instance.
        /// </summary>
        public void Init()
        {
            strPlayerId = "";
            strGameId = "";
        }
        /// <summary>
        /// Does the same as Init, since this message has no list to empty.
        /// </summary>
        public void Clear()
        {
            strPlayerId = "";
            strGameId = "";
        }
        public IDarMsg NewInstance()
        {
            return new InviteUserList_Req();
        }
        /// <summary>
        /// Two length-prefixed strings plus the trailing byte; for example, with 2 encoded bytes in
        /// each string the total is 4 + 2 + 4 + 2 + 1 = 13.
        /// </summary>
        public int GetLength()
        {
            int iLength = (int)0;
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strGameId );
            iLength += (int)1;
            return iLength;
        }
        /// <summary>
        /// Nothing here can fail, so this always returns true.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream , strPlayerId );
            StreamHelper.Save( stream , strGameId );
            byte bFieldNum = 0;
            // Zero optional fields, so the reader's skip loop runs no times.
            StreamHelper.Save( stream , bFieldNum );
            return true;
        }
        /// <summary>
        /// Omits the trailing count byte; pair with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream , strPlayerId );
            StreamHelper.Save( stream , strGameId );
            return true;
        }
        /// <summary>
        /// Reads the two strings in Save's order, then the optional-field count, and stops with
        /// false at the first failed read.
        /// </summary>
        public bool Load( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strGameId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            byte bFieldNum = 0;
            bLoadResult = StreamHelper.Load( stream , out bFieldNum , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // The same skipping scheme as InviteUserList_Ans.Load: the low three bits of each
            // field id choose a 1, 2, 4 or 8 byte payload, or an int length followed by that many
            // bytes.
            for( ushort i = 0 ; i < bFieldNum ; i++ )
            {
                ushort wFieldID = 0;
                bLoadResult = StreamHelper.Load( stream , out wFieldID , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                ushort wType = (ushort)( wFieldID & 0x0007 );
                if( 0 == wType )
                {
                    StreamHelper.Skip( stream , 1 );
                }
                else if( 1 == wType )
                {
                    StreamHelper.Skip( stream , 2 );
                }
                else if( 2 == wType )
                {
                    StreamHelper.Skip( stream , 4 );
                }
                else if( 3 == wType )
                {
                    StreamHelper.Skip( stream , 8 );
                }
                else if( 4 == wType )
                {
                    int  nLoad = 0;
                    bLoadResult = StreamHelper.Load( stream , out nLoad , bRequareByteOrder );
                    if( ! bLoadResult )
                        return false;
                    StreamHelper.Skip( stream , nLoad );
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the two strings, matching SaveWithoutOptional output.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strGameId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            return true;
        }
        /// <summary>
        /// SaveJSON here always returns true, so this always returns the filled object's text and
        /// never "{}".
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool bResult = SaveJSON( Json_root );
            if( ! bResult )
                return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Both fields are written as JSON strings under their field names.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonStringValue( "strPlayerId" , strPlayerId ) );
            Json_root.Add( new JsonStringValue( "strGameId" , strGameId ) );
            return true;
        }
    }
    /// <summary>
    /// Answer message with a result code and a player id; its body layout matches the scalar part
    /// of InviteUserList_Ans, without the list.
    /// </summary>
    public class Logout_Ans : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 710676087;
        public static string msgname_ = "PatiBase::Lobby::Logout_Ans";
        /// <summary>
        /// Written as 4 bytes on the wire and as a JSON number.
        /// </summary>
        public int eResult;
        public string strPlayerId;
        public Logout_Ans()
        {
            Init();
        }
        /// <summary>
        /// Clear does the same work, since there is no list to empty.
        /// </summary>
        public void Init()
        {
            eResult = (int)0;
            strPlayerId = "";
        }
        public void Clear()
        {
            eResult = (int)0;
            strPlayerId = "";
        }
        public IDarMsg NewInstance()
        {
            return new Logout_Ans();
        }
        /// <summary>
        /// 4 bytes for eResult, a 4-byte prefix plus encoded bytes for strPlayerId, and the
        /// trailing byte; with 3 encoded bytes the total is 4 + 4 + 3 + 1 = 12.
        /// </summary>
        public int GetLength()
        {
            int iLength = (int)0;
            iLength += (int)4;
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            iLength += (int)1;
            return iLength;
        }
        /// <summary>
        /// Always returns true; the order of eResult then strPlayerId must match Load.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream , eResult );
            StreamHelper.Save( stream , strPlayerId );
            byte bFieldNum = 0;
            StreamHelper.Save( stream , bFieldNum );
            return true;
        }
        /// <summary>
        /// Omits the trailing count byte, so the output is one byte shorter than GetLength.
        /// </summary>
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream , eResult );
            StreamHelper.Save( stream , strPlayerId );
            return true;
        }
        /// <summary>
        /// Reads eResult, then strPlayerId, then the optional-field count, stopping with false at
        /// the first failed read.
        /// </summary>
        public bool Load( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out eResult , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            byte bFieldNum = 0;
            bLoadResult = StreamHelper.Load( stream , out bFieldNum , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // Each optional field is skipped by the size class in the low three bits of its id,
            // leaving the stream positioned after the message.
            for( ushort i = 0 ; i < bFieldNum ; i++ )
            {
                ushort wFieldID = 0;
                bLoadResult = StreamHelper.Load( stream , out wFieldID , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                ushort wType = (ushort)( wFieldID & 0x0007 );
                if( 0 == wType )
                {
                    StreamHelper.Skip( stream , 1 );
                }
                else if( 1 == wType )
                {
                    StreamHelper.Skip( stream , 2 );
                }
                else if( 2 == wType )
                {
                    StreamHelper.Skip( stream , 4 );
                }
                else if( 3 == wType )
                {
                    StreamHelper.Skip( stream , 8 );
                }
                else if( 4 == wType )
                {
                    int  nLoad = 0;
                    bLoadResult = StreamHelper.Load( stream , out nLoad , bRequareByteOrder );
                    if( ! bLoadResult )
                        return false;
                    StreamHelper.Skip( stream , nLoad );
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only eResult and strPlayerId, for input written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out eResult , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            return true;
        }
        /// <summary>
        /// SaveJSON cannot fail here, so the "{}" branch is not taken.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool bResult = SaveJSON( Json_root );
            if( ! bResult )
                return "{}";
            return Json_root.ToString();
        }
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonNumericValue( "eResult" , eResult ) );
            Json_root.Add( new JsonStringValue( "strPlayerId" , strPlayerId ) );
            return true;
        }
    }
    /// <summary>
    /// Request with a player id and a game id; its body layout is the same as InviteUserList_Req,
    /// so the body bytes alone cannot tell the two apart and only the message id and name separate
    /// them.
    /// </summary>
    public class Logout_Req : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 3507189280;
        public static string msgname_ = "PatiBase::Lobby::Logout_Req";
        public string strPlayerId;
        public string strGameId;
        public Logout_Req()
        {
            Init();
        }
        public void Init()
        {
            strPlayerId = "";
            strGameId = "";
        }
        public void Clear()
        {
            strPlayerId = "";
            strGameId = "";
        }
        public IDarMsg NewInstance()
        {
            return new Logout_Req();
        }
        /// <summary>
        /// Same layout as InviteUserList_Req; for example, 5 and 3 encoded bytes give 4 + 5 + 4 + 3
        /// + 1 = 17.
        /// </summary>
        public int GetLength()
        {
            int iLength = (int)0;
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strGameId );
            iLength += (int)1;
            return iLength;
        }
        /// <summary>
        /// Always returns true; the zero count byte closes the body.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream , strPlayerId );
            StreamHelper.Save( stream , strGameId );
            byte bFieldNum = 0;
            StreamHelper.Save( stream , bFieldNum );
            return true;
        }
        /// <summary>
        /// Pair with LoadWithoutOptional, since the count byte is not written.
        /// </summary>
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream , strPlayerId );
            StreamHelper.Save( stream , strGameId );
            return true;
        }
        /// <summary>
        /// Reads the two strings and then skips any optional fields by their type bits, stopping
        /// with false at the first failed read.
        /// </summary>
        public bool Load( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strGameId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            byte bFieldNum = 0;
            bLoadResult = StreamHelper.Load( stream , out bFieldNum , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // The loop runs once per optional field, reading a ushort id and skipping its payload,
            // so a count of zero reads nothing more.
            for( ushort i = 0 ; i < bFieldNum ; i++ )
            {
                ushort wFieldID = 0;
                bLoadResult = StreamHelper.Load( stream , out wFieldID , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                ushort wType = (ushort)( wFieldID & 0x0007 );
                if( 0 == wType )
                {
                    StreamHelper.Skip( stream , 1 );
                }
                else if( 1 == wType )
                {
                    StreamHelper.Skip( stream , 2 );
                }
                else if( 2 == wType )
                {
                    StreamHelper.Skip( stream , 4 );
                }
                else if( 3 == wType )
                {
                    StreamHelper.Skip( stream , 8 );
                }
                else if( 4 == wType )
                {
                    int  nLoad = 0;
                    bLoadResult = StreamHelper.Load( stream , out nLoad , bRequareByteOrder );
                    if( ! bLoadResult )
                        return false;
                    StreamHelper.Skip( stream , nLoad );
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the two strings written by SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strGameId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            return true;
        }
        /// <summary>
        /// SaveJSON always returns true here, so the result is never "{}".
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool bResult = SaveJSON( Json_root );
            if( ! bResult )
                return "{}";
            return Json_root.ToString();
        }
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonStringValue( "strPlayerId" , strPlayerId ) );
            Json_root.Add( new JsonStringValue( "strGameId" , strGameId ) );
            return true;
        }
    }
    /// <summary>
    /// Request holding a player id, a game id, an int Kind, five Int64 values and three extra
    /// strings; the body is written and read as these eleven fields in that fixed order.
    /// </summary>
    public class PromotionCheat_Req : IDarMsg
    {
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        public static uint msgid_ = 1407612440;
        public static string msgname_ = "PatiBase::Lobby::PromotionCheat_Req";
        public string strPlayerId;
        public string strGameId;
        /// <summary>
        /// Written as 4 bytes and emitted in JSON as a number.
        /// </summary>
        public int Kind;
        /// <summary>
        /// Each of the five Int64 values takes 8 bytes on the wire.
        /// </summary>
        public Int64 nparam0;
        public Int64 nparam1;
        public Int64 nparam2;
        public Int64 nparam3;
        public Int64 nparam4;
        /// <summary>
        /// Each of the three extra strings is length-prefixed like the id strings.
        /// </summary>
        public string strparam0;
        public string strparam1;
        public string strparam2;
        public PromotionCheat_Req()
        {
            Init();
        }
        /// <summary>
        /// All strings start empty and all numbers start at zero; Clear repeats the same
        /// assignments.
        /// </summary>
        public void Init()
        {
            strPlayerId = "";
            strGameId = "";
            Kind = (int)0;
            nparam0 = 0;
            nparam1 = 0;
            nparam2 = 0;
            nparam3 = 0;
            nparam4 = 0;
            strparam0 = "";
            strparam1 = "";
            strparam2 = "";
        }
        public void Clear()
        {
            strPlayerId = "";
            strGameId = "";
            Kind = (int)0;
            nparam0 = 0;
            nparam1 = 0;
            nparam2 = 0;
            nparam3 = 0;
            nparam4 = 0;
            strparam0 = "";
            strparam1 = "";
            strparam2 = "";
        }
        public IDarMsg NewInstance()
        {
            return new PromotionCheat_Req();
        }
        /// <summary>
        /// The fixed part is 61 bytes: five 4-byte string prefixes, 4 for Kind, 40 for the five
        /// Int64 values and 1 trailing byte; with 3, 2, 1, 1 and 1 encoded string bytes the total
        /// is 61 + 8 = 69.
        /// </summary>
        public int GetLength()
        {
            int iLength = (int)0;
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strPlayerId );
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strGameId );
            iLength += (int)4;
            iLength += (int)8;
            iLength += (int)8;
            iLength += (int)8;
            iLength += (int)8;
            iLength += (int)8;
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strparam0 );
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strparam1 );
            iLength += (int)4;
            iLength += StreamHelper.defaultEncoder_.GetByteCount( strparam2 );
            iLength += (int)1;
            return iLength;
        }
        /// <summary>
        /// Writes the eleven fields in the order Load reads them, then the zero count byte; nothing
        /// here returns false.
        /// </summary>
        public bool Save( BinaryWriter stream )
        {
            StreamHelper.Save( stream , strPlayerId );
            StreamHelper.Save( stream , strGameId );
            StreamHelper.Save( stream , Kind );
            StreamHelper.Save( stream , nparam0 );
            StreamHelper.Save( stream , nparam1 );
            StreamHelper.Save( stream , nparam2 );
            StreamHelper.Save( stream , nparam3 );
            StreamHelper.Save( stream , nparam4 );
            StreamHelper.Save( stream , strparam0 );
            StreamHelper.Save( stream , strparam1 );
            StreamHelper.Save( stream , strparam2 );
            byte bFieldNum = 0;
            StreamHelper.Save( stream , bFieldNum );
            return true;
        }
        /// <summary>
        /// Same eleven fields without the trailing count byte; read it back with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional( BinaryWriter stream )
        {
            StreamHelper.Save( stream , strPlayerId );
            StreamHelper.Save( stream , strGameId );
            StreamHelper.Save( stream , Kind );
            StreamHelper.Save( stream , nparam0 );
            StreamHelper.Save( stream , nparam1 );
            StreamHelper.Save( stream , nparam2 );
            StreamHelper.Save( stream , nparam3 );
            StreamHelper.Save( stream , nparam4 );
            StreamHelper.Save( stream , strparam0 );
            StreamHelper.Save( stream , strparam1 );
            StreamHelper.Save( stream , strparam2 );
            return true;
        }
        /// <summary>
        /// Reads the eleven fields in Save's order with a check after each; on failure, fields
        /// already read keep their new values and the rest keep their old ones.
        /// </summary>
        public bool Load( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strGameId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out Kind , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam0 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam1 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam2 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam3 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam4 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strparam0 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strparam1 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strparam2 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            byte bFieldNum = 0;
            bLoadResult = StreamHelper.Load( stream , out bFieldNum , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            // Optional fields are skipped by the size class in the low three bits of each id, so
            // this class can load data that carries them without storing their values.
            for( ushort i = 0 ; i < bFieldNum ; i++ )
            {
                ushort wFieldID = 0;
                bLoadResult = StreamHelper.Load( stream , out wFieldID , bRequareByteOrder );
                if( ! bLoadResult )
                    return false;
                ushort wType = (ushort)( wFieldID & 0x0007 );
                if( 0 == wType )
                {
                    StreamHelper.Skip( stream , 1 );
                }
                else if( 1 == wType )
                {
                    StreamHelper.Skip( stream , 2 );
                }
                else if( 2 == wType )
                {
                    StreamHelper.Skip( stream , 4 );
                }
                else if( 3 == wType )
                {
                    StreamHelper.Skip( stream , 8 );
                }
                else if( 4 == wType )
                {
                    // For type 4 the skipped length comes from the stream itself, read as an int
                    // just before the payload.
                    int  nLoad = 0;
                    bLoadResult = StreamHelper.Load( stream , out nLoad , bRequareByteOrder );
                    if( ! bLoadResult )
                        return false;
                    StreamHelper.Skip( stream , nLoad );
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the same eleven fields with no count byte, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
        {
            bool bLoadResult = StreamHelper.Load( stream , out strPlayerId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strGameId , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out Kind , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam0 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam1 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam2 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam3 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out nparam4 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strparam0 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strparam1 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            bLoadResult = StreamHelper.Load( stream , out strparam2 , bRequareByteOrder );
            if( ! bLoadResult )
                return false;
            return true;
        }
        /// <summary>
        /// SaveJSON always returns true here, so the "{}" branch is not taken.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            bool bResult = SaveJSON( Json_root );
            if( ! bResult )
                return "{}";
            return Json_root.ToString();
        }
        /// <summary>
        /// Kind goes out as a JSON number, but the five Int64 values are turned into decimal text
        /// with ToString and stored as JSON strings, so a reader of this JSON gets, for example,
        /// "42" in quotes rather than 42.
        /// </summary>
        public bool SaveJSON( JsonObjectCollection Json_root )
        {
            Json_root.Add( new JsonStringValue( "strPlayerId" , strPlayerId ) );
            Json_root.Add( new JsonStringValue( "strGameId" , strGameId ) );
            Json_root.Add( new JsonNumericValue( "Kind" , Kind ) );
            Json_root.Add( new JsonStringValue( "nparam0" , nparam0.ToString() ) );
            Json_root.Add( new JsonStringValue( "nparam1" , nparam1.ToString() ) );
            Json_root.Add( new JsonStringValue( "nparam2" , nparam2.ToString() ) );
            Json_root.Add( new JsonStringValue( "nparam3" , nparam3.ToString() ) );
            Json_root.Add( new JsonStringValue( "nparam4" , nparam4.ToString() ) );
            Json_root.Add( new JsonStringValue( "strparam0" , strparam0 ) );
            Json_root.Add( new JsonStringValue( "strparam1" , strparam1 ) );
            Json_root.Add( new JsonStringValue( "strparam2" , strparam2 ) );
            return true;
        }
    }
}
