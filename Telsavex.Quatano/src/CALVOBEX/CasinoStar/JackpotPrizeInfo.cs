/*
 * Carries one message's fields (a nested userId, table, server, game, channel, room and type
 * values, two 64-bit money amounts and a list of card ids) and converts them to and from a binary
 * stream and JSON. Save and Load handle the fields in one fixed order, starting with userId and
 * ending with an option-count byte. The WithoutOptional pair uses the same order but drops that
 * byte, so data must be read back with the method matching the one that wrote it. GetLength
 * predicts the size of Save's output, and ToString renders the tree that SaveJSON builds.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.IO;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
using String = System.String;
using Int32 = System.Int32;
using Int16 = System.Int16;
using Int64 = System.Int64;
using Char = System.Char;
using Bool = System.Boolean;
using Byte = System.Byte;

public class JackpotPrizeInfo : IDarMsg
{
	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	/// <summary>
	/// GetMessageId and GetMessageName return these; they are static, so every instance reports the
	/// same pair.
	/// </summary>
	public static uint msgid_ = 1365368334;
	public static string msgname_ = "CALVOBEX::CasinoStar::JackpotPrizeInfo";
	public Telsavex.Quatano.Odin.UserManager.UserId userId = new Telsavex.Quatano.Odin.UserManager.UserId();
	public Int64 tableUid;
	public String gameServerIp;
	public UInt16 gameServerPort;
	public String gameId;
	public UInt32 channelCode;
	public UInt32 roomId;
	public Int32 type;
	public Int64 prizeMoney;
	public List<UInt32> cardIdList = new List<UInt32>();
	public Int64 remainJackpotMoney;

	public JackpotPrizeInfo() {
		Init();
	}

	/// <summary>
	/// Resets every field except userId, which the field initializer has already created fresh for
	/// a new instance; Clear also resets userId, so use Clear when reusing an instance.
	/// </summary>
	public void Init() {
		tableUid = 0;
		gameServerIp = "";
		gameServerPort = 0;
		gameId = "";
		channelCode = 0;
		roomId = 0;
		type = 0;
		prizeMoney = 0;
		cardIdList.Clear();
		remainJackpotMoney = 0;
	}

	public void Clear() {
		userId.Clear();
		tableUid = 0;
		gameServerIp = "";
		gameServerPort = 0;
		gameId = "";
		channelCode = 0;
		roomId = 0;
		type = 0;
		prizeMoney = 0;
		cardIdList.Clear();
		remainJackpotMoney = 0;
	}

	public IDarMsg NewInstance() {
		return new JackpotPrizeInfo();
	}

	// GetLength求長
	public int GetLength() {
		// Sums the bytes Save writes. Each string costs a 4-byte length plus its encoded bytes,
		// the list costs a 4-byte count plus 4 bytes per id, and the option count costs 1. With
		// empty strings and no card ids the total is userId.GetLength() + 51; three card ids make
		// it + 63. SaveWithoutOptional writes one byte less.
		int length = 0;
		length += userId.GetLength();
		length += 8; //sizeof tableUid
		length += 4; //sizeof len
		length += StreamHelper.defaultEncoder_.GetByteCount(gameServerIp);
		length += 2; //sizeof gameServerPort
		length += 4; //sizeof len
		length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
		length += 4; //sizeof channelCode
		length += 4; //sizeof roomId
		length += 4; //sizeof type
		length += 8; //sizeof prizeMoney
		length += 4; //sizeof dynamic message number of cardIdList
		length += cardIdList.Count * 4;
		length += 8; //sizeof remainJackpotMoney
		length += 1; // optional
		return length;
	}

	public bool Save(BinaryWriter stream) {
		if (userId.Save(stream) == false) {
			return false;
		}
		StreamHelper.Save(stream, tableUid);
		StreamHelper.Save(stream, gameServerIp);
		StreamHelper.Save(stream, gameServerPort);
		StreamHelper.Save(stream, gameId);
		StreamHelper.Save(stream, channelCode);
		StreamHelper.Save(stream, roomId);
		StreamHelper.Save(stream, type);
		StreamHelper.Save(stream, prizeMoney);
		// The count is written as an int, matching the 4 bytes GetLength reserves for it and the
		// int Load reads back.
		StreamHelper.Save(stream, cardIdList.Count);
		for (int i = 0; i < cardIdList.Count; i++) {
			StreamHelper.Save(stream, cardIdList[i]);
		}
		StreamHelper.Save(stream, remainJackpotMoney);
		// No optional items are written, so the output ends with a single 0 byte after
		// remainJackpotMoney.
		Byte optionByte = 0;
		StreamHelper.Save(stream, optionByte);
		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream) {
		if (userId.Save(stream) == false) {
			return false;
		}
		StreamHelper.Save(stream, tableUid);
		StreamHelper.Save(stream, gameServerIp);
		StreamHelper.Save(stream, gameServerPort);
		StreamHelper.Save(stream, gameId);
		StreamHelper.Save(stream, channelCode);
		StreamHelper.Save(stream, roomId);
		StreamHelper.Save(stream, type);
		StreamHelper.Save(stream, prizeMoney);
		StreamHelper.Save(stream, cardIdList.Count);
		for (int i = 0; i < cardIdList.Count; i++) {
			StreamHelper.Save(stream, cardIdList[i]);
		}
		StreamHelper.Save(stream, remainJackpotMoney);
		return true;
	}

	/// <summary>
	/// Reads in Save's order and returns false at the first failed read; fields read before the
	/// failure keep their new values. Card ids are appended without clearing cardIdList, so clear a
	/// reused instance first or old and new ids mix.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		if (userId.Load(stream, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out tableUid, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameServerIp, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameServerPort, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameId, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out channelCode, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out roomId, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out type, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder) == false) {
			return false;
		}
		int cardIdListLength = 0;
		if (StreamHelper.Load(stream, out cardIdListLength, bRequareByteOrder) == false) {
			return false;
		}
		// A zero or negative count reads no ids.
		for (int i = 0; i < cardIdListLength; ++i) {
			UInt32 tmpcardIdList = 0;
			if (StreamHelper.Load(stream, out tmpcardIdList, bRequareByteOrder) == false) {
				return false;
			}
			cardIdList.Add(tmpcardIdList);
		}
		if (StreamHelper.Load(stream, out remainJackpotMoney, bRequareByteOrder) == false) {
			return false;
		}
		Byte optionByte = 0;
		if (StreamHelper.Load(stream, out optionByte, bRequareByteOrder) == false) {
			return false;
		}
		// Skips optional items this type does not store. Each item starts with a UInt16 whose low
		// 3 bits give the value size. For example, optionByte 2 with infos 0x0002 then 0x0004
		// skips 4 bytes, then reads an Int32 length such as 10 and skips 10 more. Codes 5 to 7
		// match no branch and skip nothing past the info.
		for(UInt32 optionItemCount=0; optionItemCount<optionByte; ++optionItemCount) {
			UInt16 optionInfo = 0;
			if (StreamHelper.Load(stream, out optionInfo, bRequareByteOrder) == false) {
				return false;
			}
			UInt16 dataTypeOption = (UInt16)(optionInfo & 0x07);
			if (0 == dataTypeOption) {
				StreamHelper.Skip(stream, 1);
				continue;
			}
			else if (1 == dataTypeOption) {
				StreamHelper.Skip(stream, 2);
				continue;
			}
			else if (2 == dataTypeOption) {
				StreamHelper.Skip(stream, 4);
				continue;
			}
			else if (3 == dataTypeOption) {
				StreamHelper.Skip(stream, 8);
				continue;
			}
			else if (4 == dataTypeOption) {
				Int32 skipLength = 0;
				if (StreamHelper.Load(stream, out skipLength, bRequareByteOrder) == false) {
					return false;
				}
				StreamHelper.Skip(stream, skipLength);
				continue;
			}
		}
		return true;
	}

	/// <summary>
	/// Pairs with SaveWithoutOptional because no option byte is read. On Save output it leaves that
	/// byte unread, and Load on this form would take the next byte as an option count.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		if (userId.Load(stream, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out tableUid, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameServerIp, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameServerPort, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameId, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out channelCode, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out roomId, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out type, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out prizeMoney, bRequareByteOrder) == false) {
			return false;
		}
		int cardIdListLength = 0;
		if (StreamHelper.Load(stream, out cardIdListLength, bRequareByteOrder) == false) {
			return false;
		}
		for (int i = 0; i < cardIdListLength; ++i) {
			UInt32 tmpcardIdList = 0;
			if (StreamHelper.Load(stream, out tmpcardIdList, bRequareByteOrder) == false) {
				return false;
			}
			cardIdList.Add(tmpcardIdList);
		}
		if (StreamHelper.Load(stream, out remainJackpotMoney, bRequareByteOrder) == false) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// Falls back to "{}" when SaveJSON returns false, which here happens only if userId.SaveJSON
	/// fails.
	/// </summary>
	public override string ToString() {
		JsonObjectCollection root = new JsonObjectCollection();
		if (!this.SaveJSON(root)) {
			return "{}";
		}

		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
		JsonObjectCollection userIdCollection = new JsonObjectCollection("userId");
		if (userId.SaveJSON(userIdCollection) == false) {
			return false;
		}
		Json_root.Add(userIdCollection);
		// The 64-bit fields tableUid, prizeMoney and remainJackpotMoney are written as decimal
		// strings, while the 16- and 32-bit fields are written as JSON numbers.
		Json_root.Add(new JsonStringValue("tableUid", this.tableUid.ToString()));
		Json_root.Add(new JsonStringValue("gameServerIp", this.gameServerIp));
		Json_root.Add(new JsonNumericValue("gameServerPort", this.gameServerPort));
		Json_root.Add(new JsonStringValue("gameId", this.gameId));
		Json_root.Add(new JsonNumericValue("channelCode", this.channelCode));
		Json_root.Add(new JsonNumericValue("roomId", this.roomId));
		Json_root.Add(new JsonNumericValue("type", this.type));
		Json_root.Add(new JsonStringValue("prizeMoney", this.prizeMoney.ToString()));
		// Card ids go into an array named cardIdList, in list order.
		JsonArrayCollection cardIdListCollection = new JsonArrayCollection("cardIdList");
		for (int cardIdListLength = 0; cardIdListLength < cardIdList.Count; ++cardIdListLength) {
			cardIdListCollection.Add(new JsonNumericValue(cardIdList[cardIdListLength]));
		}
		Json_root.Add(cardIdListCollection);
		Json_root.Add(new JsonStringValue("remainJackpotMoney", this.remainJackpotMoney.ToString()));
		return true;
	}
}

} // end of namespace
