/*
 * Defines four binary-serializable IDarMsg messages: a payment request id, per-player round
 * results, an empty purchase result and a store receipt. Each works the same way. Init and Clear
 * reset fields to defaults. Save writes the mandatory fields in declaration order through
 * StreamHelper, then a one-byte count of optional entries and the entries themselves. Load reads
 * that sequence back and skips optional entries it does not know, using the size class packed into
 * each entry header. GetLength must add up the same bytes Save writes, and the WithoutOptional
 * pair leaves out the optional section, so each writer must be paired with its matching reader.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
    /// <summary>
    /// 決済ID取得リザルト
    /// @category 決済
    /// </summary>
    public class PaymentRequestIdResult : IDarMsg
    {
        /// <summary>
        /// Numeric message identifier returned by GetMessageId; being static, it belongs to the
        /// type and is the same for every instance.
        /// </summary>
        public static uint msgid_ = 3240531253;
        /// <summary>
        /// Qualified name returned by GetMessageName, paired with msgid_ for the same message type.
        /// </summary>
        public static string msgname_ = "CALVOBEX::CasinoStar::PaymentRequestIdResult";
        /// <summary>
        /// 決済ID
        /// </summary>
        public string request_id;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// The constructor runs Init, so a new instance starts with request_id as an empty string
        /// rather than null.
        /// </summary>
        public PaymentRequestIdResult()
        {
            Init();
        }
        public void Init()
        {
            request_id = "";
        }
        /// <summary>
        /// Resets exactly what Init resets; when a field is added, both methods need the same
        /// change.
        /// </summary>
        public void Clear()
        {
            request_id = "";
        }
        /// <summary>
        /// Lets code that holds only an IDarMsg create a fresh default instance of the same
        /// concrete type.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new PaymentRequestIdResult();
        }
        /// <summary>
        /// Byte size of Save's output: 4 bytes counted ahead of the string, the string's byte count
        /// under StreamHelper.defaultEncoder_, then 1 byte for the optional-entry count. If the
        /// encoder turns request_id into 12 bytes, the result is 4 + 12 + 1 = 17.
        /// </summary>
        public int GetLength()
        {
            int autogen_;
            autogen_ = 0;
            autogen_ += 4;
            autogen_ += StreamHelper.defaultEncoder_.GetByteCount(request_id);
            autogen_ += 1;
            return autogen_;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream,request_id);
            // optional header
            byte autogen_optional_length_ = 0;
            // A zero count is still written even though this message has no optional members,
            // because Load always reads this byte after request_id.
            StreamHelper.Save(stream,autogen_optional_length_);
            return true;
        }
        /// <summary>
        /// Writes request_id with no optional count byte after it; data written this way must be
        /// read with LoadWithoutOptional, because Load would expect the extra byte.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream,request_id);
            return true;
        }
        public bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            // load optional
            if(!StreamHelper.Load(stream,out request_id,bRequareByteOrder))
            {
                // A failed read ends the load at once and nothing after it is consumed.
                return false;
            }
            byte autogen_optional_length_ = 0;
            // The optional count is a single byte, so at most 255 entries can follow.
            if(!StreamHelper.Load(stream,out autogen_optional_length_,bRequareByteOrder))
            {
                return false;
            }
            for(uint autogen_optional_loop_i_ = 0 ; autogen_optional_loop_i_ < autogen_optional_length_ ; ++autogen_optional_loop_i_)
            {
                // Each optional entry begins with a 16-bit header read with the same byte-order
                // flag as every other field.
                ushort autogen_optional_header_ = 0;
                if(!StreamHelper.Load(stream,out autogen_optional_header_,bRequareByteOrder))
                {
                    return false;
                }
                // The high 13 bits are the member id and the low 3 bits the size class; for
                // example, header 6114 gives id 764 and class 2. This message has no optional
                // members, so the id is not consulted here.
                ushort autogen_optional_nmid_ = (ushort)(autogen_optional_header_ >> 3);
                ushort autogen_optional_type_ = (ushort)(autogen_optional_header_ & 7);
                // Size classes 0 to 3 are fixed-width values of 1, 2, 4 and 8 bytes, skipped
                // without being read.
                if(0 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,1);
                    continue;
                }
                if(1 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,2);
                    continue;
                }
                if(2 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,4);
                    continue;
                }
                if(3 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,8);
                    continue;
                }
                // Size class 4 is variable-length: a 4-byte int length comes first, and then that
                // many bytes are skipped.
                if(4 == autogen_optional_type_)
                {
                    int autogen_optional_data_length_;
                    if(!StreamHelper.Load(stream,out autogen_optional_data_length_,bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream,autogen_optional_data_length_);
                    continue;
                }
            }
            // Reached after the loop has run once per announced entry.
            return true;
        }
        /// <summary>
        /// Reads request_id only and expects no optional count byte, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream,out request_id,bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a JSON object through SaveJSON and returns "{}" if SaveJSON reports failure.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            return json_root.ToString();
        }
        /// <summary>
        /// Appends this message's field to a caller-supplied JSON object; request_id becomes a JSON
        /// string value.
        /// </summary>
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("request_id",request_id));
            return true;
        }
    } // class PaymentRequestIdResult
    /// <summary>
    /// プレイヤー情報
    /// @category メッセージ
    /// </summary>
    public class PlayerInfo : IDarMsg
    {
        /// <summary>
        /// Message identifier for PlayerInfo, returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 3763317937;
        public static string msgname_ = "CALVOBEX::CasinoStar::PlayerInfo";
        /// <summary>
        /// 端末ユーザ ID
        /// </summary>
        public long uid;
        /// <summary>
        /// 優勝したかどうか
        /// </summary>
        public bool winner;
        /// <summary>
        /// バーストしたかどうかを示すフラグ
        /// </summary>
        public bool isBust;
        /// <summary>
        /// プレイヤーレベル
        /// </summary>
        public int level;
        /// <summary>
        /// 連勝数
        /// </summary>
        public int tournamentWinStreak;
        /// <summary>
        /// 今回のレースのカードポイント
        /// </summary>
        public int cardPoint;
        /// <summary>
        /// 増減金額
        /// </summary>
        public long changedMoney;
        /// <summary>
        /// GOした回数
        /// </summary>
        public int goCount;
        /// <summary>
        /// 最後に行われたアクションがHIT、STAND、BLACKJACK、BUSTのいずれかを示す
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.CasinoStar.CardPointInfo.Type cardPointInfo;
        /// <summary>
        /// 強制終了色を伝える
        /// </summary>
        public Telsavex.Quatano.CALVOBEX.CasinoStar.ExceptionKind.Type exceptionKind;
        /// <summary>
        /// Declarations for optional members;
        /// Declare some variables if having the members w/ default values
        /// </summary>
        public int accomplishMissionType;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// The constructor runs Init, so every field starts at zero, false or its enum's none
        /// member.
        /// </summary>
        public PlayerInfo()
        {
            Init();
        }
        /// <summary>
        /// accomplishMissionType also starts at 0 here. This matters because Load only assigns it
        /// when its optional entry is present.
        /// </summary>
        public void Init()
        {
            uid = 0;
            winner = false;
            isBust = false;
            level = 0;
            tournamentWinStreak = 0;
            cardPoint = 0;
            changedMoney = 0;
            goCount = 0;
            cardPointInfo = Telsavex.Quatano.CALVOBEX.CasinoStar.CardPointInfo.Type.NONE;
            exceptionKind = Telsavex.Quatano.CALVOBEX.CasinoStar.ExceptionKind.Type.EXCEPTION_NONE;
            accomplishMissionType = 0;
        }
        /// <summary>
        /// Mirrors Init field for field; both must change together.
        /// </summary>
        public void Clear()
        {
            uid = 0;
            winner = false;
            isBust = false;
            level = 0;
            tournamentWinStreak = 0;
            cardPoint = 0;
            changedMoney = 0;
            goCount = 0;
            cardPointInfo = Telsavex.Quatano.CALVOBEX.CasinoStar.CardPointInfo.Type.NONE;
            exceptionKind = Telsavex.Quatano.CALVOBEX.CasinoStar.ExceptionKind.Type.EXCEPTION_NONE;
            accomplishMissionType = 0;
        }
        public IDarMsg NewInstance()
        {
            return new PlayerInfo();
        }
        /// <summary>
        /// The result depends on no field value, because every member has a fixed width and each
        /// bool is counted as one byte.
        /// </summary>
        public int GetLength()
        {
            int autogen_;
            autogen_ = 0;
            // Mandatory part: 8 uid, 1 and 1 for the bools, 4 each for level, tournamentWinStreak
            // and cardPoint, 8 changedMoney, 4 goCount, and 4 each for the two enums written as
            // int, for 42 bytes.
            autogen_ += 8;
            autogen_ += 1;
            autogen_ += 1;
            autogen_ += 4;
            autogen_ += 4;
            autogen_ += 4;
            autogen_ += 8;
            autogen_ += 4;
            autogen_ += 4;
            autogen_ += 4;
            // The optional section that Save always writes adds 1 count byte, a 2-byte header and
            // a 4-byte value, giving 49 in total; SaveWithoutOptional writes only the 42 mandatory
            // bytes.
            autogen_ += 1;
            autogen_ += 2;
            autogen_ += 4;
            return autogen_;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            // This order defines the wire layout; Load, LoadWithoutOptional and GetLength all
            // follow it.
            StreamHelper.Save(stream,uid);
            StreamHelper.Save(stream,winner);
            StreamHelper.Save(stream,isBust);
            StreamHelper.Save(stream,level);
            StreamHelper.Save(stream,tournamentWinStreak);
            StreamHelper.Save(stream,cardPoint);
            StreamHelper.Save(stream,changedMoney);
            StreamHelper.Save(stream,goCount);
            {
                int autogen_enum_int_;
                // Enums go on the wire as their int values, so the numeric values of the
                // CardPointInfo.Type and ExceptionKind.Type members are part of the format.
                autogen_enum_int_ = (int)cardPointInfo;
                StreamHelper.Save(stream,autogen_enum_int_);
            }
            {
                int autogen_enum_int_;
                autogen_enum_int_ = (int)exceptionKind;
                StreamHelper.Save(stream,autogen_enum_int_);
            }
            // optional header
            byte autogen_optional_length_ = 1;
            // Exactly one optional entry is written every time, even when accomplishMissionType is
            // still 0.
            StreamHelper.Save(stream,autogen_optional_length_);
            // optional 0 header
            ushort autogen_optional_header_ = 6114;
            // 6114 packs the member id and size class: 6114 >> 3 = 764 and 6114 & 7 = 2. That
            // means id 764 with a 4-byte value, which matches the int written next and the case
            // 764 in Load.
            StreamHelper.Save(stream,autogen_optional_header_);
            StreamHelper.Save(stream,accomplishMissionType);
            return true;
        }
        /// <summary>
        /// Same mandatory fields and order as Save, without the optional section; read it back with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream,uid);
            StreamHelper.Save(stream,winner);
            StreamHelper.Save(stream,isBust);
            StreamHelper.Save(stream,level);
            StreamHelper.Save(stream,tournamentWinStreak);
            StreamHelper.Save(stream,cardPoint);
            StreamHelper.Save(stream,changedMoney);
            StreamHelper.Save(stream,goCount);
            {
                int autogen_enum_int_;
                autogen_enum_int_ = (int)cardPointInfo;
                StreamHelper.Save(stream,autogen_enum_int_);
            }
            {
                int autogen_enum_int_;
                autogen_enum_int_ = (int)exceptionKind;
                StreamHelper.Save(stream,autogen_enum_int_);
            }
            return true;
        }
        public bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            // One int buffer is reused for both enum reads, and each read resets it to 0 first.
            int autogen_LoadBufferEnumInt_1;
            byte autogen_optional_length_ = 0;
            ushort autogen_optional_header_ = 0;
            // Fields are read in Save's order. On a failed read the method returns false; fields
            // read before it hold new values and the rest keep their old ones.
            if(!StreamHelper.Load(stream,out uid,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out winner,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out isBust,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out level,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out tournamentWinStreak,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out cardPoint,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out changedMoney,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out goCount,bRequareByteOrder))
            {
                return false;
            }
            {
                autogen_LoadBufferEnumInt_1 = 0;
                if(!StreamHelper.Load(stream,out autogen_LoadBufferEnumInt_1,bRequareByteOrder))
                {
                    return false;
                }
                // The cast does no range check, so an int with no matching member is kept in the
                // enum field as is.
                cardPointInfo = (Telsavex.Quatano.CALVOBEX.CasinoStar.CardPointInfo.Type)autogen_LoadBufferEnumInt_1;
            }
            {
                autogen_LoadBufferEnumInt_1 = 0;
                if(!StreamHelper.Load(stream,out autogen_LoadBufferEnumInt_1,bRequareByteOrder))
                {
                    return false;
                }
                // Same handling as cardPointInfo; the unchecked cast applies here too.
                exceptionKind = (Telsavex.Quatano.CALVOBEX.CasinoStar.ExceptionKind.Type)autogen_LoadBufferEnumInt_1;
            }
            // load optional
            if(!StreamHelper.Load(stream,out autogen_optional_length_,bRequareByteOrder))
            {
                return false;
            }
            // Runs once per announced entry. If no entry with id 764 arrives,
            // accomplishMissionType keeps whatever value it had before Load, which is 0 only on a
            // fresh or cleared instance.
            for(uint autogen_optional_loop_i_ = 0 ; autogen_optional_loop_i_ < autogen_optional_length_ ; ++autogen_optional_loop_i_)
            {
                if(!StreamHelper.Load(stream,out autogen_optional_header_,bRequareByteOrder))
                {
                    return false;
                }
                ushort autogen_optional_nmid_ = (ushort)(autogen_optional_header_ >> 3);
                ushort autogen_optional_type_ = (ushort)(autogen_optional_header_ & 7);
                // Dispatch is by member id; the size class is used only for ids this class does
                // not know.
                switch(autogen_optional_nmid_)
                {
                    // Id 764 is read directly as an int, and continue skips the size-class
                    // handling below; the type bits are not checked for this id.
                    case 764:
                    {
                        {
                            if(!StreamHelper.Load(stream,out accomplishMissionType,bRequareByteOrder))
                            {
                                return false;
                            }
                        }
                        continue;
                    }
                    // Any other id falls through to skipping by size class, so entries for members
                    // this class lacks are passed over without failing the load.
                    default:
                    break;
                }
                // Size classes 0 to 3 skip fixed widths of 1, 2, 4 and 8 bytes.
                if(0 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,1);
                    continue;
                }
                if(1 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,2);
                    continue;
                }
                if(2 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,4);
                    continue;
                }
                if(3 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,8);
                    continue;
                }
                // Size class 4 reads an int length and skips that many payload bytes.
                if(4 == autogen_optional_type_)
                {
                    int autogen_optional_data_length_;
                    if(!StreamHelper.Load(stream,out autogen_optional_data_length_,bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream,autogen_optional_data_length_);
                    continue;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads only the mandatory fields in Save's order; accomplishMissionType is left
        /// untouched.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            int autogen_LoadBufferEnumInt_;
            if(!StreamHelper.Load(stream,out uid,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out winner,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out isBust,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out level,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out tournamentWinStreak,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out cardPoint,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out changedMoney,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out goCount,bRequareByteOrder))
            {
                return false;
            }
            {
                autogen_LoadBufferEnumInt_ = 0;
                if(!StreamHelper.Load(stream,out autogen_LoadBufferEnumInt_,bRequareByteOrder))
                {
                    return false;
                }
                cardPointInfo = (Telsavex.Quatano.CALVOBEX.CasinoStar.CardPointInfo.Type)autogen_LoadBufferEnumInt_;
            }
            {
                autogen_LoadBufferEnumInt_ = 0;
                if(!StreamHelper.Load(stream,out autogen_LoadBufferEnumInt_,bRequareByteOrder))
                {
                    return false;
                }
                exceptionKind = (Telsavex.Quatano.CALVOBEX.CasinoStar.ExceptionKind.Type)autogen_LoadBufferEnumInt_;
            }
            return true;
        }
        /// <summary>
        /// Returns the SaveJSON output as text, or "{}" if SaveJSON reports failure.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            return json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // The long fields uid and changedMoney are written as decimal strings, while the int
            // fields become JSON numbers, so a reader must parse those two from text.
            Json_root.Add(new JsonStringValue("uid",uid.ToString()));
            Json_root.Add(new JsonBooleanValue("winner",winner));
            Json_root.Add(new JsonBooleanValue("isBust",isBust));
            Json_root.Add(new JsonNumericValue("level",level));
            Json_root.Add(new JsonNumericValue("tournamentWinStreak",tournamentWinStreak));
            Json_root.Add(new JsonNumericValue("cardPoint",cardPoint));
            Json_root.Add(new JsonStringValue("changedMoney",changedMoney.ToString()));
            Json_root.Add(new JsonNumericValue("goCount",goCount));
            {
                int autogen_enum_int_;
                // Enums appear in JSON as their int values, not member names.
                autogen_enum_int_ = (int)cardPointInfo;
                Json_root.Add(new JsonNumericValue("cardPointInfo",autogen_enum_int_));
            }
            {
                int autogen_enum_int_;
                autogen_enum_int_ = (int)exceptionKind;
                Json_root.Add(new JsonNumericValue("exceptionKind",autogen_enum_int_));
            }
            // accomplishMissionType is always written to JSON, even though on the wire it travels
            // as an optional entry.
            Json_root.Add(new JsonNumericValue("accomplishMissionType",accomplishMissionType));
            return true;
        }
    } // class PlayerInfo
    /// <summary>
    /// PlayStoreから購入リザルト
    /// @category 決済
    /// </summary>
    public class PlayStore_PurchaseItemResult : IDarMsg
    {
        /// <summary>
        /// Message identifier for PlayStore_PurchaseItemResult, returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 3825490213;
        public static string msgname_ = "CALVOBEX::CasinoStar::PlayStore_PurchaseItemResult";
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public PlayStore_PurchaseItemResult()
        {
            Init();
        }
        /// <summary>
        /// The message has no fields, so Init and Clear have nothing to reset.
        /// </summary>
        public void Init()
        {
        }
        public void Clear()
        {
        }
        public IDarMsg NewInstance()
        {
            return new PlayStore_PurchaseItemResult();
        }
        /// <summary>
        /// Only the optional-count byte is counted, so the length is always 1.
        /// </summary>
        public int GetLength()
        {
            int autogen_;
            autogen_ = 0;
            autogen_ += 1;
            return autogen_;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            // optional header
            byte autogen_optional_length_ = 0;
            // The whole message on the wire is this single zero byte.
            StreamHelper.Save(stream,autogen_optional_length_);
            return true;
        }
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            // Writes nothing at all; LoadWithoutOptional likewise reads nothing.
            return true;
        }
        public bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            // load optional
            byte autogen_optional_length_ = 0;
            // The count is still read and its entries skipped, so optional entries sent with this
            // message are consumed before whatever follows in the stream.
            if(!StreamHelper.Load(stream,out autogen_optional_length_,bRequareByteOrder))
            {
                return false;
            }
            for(uint autogen_optional_loop_i_ = 0 ; autogen_optional_loop_i_ < autogen_optional_length_ ; ++autogen_optional_loop_i_)
            {
                ushort autogen_optional_header_ = 0;
                if(!StreamHelper.Load(stream,out autogen_optional_header_,bRequareByteOrder))
                {
                    return false;
                }
                // The member id is unpacked but not used, since this message declares no optional
                // members.
                ushort autogen_optional_nmid_ = (ushort)(autogen_optional_header_ >> 3);
                ushort autogen_optional_type_ = (ushort)(autogen_optional_header_ & 7);
                // Size classes 0 to 3 skip 1, 2, 4 or 8 bytes.
                if(0 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,1);
                    continue;
                }
                if(1 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,2);
                    continue;
                }
                if(2 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,4);
                    continue;
                }
                if(3 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,8);
                    continue;
                }
                // Size class 4 reads an int length and then skips that many bytes.
                if(4 == autogen_optional_type_)
                {
                    int autogen_optional_data_length_;
                    if(!StreamHelper.Load(stream,out autogen_optional_data_length_,bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream,autogen_optional_data_length_);
                    continue;
                }
            }
            return true;
        }
        public bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            // Consumes no bytes and always reports success.
            return true;
        }
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            return json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Adds nothing, so ToString returns the text of an empty JSON object.
            return true;
        }
    } // class PlayStore_PurchaseItemResult
    /// <summary>
    /// PlayStore レスポンス
    /// @category 決済
    /// </summary>
    public class PlayStore_ReceiptInfo : IDarMsg
    {
        /// <summary>
        /// Message identifier for PlayStore_ReceiptInfo, returned by GetMessageId.
        /// </summary>
        public static uint msgid_ = 1564761827;
        public static string msgname_ = "CALVOBEX::CasinoStar::PlayStore_ReceiptInfo";
        /// <summary>
        /// 取引ID
        /// </summary>
        public string orderId;
        /// <summary>
        /// アプリパッケージ名
        /// </summary>
        public string packageName;
        /// <summary>
        /// 商品を識別する ID
        /// </summary>
        public string productId;
        /// <summary>
        /// 購入時刻
        /// </summary>
        public long purchaseTime;
        /// <summary>
        /// 購入されたアイテムのステータス
        /// 0: 購入
        /// 1: キャンセル
        /// 2: 返金
        /// </summary>
        public int purchaseState;
        /// <summary>
        /// 商品をユニークに識別するトークン
        /// </summary>
        public string purchaseToken;
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// The constructor runs Init, so the strings start empty rather than null and the numbers
        /// start at 0.
        /// </summary>
        public PlayStore_ReceiptInfo()
        {
            Init();
        }
        /// <summary>
        /// purchaseState starts at 0, the value the field's documentation gives for a purchase.
        /// </summary>
        public void Init()
        {
            orderId = "";
            packageName = "";
            productId = "";
            purchaseTime = 0;
            purchaseState = 0;
            purchaseToken = "";
        }
        /// <summary>
        /// Mirrors Init field for field.
        /// </summary>
        public void Clear()
        {
            orderId = "";
            packageName = "";
            productId = "";
            purchaseTime = 0;
            purchaseState = 0;
            purchaseToken = "";
        }
        public IDarMsg NewInstance()
        {
            return new PlayStore_ReceiptInfo();
        }
        /// <summary>
        /// Each of the four strings costs 4 bytes plus its encoded byte count, plus 8 for
        /// purchaseTime, 4 for purchaseState and 1 for the optional count. With every string empty,
        /// the total is 4 + 4 + 4 + 8 + 4 + 4 + 1 = 29.
        /// </summary>
        public int GetLength()
        {
            int autogen_;
            autogen_ = 0;
            autogen_ += 4;
            autogen_ += StreamHelper.defaultEncoder_.GetByteCount(orderId);
            autogen_ += 4;
            autogen_ += StreamHelper.defaultEncoder_.GetByteCount(packageName);
            autogen_ += 4;
            autogen_ += StreamHelper.defaultEncoder_.GetByteCount(productId);
            // The 8 bytes here are purchaseTime and the next 4 are purchaseState; the 4 after that
            // are counted ahead of purchaseToken.
            autogen_ += 8;
            autogen_ += 4;
            autogen_ += 4;
            autogen_ += StreamHelper.defaultEncoder_.GetByteCount(purchaseToken);
            autogen_ += 1;
            return autogen_;
        }
        public bool Save(System.IO.BinaryWriter stream)
        {
            // Wire order is orderId, packageName, productId, purchaseTime, purchaseState,
            // purchaseToken; GetLength and both loaders follow the same order.
            StreamHelper.Save(stream,orderId);
            StreamHelper.Save(stream,packageName);
            StreamHelper.Save(stream,productId);
            StreamHelper.Save(stream,purchaseTime);
            StreamHelper.Save(stream,purchaseState);
            StreamHelper.Save(stream,purchaseToken);
            // optional header
            byte autogen_optional_length_ = 0;
            // No optional members exist, so the count written is 0.
            StreamHelper.Save(stream,autogen_optional_length_);
            return true;
        }
        /// <summary>
        /// Mandatory fields only, with no count byte; pair this with LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            StreamHelper.Save(stream,orderId);
            StreamHelper.Save(stream,packageName);
            StreamHelper.Save(stream,productId);
            StreamHelper.Save(stream,purchaseTime);
            StreamHelper.Save(stream,purchaseState);
            StreamHelper.Save(stream,purchaseToken);
            return true;
        }
        public bool Load(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            // load optional
            if(!StreamHelper.Load(stream,out orderId,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out packageName,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out productId,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out purchaseTime,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out purchaseState,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out purchaseToken,bRequareByteOrder))
            {
                return false;
            }
            byte autogen_optional_length_ = 0;
            // After the six fields comes the optional count; the entries are skipped because this
            // message defines none.
            if(!StreamHelper.Load(stream,out autogen_optional_length_,bRequareByteOrder))
            {
                return false;
            }
            for(uint autogen_optional_loop_i_ = 0 ; autogen_optional_loop_i_ < autogen_optional_length_ ; ++autogen_optional_loop_i_)
            {
                ushort autogen_optional_header_ = 0;
                if(!StreamHelper.Load(stream,out autogen_optional_header_,bRequareByteOrder))
                {
                    return false;
                }
                // The member id is unpacked but not consulted; each entry is skipped by its size
                // class alone.
                ushort autogen_optional_nmid_ = (ushort)(autogen_optional_header_ >> 3);
                ushort autogen_optional_type_ = (ushort)(autogen_optional_header_ & 7);
                if(0 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,1);
                    continue;
                }
                if(1 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,2);
                    continue;
                }
                if(2 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,4);
                    continue;
                }
                if(3 == autogen_optional_type_)
                {
                    StreamHelper.Skip(stream,8);
                    continue;
                }
                // Size class 4 carries an int length, and that many bytes are skipped.
                if(4 == autogen_optional_type_)
                {
                    int autogen_optional_data_length_;
                    if(!StreamHelper.Load(stream,out autogen_optional_data_length_,bRequareByteOrder))
                    {
                        return false;
                    }
                    StreamHelper.Skip(stream,autogen_optional_data_length_);
                    continue;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the six fields with no optional count after them, matching SaveWithoutOptional.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream,bool bRequareByteOrder)
        {
            if(!StreamHelper.Load(stream,out orderId,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out packageName,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out productId,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out purchaseTime,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out purchaseState,bRequareByteOrder))
            {
                return false;
            }
            if(!StreamHelper.Load(stream,out purchaseToken,bRequareByteOrder))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Renders the receipt as JSON text through SaveJSON, or "{}" if that reports failure.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection json_root = new JsonObjectCollection();
            if(!SaveJSON(json_root))
            {
                return "{}";
            }
            return json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            Json_root.Add(new JsonStringValue("orderId",orderId));
            Json_root.Add(new JsonStringValue("packageName",packageName));
            Json_root.Add(new JsonStringValue("productId",productId));
            // purchaseTime is written as a decimal string rather than a JSON number, while
            // purchaseState remains numeric.
            Json_root.Add(new JsonStringValue("purchaseTime",purchaseTime.ToString()));
            Json_root.Add(new JsonNumericValue("purchaseState",purchaseState));
            Json_root.Add(new JsonStringValue("purchaseToken",purchaseToken));
            return true;
        }
    } // class PlayStore_ReceiptInfo
} // namespace Telsavex.Quatano.CALVOBEX.CasinoStar
