/*
 * Defines message types that serialize to a compact binary stream and to JSON: a list of channel
 * records, a channel's settings, a table-creation request and its result, and a per-day table
 * record. Each type pairs a fixed numeric id and name with Save and Load methods that write and
 * read fields in one fixed order, calling into child messages' own Save and Load. The full forms
 * end with an optional-field section. Save always writes a zero count there, while Load reads a
 * count and skips each tagged entry by its encoded width, so entries the reader does not know are
 * stepped over. The WithoutOptional variants drop that trailing section on both sides and must be
 * paired with each other, and ToString builds its text through SaveJSON.
 */
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
	/// <summary>
	/// ChannelInfoList holds a variable number of ChannelInfo records, written as an int count
	/// followed by each record in list order.
	/// </summary>
	public class ChannelInfoList : IDarMsg
	{
		/// <summary>
		/// Id and name are static, so every instance reports the same values through GetMessageId
		/// and GetMessageName.
		/// </summary>
		public static uint msgid_ = 279808710;
		public static string msgname_ = "Odin::HostManager::ChannelInfoList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Starts empty. Load appends to this list rather than replacing it, so a reused instance
		/// keeps its earlier entries unless Clear runs first.
		/// </summary>
		public List<ChannelInfo> infoList = new List<ChannelInfo>();

		public ChannelInfoList()
		{
			Init();
		}

		/// <summary>
		/// Nothing to reset here; the list itself is created by its field initializer.
		/// </summary>
		public void Init()
		{
		}

		public void Clear()
		{
			infoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new ChannelInfoList();
		}

		/// <summary>
		/// Size in bytes of the Save form: 4 for the count, each record's own length, and 1 for the
		/// optional count byte. An empty list gives 4 + 1 = 5; two records of 10 bytes each give 4
		/// + 20 + 1 = 25. SaveWithoutOptional writes one byte fewer than this.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0; 
			iLength += 4;
			for (int i = 0; i < infoList.Count; i++) {
				iLength += infoList[i].GetLength();
			}
			iLength += 1;
			return iLength;
		}

		//Save
		public bool Save(BinaryWriter stream)
		{
			// The count is captured once, so the loop writes exactly the number of records
			// announced in the stream.
			int infoListSize = infoList.Count;
			StreamHelper.Save(stream, infoListSize);
			for (int infoListIndex = 0; infoListIndex < infoListSize; infoListIndex++) {
				// A failing record stops the write at once; bytes already written stay in the
				// stream.
				if (!infoList[infoListIndex].Save(stream)) {
					return false;
				}
			}
			// Optional
			byte optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		/// <summary>
		/// Same body as Save without the trailing count byte; only LoadWithoutOptional reads this
		/// form back.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int infoListSize = infoList.Count;
			StreamHelper.Save(stream, infoListSize);
			for (int infoListIndex = 0; infoListIndex < infoListSize; infoListIndex++) {
				if (!infoList[infoListIndex].Save(stream)) {
					return false;
				}
			}
			return true;
		}

		//Load
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int infoListSize = 0;
			// The count is read with the caller's byte-order flag, the same flag passed down to
			// every nested Load. A zero or negative count leaves the loop body unrun.
			if (!StreamHelper.Load(stream, out infoListSize, bRequareByteOrder))
			{
				return false;
			}
			for (int infoListIndex = 0; infoListIndex < infoListSize; infoListIndex++)
			{
				// Each record is built fresh and added only after it loads, so on failure the list
				// holds just the records read before it.
				ChannelInfo infoListValue = new ChannelInfo();
				if (!infoListValue.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				infoList.Add(infoListValue);
			}
			
			// Optional
			byte optionalSize = 0;
			// Reads how many optional entries follow; as a byte this is at most 255.
			if (!StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
			{
				return false;
			}
			for (uint optionalIndex = 0; optionalIndex < optionalSize; optionalIndex++)
			{
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				// The low three bits of the tag give the payload width: 0 skips 1 byte, 1 skips 2,
				// 2 skips 4, 3 skips 8, and 4 reads an int length and skips that many bytes. For
				// tag 0x000B, 11 & 7 = 3, so 8 bytes are skipped. Types 5 to 7 skip nothing and
				// the next tag is read straight after. The upper bits are never looked at, so
				// every optional entry is discarded.
				ushort type = (ushort)(optionalTag & 0x7);
				if (0 == type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type)
				{
					// Length-prefixed payload: the int length is read first, then that many bytes
					// are passed over.
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, (int)size);
				}
			}
			return true;
		}

		/// <summary>
		/// Mirror of SaveWithoutOptional: it stops right after the last record and reads no
		/// optional count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			int infoListSize = 0;
			if (!StreamHelper.Load(stream, out infoListSize, bRequareByteOrder))
			{
				return false;
			}
			for (int infoListIndex = 0; infoListIndex < infoListSize; infoListIndex++)
			{
				ChannelInfo infoListValue = new ChannelInfo();
				if (!infoListValue.Load(stream, bRequareByteOrder))
				{
					return false;
				}
				infoList.Add(infoListValue);
			}

			return true;
		}

		/// <summary>
		/// Falls back to "{}" when any record fails to produce JSON; otherwise it returns the text
		/// of the collection built by SaveJSON.
		/// </summary>
		public override string ToString()
		{
		    JsonObjectCollection json = new JsonObjectCollection();
		    if (!SaveJSON(json)) {
		        return "{}";
		    }
		    return json.ToString();
		}

		/// <summary>
		/// Writes the records under an "infoList" array, one object per record, in list order. If a
		/// record fails, false returns before the array is added, so Json_root is left unchanged.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection infoList_array = new JsonArrayCollection("infoList");
			for (int infoListIndex = 0; infoListIndex < infoList.Count; ++infoListIndex)
			{
				JsonObjectCollection infoList_json = new JsonObjectCollection();
				if (!infoList[infoListIndex].SaveJSON(infoList_json))
					return false;
				infoList_array.Add(infoList_json);
			}
			Json_root.Add(infoList_array);
			return true;
		}

	}
}// namespace Telsavex.Quatano.Odin.HostManager


