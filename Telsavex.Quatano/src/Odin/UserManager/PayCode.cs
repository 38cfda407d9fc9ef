/*
 * Holds a set of pay-code string constants and also acts as a message type that carries no data.
 * The constants are not instance fields, so Save never writes them, Load never reads them and they
 * never appear in JSON. The message's Save form is only a zero option-count byte, which Load reads
 * before skipping any announced option entries. The WithoutOptional pair reads and writes nothing.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class PayCode : IDarMsg
	{
		/// <summary>
		/// These are const, so their values are compiled into every assembly that refers to them. A
		/// changed value takes effect elsewhere only after those assemblies are rebuilt. Each is a
		/// twelve-character string, and no two share a value.
		/// </summary>
		public const string WECOME_PAYCODE = "CF1121000001";
		public const string TESTMONEY_PAYCODE = "CF1121000002";
		public const string ADMINMONEY_PAYCODE = "CF1121000003";
		public const string ADMINRECOVERMONEY_PAYCODE = "CF1121000004";
		public const string DAILY_BONUS_PAYCODE = "CF1121000010";
		public const string SPECIAL_BONUS_PAYCODE = "CF1121000011";
		public const string HOLDEM_GAMEREPORT_PAYCODE = "CF2111000012";
		public const string HOLDEM_LEVELUP_PAYCODE = "CF2111000013";
		public const string HOLDEM_JACKPOT_PAYCODE = "CF2111000014";
		public const string BLACKJACK_GAMEREPORT_PAYCODE = "CF3111000015";
		public const string BLACKJACK_LEVELUP_PAYCODE = "CF3111000016";
		public const string BLACKJACK_JACKPOT_PAYCODE = "CF3111000017";
		public const string BACCARAT_GAMEREPORT_PAYCODE = "CF4111000018";
		public const string BACCARAT_LEVELUP_PAYCODE = "CF4111000019";
		public const string BACCARAT_JACKPOT_PAYCODE = "CF4111000020";
		public const string TABLE_BUY_PAYCODE = "CF1021000021";
		public const string DEALER_BUY_PAYCODE = "CF1021000022";
		public const string TABLE_REVENUE_PAYCODE = "CF1021000023";
		public const string TABLE_CHANGESET_PAYCODE = "CF1021000024";
		public const string TABLE_CLOSE_PAYCODE = "CF1021000025";
		public const string HOLDEM_TABLE_JACKPOT_PAYCODE = "CF2111000026";
		public const string BLACKJACK_TABLE_JACKPOT_PAYCODE = "CF3111000027";
		public const string BACCARAT_TABLE_JACKPOT_PAYCODE = "CF4111000028";
		public const string HOLDEM_SIDEBETTING_PAYCODE = "CF2111000029";
		public const string INVATE_FRIEND_REQUEST_PAYCODE = "CF1121000030";
		public const string INVATE_FRIEND_ACCEPT_PAYCODE = "CF1121000031";
		public const string SEND_GIFT_REQUEST_PAYCODE = "CF1121000032";
		public const string SEND_GIFT_ACCEPT_PAYCODE = "CF1121000033";
		public const string HOLDEM_TUTORIAL_PAYCODE = "CF1121000034";
		public const string BLACKJACK_TUTORIAL_PAYCODE = "CF1121000035";
		public const string BACCARAT_TUTORIAL_PAYCODE = "CF1121000036";
		public const string FACEBOOK_FANPAGE_LIKE_PAYCODE = "CF1121000037";
		public const string TABLE_THEME_BUY_PAYCODE = "CF1021000038";
		public const string FACEBOOK_BUYCOINS_PAYCODE = "CF1122000039";
		public const string MYROOM_TUTORIAL_PAYCODE = "CF1021000040";
		public const string OBT_BONUSMONEY_PAYCODE = "CF1121000041";
		public const string LINK_FEED_BONUS_PAYCODE = "CF1121000042";
		public const string SLOTMACHINE_JACKPOT_PAYCODE = "CF1111000045";
		public const string SLOTMACHINE_TABLE_JACKPOT_PAYCODE = "CF1111000046";
		public const string SLOTMACHINE_GAMEREPORT_PAYCODE = "CF2211000047";
		public const string SLOTMACHINE_LEVELUP_PAYCODE = "CF2211000048";
		public const string SLOTMACHINE_BETTING_PAYCODE = "CF2211000052";
		public const string SLOTMACHINE_USERCARE_REWARD_PAYCODE = "CF5111000065";
		public const string HOLDEM_PINEAPPLE_GAMEREPORT_PAYCODE = "CF6111000060";
		public const string HOLDEM_PINEAPPLE_LEVELUP_PAYCODE = "CF6111000061";
		public const string HOLDEM_PINEAPPLE_JACKPOT_PAYCODE = "CF6111000062";
		public const string HOLDEM_PINEAPPLE_TABLE_JACKPOT_PAYCODE = "CF6111000063";
		public const string HOLDEM_PINEAPPLE_SIDEBETTING_PAYCODE = "CF6111000064";
		public const string GAME_PLAYCOUNT_BONUS_PAYCODE = "CF1111000115";
		public const string GAME_TABLE_BONUS_PAYCODE = "CF1111000116";
		/// <summary>
		/// Unlike the pay codes, these are static fields, not const. GetMessageId and
		/// GetMessageName read them each time, so every instance reports the same id and name.
		/// </summary>
		public static uint msgid_ = 2136224046;
		public static string msgname_ = "Odin::UserManager::PayCode";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// Init and Clear have no fields to reset, so a new instance and a cleared one are
		/// identical.
		/// </summary>
		public PayCode()
		{
			Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
		}
		public IDarMsg NewInstance()
		{
			return new PayCode();
		}
		/// <summary>
		/// Always one byte, the option count written by Save.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			len += (int)sizeof(byte);
			return len;
		}
		public bool Save(System.IO.BinaryWriter stream)
		{
			byte opt_count = 0;
			StreamHelper.Save(stream, opt_count);
			return true;
		}
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			return true;
		}
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			byte opt_count = 0;
			if (!StreamHelper.Load(stream, out opt_count, bRequareByteOrder))
			{
				return false;
			}
			// An option count of zero, which is what Save writes, skips this loop. Any entries
			// that are present are consumed and never stored.
			for (uint i = 0; i < opt_count; i++)
			{
				ushort opt_desc = 0;
				if (!StreamHelper.Load(stream, out opt_desc, bRequareByteOrder))
				{
					return false;
				}
				// The low three bits set the skip: 0 gives 1 byte, 1 gives 2, 2 gives 4 and 3
				// gives 8, while 4 reads an int size and skips that many bytes. A descriptor of
				// 0x0A has low bits 2, so four bytes are skipped.
				ushort wireType = (ushort)(opt_desc & 7);
				if (0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if (1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if (2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if (3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if (4 == wireType)
				{
					int size = 0;
					if (!StreamHelper.Load(stream, out size, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, size);
					continue;
				}
			}
			return true;
		}
		/// <summary>
		/// Reads nothing, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection root = new JsonObjectCollection();
			if (!SaveJSON(root))
			{
				// Ignore errors.
				return "{}";
			}
			return root.ToString();
		}
		/// <summary>
		/// Adds nothing and always succeeds, so ToString returns whatever root.ToString gives for
		/// an empty collection.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}
	}
}
