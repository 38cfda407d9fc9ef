/*
 * Carries a pair of table records, one for before a table change and one for after it, and moves
 * them between memory, a binary stream and a JSON tree. Save writes before, then after, then a
 * zero count of optional entries. Load reads them in that same order and then skips any optional
 * entries the count lists. SaveWithoutOptional and LoadWithoutOptional drop the count byte, so a
 * stream must be read by the method that matches its writer.
 */
using System.IO;
using Telsavex.Quatano.Odin.HostManager;
using Json = System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
    public class OnChangeTable_Noti : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this value. As a public static that is not readonly, it can be
        /// changed for every instance at once.
        /// </summary>
        public static uint msgid_ = 1509098246;
        public static string msgname_ = "ESS::HostManager::OnChangeTable_Noti";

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
		/// Both records exist from construction onward, and they are reset only through their own
		/// Clear methods.
		/// </summary>
		public Telsavex.Quatano.Odin.HostManager.TableInfo afterTableInfo = new Telsavex.Quatano.Odin.HostManager.TableInfo();

        public OnChangeTable_Noti()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            // Clear delegates to the two records, first the before record and then the after
            // record.
            this.beforeTableInfo.Clear();
            this.afterTableInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new OnChangeTable_Noti();
        }

        public int GetLength()
        {
            // Each record reports its own length, and 1 is added for the options count byte that
            // only Save writes.
            int _length = 0;
            _length += this.beforeTableInfo.GetLength();
            _length += this.afterTableInfo.GetLength();
            _length += 1;
            return _length;
        }

        public bool Save(BinaryWriter stream)
        {
            // Writing stops at the first record that fails. If the after record fails, the before
            // record is already in the stream.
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
			// A zero count tells Load that no optional entries follow.
			byte opts=(byte)0;
			StreamHelper.Save(stream, opts);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Writes the two records with no trailing count byte, so it pairs with
            // LoadWithoutOptional.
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
            // Reads the records in Save's order. A failed read leaves any record already loaded
            // with its new contents.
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
				// The tag's low three bits set the skip size: 1, 2, 4 or 8 bytes for types 0 to 3,
				// and a length-prefixed block for type 4. Other types skip nothing.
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
					// The int read here is the number of bytes to skip for this entry.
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
            // Expects the stream to end its part after the after record, with no count byte.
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
                // A failed JSON build on either record gives "{}" instead of partial output.
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }
        public bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            // If the after record fails, the before entry is already added to Json_root when this
            // returns false.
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
