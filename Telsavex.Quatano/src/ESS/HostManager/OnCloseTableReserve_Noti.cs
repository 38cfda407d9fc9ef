/*
 * Carries one table record for a closed reservation and moves it between memory, a binary stream
 * and a JSON tree. Save writes the record and then a zero count of optional entries. Load reads
 * the record and then skips any optional entries the count announces. The WithoutOptional pair
 * omits the count byte, so a stream must be read by the method that matches its writer.
 */
using System.IO;
using Telsavex.Quatano.Odin.HostManager;
using Json = System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
    public class OnCloseTableReserve_Noti : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this value, and reassigning the public static changes it for every
        /// instance.
        /// </summary>
        public static uint msgid_ = 1034005299;
        public static string msgname_ = "ESS::HostManager::OnCloseTableReserve_Noti";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        // Fields
		public Telsavex.Quatano.Odin.HostManager.TableInfo tableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();

        public OnCloseTableReserve_Noti()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            this.tableInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new OnCloseTableReserve_Noti();
        }

        public int GetLength()
        {
            int _length = 0;
            // The record's length plus 1 for the options count byte, which matches Save's output.
            _length += this.tableInfo.GetLength();
            _length += 1;
            return _length;
        }

        public bool Save(BinaryWriter stream)
        {
            // A failed record write returns false before the count byte is written.
            bool retb = this.tableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
			// The zero count means no optional entries are ever written.
			byte opts=(byte)0;
			StreamHelper.Save(stream, opts);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // The record alone, with no count byte, is meant to be read by LoadWithoutOptional.
            bool retb = this.tableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // The record must be read before the count byte, which mirrors Save's order.
            bool retb = this.tableInfo.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
			byte opts=0;
			retb = StreamHelper.Load(stream, out opts, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			for (uint loop=0; loop<opts ;loop++)
			{
				ushort tag = 0;
                retb = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (retb == false)
				{
					return false;
				}
				// The low three bits of the tag choose the skip size: 1, 2, 4 or 8 bytes for types
				// 0 to 3, and type 4 reads an int length first. Types 5 to 7 skip nothing.
				ushort opttype= (ushort)(tag&7);
				if (0==opttype)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1==opttype)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2==opttype)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3==opttype)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4==opttype)
				{
					int length = 0;
					retb = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if (retb == false)
					{
						return false;
					}
					StreamHelper.Skip(stream, length);
				}
			}
            return true;
        }

        public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads the record only and expects no count byte after it.
            bool retb = this.tableInfo.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            return true;
        }
        public override string ToString()
        {
            Json.JsonObjectCollection Json_root = new Json.JsonObjectCollection();
            bool ret = this.SaveJSON(Json_root);
            if (ret == false)
            {
                // Returns "{}" if the record cannot build its JSON.
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }
        public bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            // The record is nested under the key "tableInfo" and added only after its own SaveJSON
            // succeeds.
            Json.JsonObjectCollection Json_tableInfo = new Json.JsonObjectCollection("tableInfo");
            bool ret_tableInfo = this.tableInfo.SaveJSON(Json_tableInfo);
            if (ret_tableInfo == false)
            {
                return false;
            }
            Json_root.Add(Json_tableInfo);
            return true;
        }
    }
}