namespace Telsavex.Quatano.Odin.HostManager
{

	/// <summary>
	/// ChannelSubInfo groups seven nested setting messages with four scalar values; the nested
	/// objects go on the wire first, then the scalars.
	/// </summary>
	public class ChannelSubInfo : IDarMsg
	{
		public static uint msgid_ = 2810830520;
		public static string msgname_ = "Odin::HostManager::ChannelSubInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// The nested objects are created by field initializers, so none is null after
		/// construction. Init resets only the four scalars, while Clear also resets each nested
		/// object.
		/// </summary>
		public double shareRate = 0;
		public long jackPotResetMoney = 0;
		public long minBankroll = 0;
		public int createPolicy = 0;
		public StakeInfo Stakes = new StakeInfo();
		public BuyInInfo BuyIn = new BuyInInfo();
		public DepositInfo Deposit = new DepositInfo();
		public BetInfo Bet = new BetInfo();
		public PairBetInfo PairBet = new PairBetInfo();
		public TieBetInfo TieBet = new TieBetInfo();
		public RecommendDepositInfo RecommendDeposit = new RecommendDepositInfo();

		public ChannelSubInfo()
		{
			Init();
		}

		public void Init()
		{
			shareRate = 0;
			jackPotResetMoney = 0;
			minBankroll = 0;
			createPolicy = 0;
		}

		public void Clear()
		{
			Stakes.Clear();
			BuyIn.Clear();
			Deposit.Clear();
			Bet.Clear();
			PairBet.Clear();
			TieBet.Clear();
			RecommendDeposit.Clear();
			shareRate = 0;
			jackPotResetMoney = 0;
			minBankroll = 0;
			createPolicy = 0;
		}

		public IDarMsg NewInstance()
		{
			return new ChannelSubInfo();
		}

