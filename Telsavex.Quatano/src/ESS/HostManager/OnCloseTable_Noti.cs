/*
 * Carries one table record for a table close and moves it between memory, a binary stream and a
 * JSON tree. Save writes the record and then a zero count of optional entries. Load reads the
 * record and then skips whatever optional entries the count lists. SaveWithoutOptional and
 * LoadWithoutOptional leave out the count byte, so a stream must be read by the method that
 * matches its writer.
 */
using System.IO;
using Telsavex.Quatano.Odin.HostManager;
using Json = System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
    public class OnCloseTable_Noti : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this id. Changing this public static alters it for all instances.
        /// </summary>
        public static uint msgid_ = 2154738071;
        public static string msgname_ = "ESS::HostManager::OnCloseTable_Noti";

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

        public OnCloseTable_Noti()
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
            return new OnCloseTable_Noti();
        }

        public int GetLength()
        {
            int _length = 0;
            // The total is the record's length plus 1 for the count byte, so it sizes Save's
            // output.
            _length += this.tableInfo.GetLength();
            _length += 1;
            return _length;
        }

        public bool Save(BinaryWriter stream)
        {
            // If the record fails to write, this returns false and no count byte is written.
            bool retb = this.tableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
			// The count is fixed at zero, so no optional entries follow.
			byte opts=(byte)0;
			StreamHelper.Save(stream, opts);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Omits the count byte, so the output must be read with LoadWithoutOptional.
            bool retb = this.tableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // Reads the record first and the count byte after it, in the same order Save writes
            // them.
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
				// Only the tag's low three bits matter here: types 0 to 3 skip 1, 2, 4 or 8 bytes,
				// type 4 skips a length-prefixed block, and the rest skip nothing.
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
            // Reads the record alone, with no count byte expected.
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
                // A failed JSON build gives "{}".
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }
        public bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            // The entry under "tableInfo" is added only when the record's SaveJSON succeeds.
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
