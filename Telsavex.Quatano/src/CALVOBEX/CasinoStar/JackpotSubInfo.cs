/*
 * Carries two strings, a 32-bit channelCode and a 64-bit reserveMoney, and converts them to and
 * from a binary stream and JSON. Save and Load use the same field order followed by one
 * option-count byte, the WithoutOptional pair omits that byte, and GetLength predicts the size of
 * Save's output.
 */
using System;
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

public class JackpotSubInfo : IDarMsg
{
	public uint GetMessageId() {
		return msgid_;
	}

	public string GetMessageName() {
		return msgname_;
	}

	public static uint msgid_ = 3946658810;
	public static string msgname_ = "CALVOBEX::CasinoStar::JackpotSubInfo";
	public String gameType;
	public String gameId;
	public Int32 channelCode;
	public Int64 reserveMoney;

	public JackpotSubInfo() {
		Init();
	}

	public void Init() {
		gameType = "";
		gameId = "";
		channelCode = 0;
		reserveMoney = 0;
	}

	/// <summary>
	/// Identical to Init, since this type has no nested message to reset.
	/// </summary>
	public void Clear() {
		gameType = "";
		gameId = "";
		channelCode = 0;
		reserveMoney = 0;
	}

	public IDarMsg NewInstance() {
		return new JackpotSubInfo();
	}

	// GetLength求長
	public int GetLength() {
		// Each string costs a 4-byte length plus its encoded bytes. With both strings empty the
		// total is 4 + 4 + 4 + 8 + 1 = 21, and SaveWithoutOptional writes 20.
		int length = 0;
		length += 4; //sizeof len
		length += StreamHelper.defaultEncoder_.GetByteCount(gameType);
		length += 4; //sizeof len
		length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
		length += 4; //sizeof channelCode
		length += 8; //sizeof reserveMoney
		length += 1; // optional
		return length;
	}

	public bool Save(BinaryWriter stream) {
		StreamHelper.Save(stream, gameType);
		StreamHelper.Save(stream, gameId);
		StreamHelper.Save(stream, channelCode);
		StreamHelper.Save(stream, reserveMoney);
		// Writes zero optional items, so Load on this output reads the count and skips nothing.
		Byte optionByte = 0;
		StreamHelper.Save(stream, optionByte);
		return true;
	}

	public bool SaveWithoutOptional(BinaryWriter stream) {
		StreamHelper.Save(stream, gameType);
		StreamHelper.Save(stream, gameId);
		StreamHelper.Save(stream, channelCode);
		StreamHelper.Save(stream, reserveMoney);
		return true;
	}

	/// <summary>
	/// Field order must match Save. A false return leaves the fields read before the failure
	/// already overwritten.
	/// </summary>
	public bool Load(BinaryReader stream, bool bRequareByteOrder) {
		if (StreamHelper.Load(stream, out gameType, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameId, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out channelCode, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out reserveMoney, bRequareByteOrder) == false) {
			return false;
		}
		Byte optionByte = 0;
		if (StreamHelper.Load(stream, out optionByte, bRequareByteOrder) == false) {
			return false;
		}
		// Uses the same skipping scheme as JackpotPrizeInfo.Load. The low 3 bits of each UInt16
		// info pick 1, 2, 4 or 8 bytes to skip, or 4 means an Int32 length follows and that many
		// bytes are skipped. Codes 5 to 7 skip nothing further.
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
	/// Reads only the four fields, so it pairs with SaveWithoutOptional. Feeding it Save output
	/// leaves the trailing option byte in the stream for whatever reads next.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
		if (StreamHelper.Load(stream, out gameType, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out gameId, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out channelCode, bRequareByteOrder) == false) {
			return false;
		}
		if (StreamHelper.Load(stream, out reserveMoney, bRequareByteOrder) == false) {
			return false;
		}
		return true;
	}

	public override string ToString() {
		JsonObjectCollection root = new JsonObjectCollection();
		if (!this.SaveJSON(root)) {
			return "{}";
		}

		return root.ToString();
	}

	public bool SaveJSON(JsonObjectCollection Json_root) {
		Json_root.Add(new JsonStringValue("gameType", this.gameType));
		Json_root.Add(new JsonStringValue("gameId", this.gameId));
		Json_root.Add(new JsonNumericValue("channelCode", this.channelCode));
		// reserveMoney is written as a decimal string, unlike channelCode, which is written as a
		// JSON number.
		Json_root.Add(new JsonStringValue("reserveMoney", this.reserveMoney.ToString()));
		return true;
	}
}

} // end of namespace
