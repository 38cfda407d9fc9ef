/*
 * Carries a pair of table records, one for before a reservation change and one for after it, and
 * moves them between memory, a binary stream and a JSON tree. Save writes the before record, then
 * the after record, then a zero count of optional entries. Load reads them back in the same order
 * and skips any optional entries after the count. The WithoutOptional pair leaves the count byte
 * out, so a stream must be read by the method that matches the one that wrote it.
 */
using System.IO;
using Telsavex.Quatano.Odin.HostManager;
using Json = System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
    public class OnChangeTableReserve_Noti : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this id. Reassigning this public static changes the id for every
        /// instance.
        /// </summary>
        public static uint msgid_ = 26546722;
        public static string msgname_ = "ESS::HostManager::OnChangeTableReserve_Noti";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        // Fields
		public Telsavex.Quatano.Odin.HostManager.TableInfo beforeTableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();
		/// <summary>
		/// Both records are built when the object is constructed, and only their own Clear resets
		/// them.
		/// </summary>
		public Telsavex.Quatano.Odin.HostManager.TableInfo afterTableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();

        public OnChangeTableReserve_Noti()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            // Clears the before record and then the after record, in that order.
            this.beforeTableInfo.Clear();
            this.afterTableInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new OnChangeTableReserve_Noti();
        }

        public int GetLength()
        {
            // The total is the two record lengths plus 1 for the options count byte, so it matches
            // Save rather than SaveWithoutOptional.
            int _length = 0;
            _length += this.beforeTableInfo.GetLength();
            _length += this.afterTableInfo.GetLength();
            _length += 1;
            return _length;
        }

        public bool Save(BinaryWriter stream)
        {
            // If the before record fails to write, this returns at once. If the after record
            // fails, the before record's bytes are already in the stream.
            bool retb = this.beforeTableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.afterTableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
			// The count is always zero, so no optional entries follow the two records.
			byte opts=(byte)0;
			StreamHelper.Save(stream, opts);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Produces the same two records as Save but with no count byte, so it must be paired
            // with LoadWithoutOptional.
            bool retb = this.beforeTableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.afterTableInfo.Save(stream);
            if (retb == false)
            {
                return false;
            }
            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // The order must match Save: the before record, then the after record, then the count.
            // A failure partway leaves the before record already overwritten.
            bool retb = this.beforeTableInfo.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.afterTableInfo.Load(stream, bRequareByteOrder);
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
				// The low three bits of the tag choose the skip size: 0 is 1 byte, 1 is 2, 2 is 4,
				// 3 is 8, and 4 is an int length followed by that many bytes. Types 5 to 7 skip
				// nothing.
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
            // Reads only the two records and expects no count byte after them.
            bool retb = this.beforeTableInfo.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.afterTableInfo.Load(stream, bRequareByteOrder);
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
                // Returns "{}" when either record cannot build its JSON.
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }
        public bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            // Each record goes under its own key. A failure on the after record leaves the before
            // entry already added to Json_root.
            Json.JsonObjectCollection Json_beforeTableInfo = new Json.JsonObjectCollection("beforeTableInfo");
            bool ret_beforeTableInfo = this.beforeTableInfo.SaveJSON(Json_beforeTableInfo);
            if (ret_beforeTableInfo == false)
            {
                return false;
            }
            Json_root.Add(Json_beforeTableInfo);
            Json.JsonObjectCollection Json_afterTableInfo = new Json.JsonObjectCollection("afterTableInfo");
            bool ret_afterTableInfo = this.afterTableInfo.SaveJSON(Json_afterTableInfo);
            if (ret_afterTableInfo == false)
            {
                return false;
            }
            Json_root.Add(Json_afterTableInfo);
            return true;
        }
    }
}
