/*
 * Holds one channel's settings (a code, a name, four nested records and four scalar values) and
 * moves them between memory, a binary stream and a JSON tree. Save writes the fields in a fixed
 * order and then a zero count of optional entries. Load reads the fields back in that same order
 * and then skips any optional entries the count announces, so writer and reader must agree on the
 * field order exactly. SaveWithoutOptional and LoadWithoutOptional form a second pair that leaves
 * out the count byte entirely, and mixing one pair with the other shifts every later read by one
 * byte. GetLength counts that byte, so it sizes the Save form, and ToString goes through SaveJSON.
 */
using System.IO;
using Telsavex.Quatano.Odin.HostManager;
using Json = System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
    public class HoldemPineAppleChannelInfo : IDarMsg
    {
        /// <summary>
        /// GetMessageId returns this value. Because it is a public static that is not readonly,
        /// reassigning it changes the id reported by every instance.
        /// </summary>
        public static uint msgid_ = 1977977804;
        public static string msgname_ = "ESS::HostManager::HoldemPineAppleChannelInfo";

        public uint GetMessageId()
        {
            return msgid_;
        }

        public string GetMessageName()
        {
            return msgname_;
        }

        // Fields
		public int channelCode;
		public string channelName;
		/// <summary>
		/// The four nested records are created here when the object is built. Init never replaces
		/// them, and Clear resets them through their own Clear methods.
		/// </summary>
		public Telsavex.Quatano.Odin.HostManager.StakeInfo Stakes = new Telsavex.Quatano.Odin.HostManager.StakeInfo();
		public Telsavex.Quatano.Odin.HostManager.BuyInInfo BuyIn = new Telsavex.Quatano.Odin.HostManager.BuyInInfo();
		public Telsavex.Quatano.Odin.HostManager.DepositInfo Deposit = new Telsavex.Quatano.Odin.HostManager.DepositInfo();
		public Telsavex.Quatano.Odin.HostManager.RecommendDepositInfo RecommendDeposit = new Telsavex.Quatano.Odin.HostManager.RecommendDepositInfo();
		public double shareRate;
		public long jackPotResetMoney;
		public long minBankroll;
		public int createPolicy;

        public HoldemPineAppleChannelInfo()
        {
            // Init sets only the scalar fields, so the nested records start in whatever state
            // their own constructors give them.
            Init();
        }

        public void Init()
        {
			this.channelCode= 0;
			this.channelName = "";
			this.shareRate= 0.0;
			this.jackPotResetMoney= 0;
			this.minBankroll= 0;
			this.createPolicy= 0;
        }

        public void Clear()
        {
			// Unlike Init, this also resets each nested record, so one instance can be cleared and
			// reused between loads.
			this.channelCode= 0;
			this.channelName = "";
			this.Stakes.Clear();
			this.BuyIn.Clear();
			this.Deposit.Clear();
			this.RecommendDeposit.Clear();
			this.shareRate= 0.0;
			this.jackPotResetMoney= 0;
			this.minBankroll= 0;
			this.createPolicy= 0;
        }

        public IDarMsg NewInstance()
        {
            // Acts as a factory, so code that holds only an IDarMsg can get a fresh, default
            // instance of the same message type.
            return new HoldemPineAppleChannelInfo();
        }

        public int GetLength()
        {
            int _length = 0;
            _length += 4;
            // Four bytes are counted ahead of the name, plus the name's byte count under
            // defaultEncoder_, so a name that encodes to n bytes adds 4 + n.
            _length += 4;
            _length += StreamHelper.defaultEncoder_.GetByteCount(this.channelName);
            _length += this.Stakes.GetLength();
            _length += this.BuyIn.GetLength();
            _length += this.Deposit.GetLength();
            _length += this.RecommendDeposit.GetLength();
            // The three 8-byte sizes are shareRate (a double) and the two longs, followed by 4 for
            // createPolicy and 1 for the options count byte. With an empty name the fixed part is
            // 4 + 4 + 8 + 8 + 8 + 4 + 1 = 37 bytes, plus the four nested lengths.
            _length += 8;
            _length += 8;
            _length += 8;
            _length += 4;
            _length += 1;
            return _length;
        }

        public bool Save(BinaryWriter stream)
        {
			StreamHelper.Save(stream, this.channelCode);
			StreamHelper.Save(stream, this.channelName);
            // Each nested save is checked in turn. On failure this returns false, but everything
            // before that point has already been written, so the stream holds a partial record.
            bool retb = this.Stakes.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.BuyIn.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.Deposit.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.RecommendDeposit.Save(stream);
            if (retb == false)
            {
                return false;
            }
			StreamHelper.Save(stream, this.shareRate);
			StreamHelper.Save(stream, this.jackPotResetMoney);
			StreamHelper.Save(stream, this.minBankroll);
			StreamHelper.Save(stream, this.createPolicy);
			// The count is always zero, so no optional entries are ever written by this method.
			byte opts=(byte)0;
			StreamHelper.Save(stream, opts);
            return true;
        }

        public bool SaveWithoutOptional(BinaryWriter stream)
        {
			// Writes the same field sequence as Save but without the trailing count byte. It must
			// be read back with LoadWithoutOptional.
			StreamHelper.Save(stream, this.channelCode);
			StreamHelper.Save(stream, this.channelName);
            bool retb = this.Stakes.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.BuyIn.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.Deposit.Save(stream);
            if (retb == false)
            {
                return false;
            }
            retb = this.RecommendDeposit.Save(stream);
            if (retb == false)
            {
                return false;
            }
			StreamHelper.Save(stream, this.shareRate);
			StreamHelper.Save(stream, this.jackPotResetMoney);
			StreamHelper.Save(stream, this.minBankroll);
			StreamHelper.Save(stream, this.createPolicy);
            return true;
        }

        /// <summary>
        /// bRequareByteOrder is handed to every read. When a read fails, this returns false, and
        /// the fields already loaded keep their new values while the rest keep their old ones.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			bool retb = StreamHelper.Load(stream, out this.channelCode, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.channelName, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
            retb = this.Stakes.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.BuyIn.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.Deposit.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.RecommendDeposit.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
			retb = StreamHelper.Load(stream, out this.shareRate, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.jackPotResetMoney, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.minBankroll, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.createPolicy, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			byte opts=0;
			// The count byte is read after the last fixed field, so at most 255 optional entries
			// can follow.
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
				// The low three bits of each tag pick how much data to skip. For example, tag 0x13
				// gives 3 and skips 8 bytes, tag 0x0C gives 4 and reads a length, and types 5 to 7
				// skip nothing beyond the tag itself.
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
					// For type 4, an int length is read first, and then that many bytes are
					// skipped.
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
			// Reads exactly what SaveWithoutOptional writes, stopping after createPolicy with no
			// count byte and no optional entries.
			bool retb = StreamHelper.Load(stream, out this.channelCode, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.channelName, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
            retb = this.Stakes.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.BuyIn.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.Deposit.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
            retb = this.RecommendDeposit.Load(stream, bRequareByteOrder);
            if (retb == false)
            {
                return false;
            }
			retb = StreamHelper.Load(stream, out this.shareRate, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.jackPotResetMoney, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.minBankroll, bRequareByteOrder);
			if (retb == false)
			{
				return false;
			}
			retb = StreamHelper.Load(stream, out this.createPolicy, bRequareByteOrder);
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
                // If any nested record fails to serialize, the partly filled tree is thrown away
                // and "{}" is returned.
                return "{}";
            }
            else
            {
                return Json_root.ToString();
            }
        }
        public bool SaveJSON(Json.JsonObjectCollection Json_root)
        {
            // Entries are added in field order. If a nested record fails, this returns false, but
            // the entries added before it stay in Json_root.
            Json_root.Add(new Json.JsonNumericValue("channelCode", this.channelCode));
            Json_root.Add(new Json.JsonStringValue("channelName", this.channelName));
            Json.JsonObjectCollection Json_Stakes = new Json.JsonObjectCollection("Stakes");
            bool ret_Stakes = this.Stakes.SaveJSON(Json_Stakes);
            if (ret_Stakes == false)
            {
                return false;
            }
            Json_root.Add(Json_Stakes);
            Json.JsonObjectCollection Json_BuyIn = new Json.JsonObjectCollection("BuyIn");
            bool ret_BuyIn = this.BuyIn.SaveJSON(Json_BuyIn);
            if (ret_BuyIn == false)
            {
                return false;
            }
            Json_root.Add(Json_BuyIn);
            Json.JsonObjectCollection Json_Deposit = new Json.JsonObjectCollection("Deposit");
            bool ret_Deposit = this.Deposit.SaveJSON(Json_Deposit);
            if (ret_Deposit == false)
            {
                return false;
            }
            Json_root.Add(Json_Deposit);
            Json.JsonObjectCollection Json_RecommendDeposit = new Json.JsonObjectCollection("RecommendDeposit");
            bool ret_RecommendDeposit = this.RecommendDeposit.SaveJSON(Json_RecommendDeposit);
            if (ret_RecommendDeposit == false)
            {
                return false;
            }
            Json_root.Add(Json_RecommendDeposit);
            Json_root.Add(new Json.JsonNumericValue("shareRate", this.shareRate));
            // The two long fields are added as JSON string values built with ToString, while
            // shareRate and createPolicy are added as numbers.
            Json_root.Add(new Json.JsonStringValue("jackPotResetMoney", this.jackPotResetMoney.ToString()));
            Json_root.Add(new Json.JsonStringValue("minBankroll", this.minBankroll.ToString()));
            Json_root.Add(new Json.JsonNumericValue("createPolicy", this.createPolicy));
            return true;
        }
    }
}