		/// <summary>
		/// Seven nested lengths, plus 8 for shareRate as a double, 8 each for the two longs, 4 for
		/// createPolicy and 1 for the optional count: 29 bytes on top of the nested parts.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0; 
			iLength += Stakes.GetLength();
			iLength += BuyIn.GetLength();
			iLength += Deposit.GetLength();
			iLength += Bet.GetLength();
			iLength += PairBet.GetLength();
			iLength += TieBet.GetLength();
			iLength += RecommendDeposit.GetLength();
			iLength += 8;
			iLength += 8;
			iLength += 8;
			iLength += 4;
			iLength += 1;
			return iLength;
		}

		//Save
		public bool Save(BinaryWriter stream)
		{
			// Write order is Stakes, BuyIn, Deposit, Bet, PairBet, TieBet, RecommendDeposit, then
			// the scalars. Load reads in exactly this order, so reordering one side breaks the
			// other.
			if (!Stakes.Save(stream)) {
				return false;
			}
			if (!BuyIn.Save(stream)) {
				return false;
			}
			if (!Deposit.Save(stream)) {
				return false;
			}
			if (!Bet.Save(stream)) {
				return false;
			}
			if (!PairBet.Save(stream)) {
				return false;
			}
			if (!TieBet.Save(stream)) {
				return false;
			}
			if (!RecommendDeposit.Save(stream)) {
				return false;
			}
			// Scalars follow the nested blocks in the order shareRate, jackPotResetMoney,
			// minBankroll, createPolicy.
			StreamHelper.Save(stream, shareRate);
			StreamHelper.Save(stream, jackPotResetMoney);
			StreamHelper.Save(stream, minBankroll);
			StreamHelper.Save(stream, createPolicy);
			// Optional
			byte optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		/// <summary>
		/// Identical to Save except that no optional count byte ends the record.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!Stakes.Save(stream)) {
				return false;
			}
			if (!BuyIn.Save(stream)) {
				return false;
			}
			if (!Deposit.Save(stream)) {
				return false;
			}
			if (!Bet.Save(stream)) {
				return false;
			}
			if (!PairBet.Save(stream)) {
				return false;
			}
			if (!TieBet.Save(stream)) {
				return false;
			}
			if (!RecommendDeposit.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, shareRate);
			StreamHelper.Save(stream, jackPotResetMoney);
			StreamHelper.Save(stream, minBankroll);
			StreamHelper.Save(stream, createPolicy);
			return true;
		}

		//Load
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// Each nested Load that fails stops the read here. Fields already read keep their new
			// values and later ones keep their old values.
			if (!Stakes.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!BuyIn.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!Deposit.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!Bet.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!PairBet.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!TieBet.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!RecommendDeposit.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			// These are out arguments, so each call assigns the field even when it returns false,
			// and a failed read still overwrites the previous value.
			if (!StreamHelper.Load(stream, out shareRate, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out jackPotResetMoney, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out minBankroll, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out createPolicy, bRequareByteOrder))
			{
				return false;
			}
			
			// Optional
			byte optionalSize = 0;
			// Same optional-skip scheme as ChannelInfoList.Load: a byte count of tagged entries,
			// each skipped by the width in its low three bits.
			if (!StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
			{
				return false;
			}
			for (uint optionalIndex = 0; optionalIndex < optionalSize; optionalIndex++)
			{
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				ushort type = (ushort)(optionalTag & 0x7);
				if (0 == type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type)
				{
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, (int)size);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the same fields in the same order as Load and stops before the optional count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!Stakes.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!BuyIn.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!Deposit.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!Bet.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!PairBet.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!TieBet.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!RecommendDeposit.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out shareRate, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out jackPotResetMoney, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out minBankroll, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out createPolicy, bRequareByteOrder))
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Returns "{}" if any nested object fails to write its JSON.
		/// </summary>
		public override string ToString()
		{
		    JsonObjectCollection json = new JsonObjectCollection();
		    if (!SaveJSON(json)) {
		        return "{}";
		    }
		    return json.ToString();
		}

		/// <summary>
		/// Nested objects become named child objects. The two longs are emitted as strings via
		/// ToString(), which keeps every digit of a 64-bit value, while shareRate and createPolicy
		/// go out as JSON numbers. A failing child returns false after the earlier children have
		/// already been added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection Stakes_json = new JsonObjectCollection("Stakes");
			if (!Stakes.SaveJSON(Stakes_json))
				return false;
			Json_root.Add(Stakes_json);
			JsonObjectCollection BuyIn_json = new JsonObjectCollection("BuyIn");
			if (!BuyIn.SaveJSON(BuyIn_json))
				return false;
			Json_root.Add(BuyIn_json);
			JsonObjectCollection Deposit_json = new JsonObjectCollection("Deposit");
			if (!Deposit.SaveJSON(Deposit_json))
				return false;
			Json_root.Add(Deposit_json);
			JsonObjectCollection Bet_json = new JsonObjectCollection("Bet");
			if (!Bet.SaveJSON(Bet_json))
				return false;
			Json_root.Add(Bet_json);
			JsonObjectCollection PairBet_json = new JsonObjectCollection("PairBet");
			if (!PairBet.SaveJSON(PairBet_json))
				return false;
			Json_root.Add(PairBet_json);
			JsonObjectCollection TieBet_json = new JsonObjectCollection("TieBet");
			if (!TieBet.SaveJSON(TieBet_json))
				return false;
			Json_root.Add(TieBet_json);
			JsonObjectCollection RecommendDeposit_json = new JsonObjectCollection("RecommendDeposit");
			if (!RecommendDeposit.SaveJSON(RecommendDeposit_json))
				return false;
			Json_root.Add(RecommendDeposit_json);
			Json_root.Add(new JsonNumericValue("shareRate", shareRate));
			Json_root.Add(new JsonStringValue("jackPotResetMoney", jackPotResetMoney.ToString()));
			Json_root.Add(new JsonStringValue("minBankroll", minBankroll.ToString()));
			Json_root.Add(new JsonNumericValue("createPolicy", createPolicy));
			return true;
		}

	}
}// namespace Telsavex.Quatano.Odin.HostManager


