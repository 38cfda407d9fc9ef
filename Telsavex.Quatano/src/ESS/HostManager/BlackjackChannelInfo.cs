/*
 * Defines one message type that moves a channel record between a binary stream and a JSON object.
 * Binary writing and reading follow the same fixed field order: channelCode, channelName, the four
 * nested records, then the four trailing scalars. Save writes one more byte, a zero count of
 * optional fields. Load reads that count and skips any optional fields it announces, so a reader
 * built from these fields can still parse a stream that carries extra ones. The WithoutOptional
 * pair leaves that byte out on both sides, so the two pairs only match each other. ToString builds
 * its text through SaveJSON.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.HostManager
{
	public class BlackjackChannelInfo : IDarMsg
	{
		/// <summary>
		/// Static, so every instance reports the same id and name through the two getters below.
		/// </summary>
		public static uint msgid_ = 4236748522;
		public static string msgname_ = "ESS::HostManager::BlackjackChannelInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public System.Int32 channelCode;//0
		public System.String channelName;//1
		public Telsavex.Quatano.Odin.HostManager.BetInfo Bet = new Telsavex.Quatano.Odin.HostManager.BetInfo();//2
		public Telsavex.Quatano.Odin.HostManager.PairBetInfo PairBet = new Telsavex.Quatano.Odin.HostManager.PairBetInfo();//3
		public Telsavex.Quatano.Odin.HostManager.DepositInfo Deposit = new Telsavex.Quatano.Odin.HostManager.DepositInfo();//4
		public Telsavex.Quatano.Odin.HostManager.RecommendDepositInfo RecommendDeposit = new Telsavex.Quatano.Odin.HostManager.RecommendDepositInfo();//5
		public System.Double shareRate;//6
		public System.Int64 jackPotResetMoney;//7
		public System.Int64 minBankroll;//8
		public System.Int32 createPolicy;//9
		public BlackjackChannelInfo()
		{
			Init();
		}
		/// <summary>
		/// Resets only the scalars and the name; the four nested records are left as they are. From
		/// the constructor they are still the fresh objects made by the field initializers.
		/// </summary>
		public void Init()
		{
			channelCode = (0);
			channelName = ("");
			shareRate = (0);
			jackPotResetMoney = (0);
			minBankroll = (0);
			createPolicy = (0);
		}
		/// <summary>
		/// Unlike Init, this also clears the nested records, so it fully resets a reused instance.
		/// </summary>
		public void Clear()
		{
			channelCode = (0);
			channelName = ("");
			Bet.Clear();
			PairBet.Clear();
			Deposit.Clear();
			RecommendDeposit.Clear();
			shareRate = (0);
			jackPotResetMoney = (0);
			minBankroll = (0);
			createPolicy = (0);
		}
		public IDarMsg NewInstance()
		{
			return new BlackjackChannelInfo();
		}
		/// <summary>
		/// Adds fixed sizes, the name's encoded byte count and each nested record's own length.
		/// With an empty name, the scalar part is 4+4+8+8+8+4+1 = 37 bytes plus the nested lengths.
		/// The final 1 is the optional-count byte, so this matches Save rather than
		/// SaveWithoutOptional.
		/// </summary>
		public int GetLength()
		{
			int nLen = 0;
			nLen += 4;//channelCode
			nLen += 4;//channelName
			nLen += StreamHelper.defaultEncoder_.GetByteCount(channelName);
			nLen += Bet.GetLength();//Bet
			nLen += PairBet.GetLength();//PairBet
			nLen += Deposit.GetLength();//Deposit
			nLen += RecommendDeposit.GetLength();//RecommendDeposit
			nLen += 8;//shareRate
			nLen += 8;//jackPotResetMoney
			nLen += 8;//minBankroll
			nLen += 4;//createPolicy
			nLen += 1;//optional_field_num

			return nLen;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, channelCode);
			// The name is counted in GetLength as 4 bytes plus its encoded byte count.
			StreamHelper.Save(stream, channelName);
			if (false == Bet.Save(stream))
				return false;
			if (false == PairBet.Save(stream))
				return false;
			if (false == Deposit.Save(stream))
				return false;
			if (false == RecommendDeposit.Save(stream))
				return false;
			StreamHelper.Save(stream, shareRate);
			StreamHelper.Save(stream, jackPotResetMoney);
			StreamHelper.Save(stream, minBankroll);
			StreamHelper.Save(stream, createPolicy);
			// Always zero: this type writes no optional fields, and Load reads this byte back as
			// the count.
			byte zeroValueoptional_field_num = 0;
			StreamHelper.Save(stream, zeroValueoptional_field_num);
			return true;
		}
		/// <summary>
		/// Same order as Save but without the trailing count byte, so its output is one byte
		/// shorter. It must be read with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, channelName);
			if (false == Bet.Save(stream))
				return false;
			if (false == PairBet.Save(stream))
				return false;
			if (false == Deposit.Save(stream))
				return false;
			if (false == RecommendDeposit.Save(stream))
				return false;
			StreamHelper.Save(stream, shareRate);
			StreamHelper.Save(stream, jackPotResetMoney);
			StreamHelper.Save(stream, minBankroll);
			StreamHelper.Save(stream, createPolicy);
			return true;
		}
		/// <summary>
		/// Passes bRequareByteOrder to every read and returns false at the first failed read.
		/// Fields read before the failure keep their new values.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out channelName, bRequareByteOrder)) return false;
			if (false == Bet.Load(stream, bRequareByteOrder)) return false;
			if (false == PairBet.Load(stream, bRequareByteOrder)) return false;
			if (false == Deposit.Load(stream, bRequareByteOrder)) return false;
			if (false == RecommendDeposit.Load(stream, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out shareRate, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out jackPotResetMoney, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out minBankroll, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out createPolicy, bRequareByteOrder)) return false;
			byte optional_field_num = 0;
			if (false == StreamHelper.Load(stream, out optional_field_num, bRequareByteOrder)) return false;
			// Each optional field begins with a ushort whose low 3 bits give its type. The loop
			// skips the field's payload without storing it.
			for (uint i = 0; i < optional_field_num; ++i)
			{
				ushort field_info = 0;
				if (false == StreamHelper.Load(stream, out field_info, bRequareByteOrder)) return false;
				// Example: field_info 0x0013 gives type 3, so 8 bytes are skipped. Type 4 reads an
				// int length and skips that many bytes. Types 5 to 7 skip nothing after the
				// ushort.
				ushort type = (ushort)(field_info & 7);
				if (0 == type) StreamHelper.Skip(stream, 1);
				else if (1 == type) StreamHelper.Skip(stream, 2);
				else if (2 == type) StreamHelper.Skip(stream, 4);
				else if (3 == type) StreamHelper.Skip(stream, 8);
				else if (4 == type) { int tmp_len=0; if (false == StreamHelper.Load(stream, out tmp_len, bRequareByteOrder)) return false; StreamHelper.Skip(stream, tmp_len); }
			}
			return true;
		}
		/// <summary>
		/// Counterpart to SaveWithoutOptional: it reads no count byte, so it cannot consume a
		/// stream written by Save without leaving that byte unread.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			if (false == StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out channelName, bRequareByteOrder)) return false;
			if (false == Bet.Load(stream, bRequareByteOrder)) return false;
			if (false == PairBet.Load(stream, bRequareByteOrder)) return false;
			if (false == Deposit.Load(stream, bRequareByteOrder)) return false;
			if (false == RecommendDeposit.Load(stream, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out shareRate, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out jackPotResetMoney, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out minBankroll, bRequareByteOrder)) return false;
			if (false == StreamHelper.Load(stream, out createPolicy, bRequareByteOrder)) return false;
			return true;
		}

		///JSON
		public override string ToString()
		{
			JsonObjectCollection json = new JsonObjectCollection();
			// If any nested record fails to save, the partial collection is dropped and "{}" is
			// returned.
			if (!SaveJSON(json))
				return "{}";
			return json.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("channelCode", channelCode));
			Json_root.Add(new JsonStringValue("channelName", channelName));
			JsonObjectCollection inner_json_Bet = new JsonObjectCollection("Bet");
			if (false == Bet.SaveJSON(inner_json_Bet))
				return false;
			Json_root.Add(inner_json_Bet);
			JsonObjectCollection inner_json_PairBet = new JsonObjectCollection("PairBet");
			if (false == PairBet.SaveJSON(inner_json_PairBet))
				return false;
			Json_root.Add(inner_json_PairBet);
			JsonObjectCollection inner_json_Deposit = new JsonObjectCollection("Deposit");
			if (false == Deposit.SaveJSON(inner_json_Deposit))
				return false;
			Json_root.Add(inner_json_Deposit);
			JsonObjectCollection inner_json_RecommendDeposit = new JsonObjectCollection("RecommendDeposit");
			if (false == RecommendDeposit.SaveJSON(inner_json_RecommendDeposit))
				return false;
			Json_root.Add(inner_json_RecommendDeposit);
			Json_root.Add(new JsonNumericValue("shareRate", shareRate));
			// Both 64-bit values are written as JSON strings, so a jackPotResetMoney of 1234
			// appears as "1234" rather than as a number.
			Json_root.Add(new JsonStringValue("jackPotResetMoney", jackPotResetMoney.ToString()));
			Json_root.Add(new JsonStringValue("minBankroll", minBankroll.ToString()));
			Json_root.Add(new JsonNumericValue("createPolicy", createPolicy));

			return true;
		}
	}
}
