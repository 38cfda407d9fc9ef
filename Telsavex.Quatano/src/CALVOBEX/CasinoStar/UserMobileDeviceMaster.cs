/*
 * Holds one mobile device record for a user: an id, several device description strings, market and
 * OS type codes, an app version and two timestamps. It converts that record to and from a binary
 * stream and a JSON object. Save and Load handle the fields in one fixed order followed by an
 * optional-count byte, and GetLength predicts Save's size. SaveWithoutOptional and
 * LoadWithoutOptional use the same order without that byte. ToString goes through SaveJSON.
 */
using System.IO;
using System.Runtime;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar {
    public class UserMobileDeviceMaster : IDarMsg {
        public long UID;
        /// <summary>
        /// Init and Clear set all six string fields to "", so a default instance never holds null
        /// text here.
        /// </summary>
        public string UDID;
        public int MarketType;
        public int DeviceOSType;
        public string DeviceOS;
        public string DeviceVersion;
        public string DeviceLang;
        public string DeviceModel;
        public string DeviceName;
        public int AppVersion;
        public long CreateDate;
        public long UpdateDate;
        /// <summary>
        /// Returns the shared static id rather than any per-instance value.
        /// </summary>
        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public static uint msgid_ = 3345991230;
        public static string msgname_ = "CALVOBEX::CasinoStar::UserMobileDeviceMaster";
        /// <summary>
        /// Runs Init, which gives every field its zero or empty default.
        /// </summary>
        public UserMobileDeviceMaster()
        {
            Init();
        }
        public void Init()
        {
            UID = 0;
            UDID = "";
            MarketType = 0;
            DeviceOSType = 0;
            DeviceOS = "";
            DeviceVersion = "";
            DeviceLang = "";
            DeviceModel = "";
            DeviceName = "";
            AppVersion = 0;
            CreateDate = 0;
            UpdateDate = 0;
        }
        /// <summary>
        /// Identical to Init for this type, since it has no list field that needs emptying.
        /// </summary>
        public void Clear()
        {
            UID = 0;
            UDID = "";
            MarketType = 0;
            DeviceOSType = 0;
            DeviceOS = "";
            DeviceVersion = "";
            DeviceLang = "";
            DeviceModel = "";
            DeviceName = "";
            AppVersion = 0;
            CreateDate = 0;
            UpdateDate = 0;
        }
        /// <summary>
        /// Creates a default instance of the same type for code that holds only an IDarMsg.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new UserMobileDeviceMaster();
        }
        /// <summary>
        /// Adds 8 per long, 4 per int, 1 for the optional-count byte, and for each string 4 bytes
        /// plus the byte count that defaultEncoder_ gives for its text. With all six strings empty
        /// the total is 61. If UDID encodes to 3 bytes, the total becomes 64.
        /// </summary>
        public int GetLength()
        {
            int Length_ = 0;
            Length_ += 8;  // UID
            Length_ += 4;  // UDID
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(UDID);
            Length_ += 4;  // MarketType
            Length_ += 4;  // DeviceOSType
            Length_ += 4;  // DeviceOS
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(DeviceOS);
            Length_ += 4;  // DeviceVersion
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(DeviceVersion);
            Length_ += 4;  // DeviceLang
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(DeviceLang);
            Length_ += 4;  // DeviceModel
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(DeviceModel);
            Length_ += 4;  // DeviceName
            Length_ += StreamHelper.defaultEncoder_.GetByteCount(DeviceName);
            Length_ += 4;  // AppVersion
            Length_ += 8;  // CreateDate
            Length_ += 8;  // UpdateDate
            Length_ += 1;	// optionalCount
            return Length_;
        }
        /// <summary>
        /// Writes fields in exactly the order Load reads them, so reordering either method shifts
        /// every later field.
        /// </summary>
        public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, UID);
            StreamHelper.Save(stream, UDID);
            StreamHelper.Save(stream, MarketType);
            StreamHelper.Save(stream, DeviceOSType);
            StreamHelper.Save(stream, DeviceOS);
            StreamHelper.Save(stream, DeviceVersion);
            StreamHelper.Save(stream, DeviceLang);
            StreamHelper.Save(stream, DeviceModel);
            StreamHelper.Save(stream, DeviceName);
            StreamHelper.Save(stream, AppVersion);
            StreamHelper.Save(stream, CreateDate);
            StreamHelper.Save(stream, UpdateDate);

            // Always zero here: no optional fields are sent, but Load still expects this byte.
            byte optionalCount = 0x00;
            StreamHelper.Save(stream, optionalCount);

            return true;
        }
        /// <summary>
        /// Writes the same layout as Save without the trailing count byte, so the result is one
        /// byte shorter than GetLength.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, UID);
            StreamHelper.Save(stream, UDID);
            StreamHelper.Save(stream, MarketType);
            StreamHelper.Save(stream, DeviceOSType);
            StreamHelper.Save(stream, DeviceOS);
            StreamHelper.Save(stream, DeviceVersion);
            StreamHelper.Save(stream, DeviceLang);
            StreamHelper.Save(stream, DeviceModel);
            StreamHelper.Save(stream, DeviceName);
            StreamHelper.Save(stream, AppVersion);
            StreamHelper.Save(stream, CreateDate);
            StreamHelper.Save(stream, UpdateDate);

            return true;
        }

        /// <summary>
        /// Returns false at the first failed read. Fields read before it keep their new values, and
        /// later fields keep their old ones.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out UID, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out UDID, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out MarketType, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceOSType, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceOS, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceVersion, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceLang, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceModel, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceName, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out AppVersion, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out CreateDate, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out UpdateDate, bRequareByteOrder)) {return false;}
            byte optionalEnd_ = 0;
            if (false == StreamHelper.Load(stream, out optionalEnd_, bRequareByteOrder)) {return false;}

            // Skips each optional field by the wire type in the low three bits of its ushort tag:
            // 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes. Type 4 first reads an int length, so a tag
            // of 0x0024 followed by the length 10 skips ten bytes. Types 5 to 7 skip nothing after
            // the tag.
            for (uint i = 0; i < optionalEnd_; i++)
            {
                ushort optionalTag = 0;
                if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) {return false;}
                ushort wireType = (ushort)(optionalTag & 7);
                if (0 == wireType)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == wireType)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == wireType)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == wireType)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == wireType)
                {
                    int skipLength = 0;
                    if (false == StreamHelper.Load(stream, out skipLength, bRequareByteOrder)) {return false;}
                    StreamHelper.Skip(stream, skipLength);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads up to UpdateDate and consumes no count byte. It matches SaveWithoutOptional, not
        /// Save.
        /// </summary>
        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out UID, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out UDID, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out MarketType, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceOSType, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceOS, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceVersion, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceLang, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceModel, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out DeviceName, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out AppVersion, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out CreateDate, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out UpdateDate, bRequareByteOrder)) {return false;}

            return true;
        }
        /// <summary>
        /// This type's SaveJSON always returns true, so the "{}" branch is not reached here.
        /// </summary>
        public override string ToString()
        {
            JsonObjectCollection Json_root = new JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }

            return Json_root.ToString();
        }
        public bool SaveJSON(JsonObjectCollection Json_root)
        {
            // Long fields such as UID and the two dates go into JSON as decimal strings; int
            // fields are added as numbers.
            Json_root.Add(new JsonStringValue("UID", UID.ToString()));
            Json_root.Add(new JsonStringValue("UDID", UDID));
            Json_root.Add(new JsonNumericValue("MarketType", MarketType));
            Json_root.Add(new JsonNumericValue("DeviceOSType", DeviceOSType));
            Json_root.Add(new JsonStringValue("DeviceOS", DeviceOS));
            Json_root.Add(new JsonStringValue("DeviceVersion", DeviceVersion));
            Json_root.Add(new JsonStringValue("DeviceLang", DeviceLang));
            Json_root.Add(new JsonStringValue("DeviceModel", DeviceModel));
            Json_root.Add(new JsonStringValue("DeviceName", DeviceName));
            Json_root.Add(new JsonNumericValue("AppVersion", AppVersion));
            Json_root.Add(new JsonStringValue("CreateDate", CreateDate.ToString()));
            Json_root.Add(new JsonStringValue("UpdateDate", UpdateDate.ToString()));

            return true;
        }
    }
}