namespace Telsavex.Quatano.Odin.HostManager
{

	/// <summary>
	/// CreateTableInfo wraps a TableInfo with an int createType; tableInfo is written first and
	/// createType second.
	/// </summary>
	public class CreateTableInfo : IDarMsg
	{
		public static uint msgid_ = 362586060;
		public static string msgname_ = "Odin::HostManager::CreateTableInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public int createType = 0;

		public TableInfo tableInfo = new TableInfo();

		public CreateTableInfo()
		{
			Init();
		}

		/// <summary>
		/// Resets createType only; tableInfo is left as constructed here and is reset by Clear.
		/// </summary>
		public void Init()
		{
			createType = 0;
		}

		public void Clear()
		{
			tableInfo.Clear();
			createType = 0;
		}

		public IDarMsg NewInstance()
		{
			return new CreateTableInfo();
		}

		/// <summary>
		/// tableInfo's length plus 4 for createType and 1 for the optional count, so a 20-byte
		/// tableInfo gives 25.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0; 
			iLength += tableInfo.GetLength();
			iLength += 4;
			iLength += 1;
			return iLength;
		}

		//Save
		public bool Save(BinaryWriter stream)
		{
			// tableInfo precedes createType on the wire, the reverse of CreateTableResult, whose
			// int comes first.
			if (!tableInfo.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, createType);
			// Optional
			byte optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		/// <summary>
		/// Omits the optional count byte, so its output is one byte shorter than GetLength.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!tableInfo.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, createType);
			return true;
		}

		//Load
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!tableInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			// Read after tableInfo to match Save's order.
			if (!StreamHelper.Load(stream, out createType, bRequareByteOrder))
			{
				return false;
			}
			
