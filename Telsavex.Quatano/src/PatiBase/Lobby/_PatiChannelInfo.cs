/*
 * Holds the description of one lobby channel and converts it to and from a binary stream and a
 * JSON object. Save and Load walk the fields in one fixed order, so any change to one must be
 * matched in the other, and GetLength adds up the byte count that Save produces. Save ends with a
 * zero option count. Load reads that count and skips any option entries it finds, so data carrying
 * extra options still loads. The WithoutOptional pair writes and reads the same fields without
 * that trailing count, and ToString renders the JSON that SaveJSON builds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiBase.Lobby
{
    using Telsavex.Quatano.PatiBase.Common;
    public class _PatiChannelInfo : IDarMsg
    {
        /// <summary>
        /// Static and public, so any code can reassign it; GetMessageId returns whatever value it
        /// holds at the time of the call.
        /// </summary>
        public static uint msgid_ = 487604161;
        public static string msgname_ = "PatiBase::Lobby::_PatiChannelInfo";
        public string ip;
        public int port;
        public int ServerId;
        public int MajorVer;
        public int MinorVer;
        public string ChaneName;
        public int ArenaId;
        public int ChannelIndex;
        public int Local_ChanIndex;
        public long MinMoney;
        public long MaxMoney;
        public int MaxPlayerNum;
        public int CurPlayerNum;
        public PatiChannelState ChanState;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the
        /// SeedMoney.Clear call in Init never meets a null list.
        /// </summary>
        public List<long> SeedMoney = new List<long>();
        public int DefaultSeedMoneyIndex;

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public _PatiChannelInfo() {
			Init();
		}
		/// <summary>
		/// Called by the constructor to set every field to its default; it does the same work as
		/// Clear.
		/// </summary>
		public void Init() {
            this.ip = "";
            this.port = 0;
            this.ServerId = 0;
            this.MajorVer = 0;
            this.MinorVer = 0;
            this.ChaneName = "";
            this.ArenaId = 0;
            this.ChannelIndex = 0;
            this.Local_ChanIndex = 0;
            this.MinMoney = 0;
            this.MaxMoney = 0;
            this.MaxPlayerNum = 0;
            this.CurPlayerNum = 0;
            this.ChanState = PatiChannelState.Pati_Chan_Normal_State;
            this.SeedMoney.Clear();
            this.DefaultSeedMoneyIndex = 0;
        }
		
		/// <summary>
		/// Resets the instance in place, including emptying SeedMoney, so a reused instance can be
		/// passed to Load without keeping old seed entries.
		/// </summary>
		public void Clear() {
            this.ip = "";
            this.port = 0;
            this.ServerId = 0;
            this.MajorVer = 0;
            this.MinorVer = 0;
            this.ChaneName = "";
            this.ArenaId = 0;
            this.ChannelIndex = 0;
            this.Local_ChanIndex = 0;
            this.MinMoney = 0;
            this.MaxMoney = 0;
            this.MaxPlayerNum = 0;
            this.CurPlayerNum = 0;
            this.ChanState = PatiChannelState.Pati_Chan_Normal_State;
            this.SeedMoney.Clear();
            this.DefaultSeedMoneyIndex = 0;
        }
		
		/// <summary>
		/// Returns a fresh instance with default fields through the constructor, letting IDarMsg
		/// callers create this type without naming it.
		/// </summary>
		public IDarMsg NewInstance() {
			return  new _PatiChannelInfo();
		}
		
		/// <summary>
		/// Mirrors Save field by field: 4 plus the encoded byte count for each string, 4 per int, 8
		/// per long. This gives 73 fixed bytes plus both strings' bytes plus 8 per seed entry. For
		/// example, three seed entries add 24, giving 97 plus the string bytes.
		/// </summary>
		public int GetLength() {
			int l = 0;
			l += 4;
			l += StreamHelper.defaultEncoder_.GetByteCount(this.ip);
			l += 4;
			l += 4;
			l += 4;
			l += 4;
			l += 4;
			l += StreamHelper.defaultEncoder_.GetByteCount(this.ChaneName);
			l += 4;
			l += 4;
			l += 4;
			l += 8;
			l += 8;
			l += 4;
			l += 4;
			l += 4;
			l += 4;
			// The count itself was added as the fourth 4 above; this adds 8 bytes for each Int64
			// entry.
			l += (int) this.SeedMoney.Count * 8;
			l += 4;
			// Counts the option-count byte that Save writes, so the total is one byte more than
			// SaveWithoutOptional writes.
			l += 1;
			return l;
		}
		
		/// <summary>
		/// The write order here is the wire layout that Load expects; the return value is always
		/// true.
		/// </summary>
		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, (String)this.ip);
			StreamHelper.Save(stream, (int)this.port);
			StreamHelper.Save(stream, (int)this.ServerId);
			StreamHelper.Save(stream, (int)this.MajorVer);
			StreamHelper.Save(stream, (int)this.MinorVer);
			StreamHelper.Save(stream, (String)this.ChaneName);
			StreamHelper.Save(stream, (int)this.ArenaId);
			StreamHelper.Save(stream, (int)this.ChannelIndex);
			StreamHelper.Save(stream, (int)this.Local_ChanIndex);
			StreamHelper.Save(stream, (Int64)this.MinMoney);
			StreamHelper.Save(stream, (Int64)this.MaxMoney);
			StreamHelper.Save(stream, (int)this.MaxPlayerNum);
			StreamHelper.Save(stream, (int)this.CurPlayerNum);
			{
			// The enum goes out as its underlying int value, taking 4 bytes.
			int temp=(int)this.ChanState;
			StreamHelper.Save(stream, (int)temp);
			}
			{
			// The entry count is written first so the reader knows how many Int64 values follow.
			StreamHelper.Save(stream, (int)this.SeedMoney.Count);
			int i = 0;
			while(i < this.SeedMoney.Count) {
			StreamHelper.Save(stream, (Int64)this.SeedMoney[i]);
			i++;
			}
			}
			StreamHelper.Save(stream, (int)this.DefaultSeedMoneyIndex);

			// Always zero, because this type writes no optional entries; Load still needs the byte
			// to be present.
			byte optionCount = 0;
			StreamHelper.Save(stream, (byte)optionCount);


            return true;
		}

        /// <summary>
        /// Same layout as Save but without the option-count byte, so it pairs only with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(BinaryWriter stream)
        {
			StreamHelper.Save(stream, (String)this.ip);
			StreamHelper.Save(stream, (int)this.port);
			StreamHelper.Save(stream, (int)this.ServerId);
			StreamHelper.Save(stream, (int)this.MajorVer);
			StreamHelper.Save(stream, (int)this.MinorVer);
			StreamHelper.Save(stream, (String)this.ChaneName);
			StreamHelper.Save(stream, (int)this.ArenaId);
			StreamHelper.Save(stream, (int)this.ChannelIndex);
			StreamHelper.Save(stream, (int)this.Local_ChanIndex);
			StreamHelper.Save(stream, (Int64)this.MinMoney);
			StreamHelper.Save(stream, (Int64)this.MaxMoney);
			StreamHelper.Save(stream, (int)this.MaxPlayerNum);
			StreamHelper.Save(stream, (int)this.CurPlayerNum);
			{
			int temp=(int)this.ChanState;
			StreamHelper.Save(stream, (int)temp);
			}
			{
			StreamHelper.Save(stream, (int)this.SeedMoney.Count);
			int i = 0;
			while(i < this.SeedMoney.Count) {
			StreamHelper.Save(stream, (Int64)this.SeedMoney[i]);
			i++;
			}
			}
			StreamHelper.Save(stream, (int)this.DefaultSeedMoneyIndex);


            return true;
        }

        /// <summary>
        /// Reads fields in Save's order and returns false at the first failed read. Fields read
        /// before the failure keep their new values.
        /// </summary>
        public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
            bool loadSucc;

			loadSucc = StreamHelper.Load(stream, out this.ip, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.port, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ServerId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MajorVer, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MinorVer, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ChaneName, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ArenaId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ChannelIndex, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Local_ChanIndex, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MinMoney, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MaxMoney, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MaxPlayerNum, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.CurPlayerNum, bRequareByteOrder); if(!loadSucc) return false;
			{
			int temp= new int();
			loadSucc = StreamHelper.Load(stream, out temp, bRequareByteOrder); if(!loadSucc) return false;
			// Any int is accepted and cast, including one that matches no named PatiChannelState
			// member.
			this.ChanState = (PatiChannelState)temp;
			}
			{
			int i;
			int SeedMoneyCount= new int();
			// A count of zero or less skips the loop and adds no entries.
			loadSucc = StreamHelper.Load(stream, out SeedMoneyCount, bRequareByteOrder); if(!loadSucc) return false;
			i = 0;
			while(i < SeedMoneyCount) {
			Int64 item= new Int64();
			// Entries are appended to whatever SeedMoney already holds; calling Clear first, or
			// using a new instance, starts the list empty.
			loadSucc = StreamHelper.Load(stream, out item, bRequareByteOrder); if (!loadSucc) return false; this.SeedMoney.Add(item);
			i++;
			}
			}
			loadSucc = StreamHelper.Load(stream, out this.DefaultSeedMoneyIndex, bRequareByteOrder); if(!loadSucc) return false;



			// Each option is a UInt16 tag whose payload is skipped, not stored.
			byte optionCount= new byte();
			loadSucc = StreamHelper.Load(stream, out optionCount, bRequareByteOrder); if(!loadSucc) return false;
			uint optionIndex = 0;
			while(optionIndex < optionCount) {
			UInt16 option= new UInt16();
			loadSucc = StreamHelper.Load(stream, out option,bRequareByteOrder); if(!loadSucc) return false;
			// The low three bits of the tag give the payload size. For example, tag 10 gives 10 &
			// 7 = 2, so 4 bytes are skipped. Tags whose low bits are 5 to 7 skip no payload.
			UInt16 wireType = (UInt16)((option) & 7);
			if (0==wireType) {
			StreamHelper.Skip(stream, 1);
			}else if(1 == wireType) {
			StreamHelper.Skip(stream, 2);
			}else if(2 == wireType) {
			StreamHelper.Skip(stream, 4);
			}else if(3 == wireType) {
			StreamHelper.Skip(stream, 8);
			}else if(4 == wireType) {
			// Wire type 4 carries its own int length, read here, then that many bytes are skipped.
			int blobOptionLength = new int();
			loadSucc = StreamHelper.Load(stream, out blobOptionLength, bRequareByteOrder); if(!loadSucc) return false;
			StreamHelper.Skip(stream, blobOptionLength);
			}
			optionIndex++;
			}


            return true;
        }

         /// <summary>
         /// Matches SaveWithoutOptional: it reads no option-count byte, so feeding it Save output
         /// leaves that byte unread.
         /// </summary>
         public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            bool loadSucc;

			loadSucc = StreamHelper.Load(stream, out this.ip, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.port, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ServerId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MajorVer, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MinorVer, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ChaneName, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ArenaId, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.ChannelIndex, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.Local_ChanIndex, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MinMoney, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MaxMoney, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.MaxPlayerNum, bRequareByteOrder); if(!loadSucc) return false;
			loadSucc = StreamHelper.Load(stream, out this.CurPlayerNum, bRequareByteOrder); if(!loadSucc) return false;
			{
			int temp= new int();
			loadSucc = StreamHelper.Load(stream, out temp, bRequareByteOrder); if(!loadSucc) return false;
			this.ChanState = (PatiChannelState)temp;
			}
			{
			int i;
			int SeedMoneyCount= new int();
			loadSucc = StreamHelper.Load(stream, out SeedMoneyCount, bRequareByteOrder); if(!loadSucc) return false;
			i = 0;
			while(i < SeedMoneyCount) {
			Int64 item= new Int64();
			loadSucc = StreamHelper.Load(stream, out item, bRequareByteOrder); if (!loadSucc) return false; this.SeedMoney.Add(item);
			i++;
			}
			}
			loadSucc = StreamHelper.Load(stream, out this.DefaultSeedMoneyIndex, bRequareByteOrder); if(!loadSucc) return false;


            return true;
        }
		
		/// <summary>
		/// Builds the JSON text through SaveJSON; the "{}" result is used only when SaveJSON
		/// reports failure.
		/// </summary>
		public override String ToString() {
			JsonObjectCollection json_root_ = new JsonObjectCollection();
			if(!SaveJSON(json_root_)) return "{}";
			return json_root_.ToString();
		}
		
		/// <summary>
		/// Adds one entry per field under the field's own name. Ints and the enum become numbers,
		/// and long values become strings.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("ip",this.ip));
			Json_root.Add(new JsonNumericValue("port",this.port));
			Json_root.Add(new JsonNumericValue("ServerId",this.ServerId));
			Json_root.Add(new JsonNumericValue("MajorVer",this.MajorVer));
			Json_root.Add(new JsonNumericValue("MinorVer",this.MinorVer));
			Json_root.Add(new JsonStringValue("ChaneName",this.ChaneName));
			Json_root.Add(new JsonNumericValue("ArenaId",this.ArenaId));
			Json_root.Add(new JsonNumericValue("ChannelIndex",this.ChannelIndex));
			Json_root.Add(new JsonNumericValue("Local_ChanIndex",this.Local_ChanIndex));
			// MinMoney and MaxMoney are stored as decimal text through ToString, not as JSON
			// numbers.
			Json_root.Add(new JsonStringValue("MinMoney",this.MinMoney.ToString()));
			Json_root.Add(new JsonStringValue("MaxMoney",this.MaxMoney.ToString()));
			Json_root.Add(new JsonNumericValue("MaxPlayerNum",this.MaxPlayerNum));
			Json_root.Add(new JsonNumericValue("CurPlayerNum",this.CurPlayerNum));
			Json_root.Add(new JsonNumericValue("ChanState",(int)this.ChanState));
			{
			// Each seed entry is added as a string, matching how the other long fields are
			// rendered.
			JsonArrayCollection SeedMoney = new JsonArrayCollection("SeedMoney");
			int SeedMoney_i = 0;
			while (SeedMoney_i <this.SeedMoney.Count)
			{
				SeedMoney.Add(new JsonStringValue(this.SeedMoney[SeedMoney_i].ToString()));
				SeedMoney_i++;
			}
			Json_root.Add(SeedMoney);
			}
			Json_root.Add(new JsonNumericValue("DefaultSeedMoneyIndex",this.DefaultSeedMoneyIndex));
			return true;
		}


    }

}
