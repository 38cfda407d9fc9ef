/*
 * Carries one game-end report record and moves it between memory, a binary stream and a JSON tree.
 * Save writes the record and then a zero count of optional entries. Load reads the record and then
 * skips any optional entries the count announces. The WithoutOptional pair drops the count byte,
 * so a stream must be read by the method that matches its writer.
 */
using System.IO;
using Telsavex.Quatano.Odin.HostManager;
using Json = System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
    public class OnGameEndReport_Noti : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this value, and reassigning the public static changes it for every
        /// instance.
        /// </summary>
        public static uint msgid_ = 1063214489;
        public static string msgname_ = "ESS::HostManager::OnGameEndReport_Noti";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        // Fields
		public Telsavex.Quatano.Odin.HostManager.GameEndReport info = new Telsavex.Quatano.Odin.HostManager.GameEndReport();

        public OnGameEndReport_Noti()
        {
            Init();
        }

        public void Init()
        {
        }

        public void Clear()
        {
            this.info.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new OnGameEndReport_Noti();
        }

        public int GetLength()
        {
            int _length = 0;
            // The report's own length plus 1 for the count byte, which matches what Save writes.
            _length += this.info.GetLength();
            _length += 1;
            return _length;
        }

        public bool Save(BinaryWriter stream)
        {
            // A failed report write returns false before the count byte is written.
            bool retb = this.info.Save(stream);
            if (retb == false)
            {
                return false;
            }
			// Zero optional entries are always announced.
			byte opts=(byte)0;
			StreamHelper.Save(stream, opts);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
            // Writes only the report, to be read with LoadWithoutOptional.
            bool retb = this.info.Save(stream);
            if (retb == false)
            {
                return false;
            }
            return true;
        }

        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            // The report comes first, and the count byte after it, mirroring Save.
            bool retb = this.info.Load(stream, bRequareByteOrder);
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
				// The low three bits pick the skip size: 1, 2, 4 or 8 bytes for types 0 to 3, and
				// an int length and then that many bytes for type 4. Types 5 to 7 skip nothing.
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
            // Expects the report and nothing after it.
            bool retb = this.info.Load(stream, bRequareByteOrder);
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
                // If the report cannot build its JSON, the result is "{}".
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }
        public bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            // The report is nested under "info" and added only after its SaveJSON succeeds.
            Json.JsonObjectCollection Json_info = new Json.JsonObjectCollection("info");
            bool ret_info = this.info.SaveJSON(Json_info);
            if (ret_info == false)
            {
                return false;
            }
            Json_root.Add(Json_info);
            return true;
        }
    }
}