			// Optional
			byte optionalSize = 0;
			// Optional entries are skipped with the same low-three-bit width rule as in the other
			// messages.
			if (!StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
			{
				return false;
			}
			for (uint optionalIndex = 0; optionalIndex < optionalSize; optionalIndex++)
			{
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				ushort type = (ushort)(optionalTag & 0x7);
				if (0 == type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type)
				{
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, (int)size);
				}
			}
			return true;
		}

		/// <summary>
		/// Pairs with SaveWithoutOptional and reads nothing after createType.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!tableInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out createType, bRequareByteOrder))
			{
				return false;
			}
			
			return true;
		}

		public override string ToString()
		{
		    JsonObjectCollection json = new JsonObjectCollection();
		    if (!SaveJSON(json)) {
		        return "{}";
		    }
		    return json.ToString();
		}

		/// <summary>
		/// Adds "tableInfo" as a nested object and "createType" as a number; if tableInfo fails,
		/// createType is never added.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection tableInfo_json = new JsonObjectCollection("tableInfo");
			if (!tableInfo.SaveJSON(tableInfo_json))
				return false;
			Json_root.Add(tableInfo_json);
			Json_root.Add(new JsonNumericValue("createType", createType));
			return true;
		}

	}
}// namespace Telsavex.Quatano.Odin.HostManager


namespace Telsavex.Quatano.Odin.HostManager
{

	/// <summary>
	/// CreateTableResult carries an int errorCode followed by a TableInfo.
	/// </summary>
	public class CreateTableResult : IDarMsg
	{
		public static uint msgid_ = 2152359150;
		public static string msgname_ = "Odin::HostManager::CreateTableResult";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public int errorCode = 0;

		public TableInfo tableInfo = new TableInfo();

		public CreateTableResult()
		{
			Init();
		}

		/// <summary>
		/// Only errorCode is reset here; Clear also clears tableInfo.
		/// </summary>
		public void Init()
		{
			errorCode = 0;
		}

		public void Clear()
		{
			errorCode = 0;
			tableInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new CreateTableResult();
		}

		/// <summary>
		/// 4 for errorCode, tableInfo's own length, and 1 for the optional count.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0; 
			iLength += 4;
			iLength += tableInfo.GetLength();
			iLength += 1;
			return iLength;
		}

		//Save
		public bool Save(BinaryWriter stream)
		{
			// errorCode is written before tableInfo, so a reader sees the code first.
			StreamHelper.Save(stream, errorCode);
			if (!tableInfo.Save(stream)) {
				return false;
			}
			// Optional
			byte optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		/// <summary>
		/// Same as Save, with no trailing optional count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, errorCode);
			if (!tableInfo.Save(stream)) {
				return false;
			}
			return true;
		}

		//Load
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// errorCode is read first; if that read fails, tableInfo is not touched.
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (!tableInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			
			// Optional
			byte optionalSize = 0;
			// Optional entries are read and skipped by width as elsewhere; none of their values
			// are kept.
			if (!StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
			{
				return false;
			}
			for (uint optionalIndex = 0; optionalIndex < optionalSize; optionalIndex++)
			{
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				ushort type = (ushort)(optionalTag & 0x7);
				if (0 == type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type)
				{
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, (int)size);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads errorCode, then tableInfo, and stops; this pairs only with SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out errorCode, bRequareByteOrder))
			{
				return false;
			}
			if (!tableInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			
			return true;
		}

		public override string ToString()
		{
		    JsonObjectCollection json = new JsonObjectCollection();
		    if (!SaveJSON(json)) {
		        return "{}";
		    }
		    return json.ToString();
		}

		/// <summary>
		/// errorCode is added as a number before tableInfo, so it stays in Json_root even if
		/// tableInfo then fails.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("errorCode", errorCode));
			JsonObjectCollection tableInfo_json = new JsonObjectCollection("tableInfo");
			if (!tableInfo.SaveJSON(tableInfo_json))
				return false;
			Json_root.Add(tableInfo_json);
			return true;
		}

	}
}// namespace Telsavex.Quatano.Odin.HostManager


namespace Telsavex.Quatano.Odin.HostManager
{

	/// <summary>
	/// DailyTableRecord stores one day's figures: a Date followed by an int hand count and four
	/// long amounts.
	/// </summary>
	public class DailyTableRecord : IDarMsg
	{
		public static uint msgid_ = 1600777580;
		public static string msgname_ = "Odin::HostManager::DailyTableRecord";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public int hands = 0;
		public long revenue = 0;
		public long income = 0;
		public long cost = 0;
		public long currentDeposit = 0;
		public Date date = new Date();

		public DailyTableRecord()
		{
			Init();
		}

		/// <summary>
		/// Resets the five scalars; date stays as constructed and is reset only by Clear.
		/// </summary>
		public void Init()
		{
			hands = 0;
			revenue = 0;
			income = 0;
			cost = 0;
			currentDeposit = 0;
		}

		public void Clear()
		{
			date.Clear();
			hands = 0;
			revenue = 0;
			income = 0;
			cost = 0;
			currentDeposit = 0;
		}

		public IDarMsg NewInstance()
		{
			return new DailyTableRecord();
		}

		/// <summary>
		/// date's length, 4 for hands, 4 × 8 = 32 for the longs and 1 for the optional count: 37
		/// bytes beyond date.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0; 
			iLength += date.GetLength();
			iLength += 4;
			iLength += 8;
			iLength += 8;
			iLength += 8;
			iLength += 8;
			iLength += 1;
			return iLength;
		}

		//Save
		public bool Save(BinaryWriter stream)
		{
			// date goes first, and the scalars follow in the order hands, revenue, income, cost,
			// currentDeposit, which Load repeats.
			if (!date.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, hands);
			StreamHelper.Save(stream, revenue);
			StreamHelper.Save(stream, income);
			StreamHelper.Save(stream, cost);
			StreamHelper.Save(stream, currentDeposit);
			// Optional
			byte optional = 0;
			StreamHelper.Save(stream, optional);
			return true;
		}

		/// <summary>
		/// Omits the optional count byte that Save writes.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			if (!date.Save(stream)) {
				return false;
			}
			StreamHelper.Save(stream, hands);
			StreamHelper.Save(stream, revenue);
			StreamHelper.Save(stream, income);
			StreamHelper.Save(stream, cost);
			StreamHelper.Save(stream, currentDeposit);
			return true;
		}

		//Load
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			// A failed date read stops here, before any scalar is read.
			if (!date.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out hands, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out revenue, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out income, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out cost, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out currentDeposit, bRequareByteOrder))
			{
				return false;
			}
			
			// Optional
			byte optionalSize = 0;
			// Optional entries are consumed and discarded using the tag's low three bits, as in
			// the other types.
			if (!StreamHelper.Load(stream, out optionalSize, bRequareByteOrder))
			{
				return false;
			}
			for (uint optionalIndex = 0; optionalIndex < optionalSize; optionalIndex++)
			{
				ushort optionalTag = 0;
				if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
				{
					return false;
				}
				ushort type = (ushort)(optionalTag & 0x7);
				if (0 == type)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == type)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == type)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == type)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == type)
				{
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, (int)size);
				}
			}
			return true;
		}

		/// <summary>
		/// Reads date and the five scalars in Save's order, and nothing after them.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!date.Load(stream, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out hands, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out revenue, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out income, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out cost, bRequareByteOrder))
			{
				return false;
			}
			if (!StreamHelper.Load(stream, out currentDeposit, bRequareByteOrder))
			{
				return false;
			}
			
			return true;
		}

		public override string ToString()
		{
		    JsonObjectCollection json = new JsonObjectCollection();
		    if (!SaveJSON(json)) {
		        return "{}";
		    }
		    return json.ToString();
		}

		/// <summary>
		/// date becomes a nested "date" object and hands a number; the four long amounts are
		/// written as strings so every 64-bit digit survives.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection date_json = new JsonObjectCollection("date");
			if (!date.SaveJSON(date_json))
				return false;
			Json_root.Add(date_json);
			Json_root.Add(new JsonNumericValue("hands", hands));
			Json_root.Add(new JsonStringValue("revenue", revenue.ToString()));
			Json_root.Add(new JsonStringValue("income", income.ToString()));
			Json_root.Add(new JsonStringValue("cost", cost.ToString()));
			Json_root.Add(new JsonStringValue("currentDeposit", currentDeposit.ToString()));
			return true;
		}

	}
}// namespace Telsavex.Quatano.Odin.HostManager
