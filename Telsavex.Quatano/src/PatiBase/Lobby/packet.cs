/*
 * Defines the binary lobby messages for a bingo prize exchange: a final-prize request, a prize
 * answer, a cell prize request, a cell status record and a view-change notification. Each class
 * implements IDarMsg in the same way. Init and Clear reset every field, and GetLength predicts a
 * byte size. Save writes the fields in declaration order followed by a zero optional-count byte,
 * while Load reads them in that order and then skips any optional entries it finds. The
 * WithoutOptional pair leaves out that trailing count, so sender and receiver must use matching
 * pairs. ToString renders the fields as JSON through SaveJSON.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Service.Common;
namespace Telsavex.Quatano.PatiBase.Lobby
{
	/// <summary>
	/// Request carrying a player id, a game id and a prize index; the wire order is strPlayerId,
	/// strGameId, prizeIndex, and Save, Load and GetLength all depend on that order.
	/// </summary>
	public class Bingo_Receive_FinalPrize_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public int prizeIndex;
		/// <summary>
		/// Returns the shared static msgid_, so every instance reports the same id, and reassigning
		/// msgid_ changes it for all of them.
		/// </summary>
		public uint GetMessageId()
		{
			return msgid_;
		}
				public string GetMessageName()
		{
			return msgname_;
		}
		/// <summary>
		/// The constructor runs Init, so a new instance starts with empty strings and a zero index
		/// rather than nulls.
		/// </summary>
		public Bingo_Receive_FinalPrize_Req()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			prizeIndex = 0;
		}
		/// <summary>
		/// Sets the same values as Init, which lets a pooled instance be reused before it is loaded
		/// again.
		/// </summary>
		public void Clear()
		{
			this.strPlayerId = "";
			this.strGameId = "";
			this.prizeIndex = 0;
		}
		/// <summary>
		/// Returns a fresh default instance, so code holding only an IDarMsg can produce another
		/// message of the same concrete type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new Bingo_Receive_FinalPrize_Req();
		}
				/// <summary>
				/// Counts 4 bytes plus the encoded byte count for each string, 4 for the int and 1
				/// for the trailing optional-count byte. For example, if the encoder gives 3 bytes
				/// for strPlayerId and 2 for strGameId, the total is 4+3+4+2+4+1 = 18.
				/// </summary>
				public int GetLength()
		{
			int totalLength = 0;
			totalLength = totalLength + 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
			totalLength = totalLength + 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(this.strGameId);
			totalLength = totalLength + 4;
			// This last byte matches the count that Save writes; SaveWithoutOptional writes no
			// such byte, so its output is one byte shorter than this figure.
			totalLength = totalLength + 1;
			return totalLength;
		}

		/// <summary>
		/// The fields must be written in the same order Load reads them, and Save always reports
		/// true.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.strPlayerId);
			StreamHelper.Save(stream, this.strGameId);
			StreamHelper.Save(stream, this.prizeIndex);
			// A count of zero tells Load that no optional entries follow, so its skip loop does
			// nothing for data written here.
			byte cnt = 0;
			StreamHelper.Save(stream, cnt);
			return true;
		}
		/// <summary>
		/// Writes only the fixed fields, with no count byte, so it must be paired with
		/// LoadWithoutOptional; Load would read whatever byte comes next as the count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.strPlayerId);
			StreamHelper.Save(stream, this.strGameId);
			StreamHelper.Save(stream, this.prizeIndex);
			return true;
		}
		/// <summary>
		/// Reads the fields in write order and stops at the first failed read. Fields read before
		/// the failure keep their new values, so a false result can leave the object partly
		/// overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount;
			bool result = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.prizeIndex, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			optionalCount = 0;
			result = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			{
				// Consumes optionalCount entries, each a ushort tag followed by a payload whose
				// size depends on the tag. Because the entries are skipped rather than stored,
				// data from a sender that appends optional fields can still be read.
				for (uint uin = (uint)0; uin < (uint)optionalCount; ++uin)
				{
					ushort optionalTag = 0;
					result = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if (!result)
					{
						return false;
					}
					// The wire type is the low three bits of the tag. For example, a tag of 10
					// gives 10 & 7 = 2, so 4 bytes are skipped; 8, 16 and so on give 0 and skip 1
					// byte. Types 5 to 7 match no branch and consume only the tag.
					ushort wireType = (ushort)(optionalTag & 7);
					if (wireType == 0)
					{
						StreamHelper.Skip(stream, 1);
					}
					else
					if (wireType == 1)
					{
						StreamHelper.Skip(stream, 2);
					}
					else
					if (wireType == 2)
					{
						StreamHelper.Skip(stream, 4);
					}
					else
					if (wireType == 3)
					{
						StreamHelper.Skip(stream, 8);
					}
					else
					if (wireType == 4)
					{
						// Wire type 4 is length-prefixed: an int is read first and that many bytes
						// are skipped, so a failed read of the length ends the whole load with
						// false.
						int skipLength = 0;
						result = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
						if (!result)
						{
							return false;
						}
						StreamHelper.Skip(stream, skipLength);
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Mirror of SaveWithoutOptional: it reads exactly the three fixed fields and leaves any
		/// following bytes unread in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.prizeIndex, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			return true;
		}
				/// <summary>
				/// Builds a new JSON collection on every call and returns "{}" only if SaveJSON
				/// reports failure.
				/// </summary>
				public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}
		/// <summary>
		/// Adds one entry per field under its field name; strings become JSON strings and
		/// prizeIndex becomes a number.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", this.strGameId));
			Json_root.Add(new JsonNumericValue("prizeIndex", this.prizeIndex));
			return true;
		}

		/// <summary>
		/// Static id and name returned by GetMessageId and GetMessageName; the name gives the
		/// namespace path joined with "::".
		/// </summary>
		public static uint msgid_ = 3824528824;
		public static string msgname_ = "PatiBase::Lobby::Bingo_Receive_FinalPrize_Req";
	}
	/// <summary>
	/// Answer carrying a result code, a player id and the player's money, in that wire order.
	/// </summary>
	public class Bingo_Receive_Prize_Ans : IDarMsg
	{
		public int eResult;
		public string strPlayerId;
		public long PlayerMoney;
		public uint GetMessageId()
		{
			return msgid_;
		}
				public string GetMessageName()
		{
			return msgname_;
		}
		public Bingo_Receive_Prize_Ans()
		{
			Init();
		}
		public void Init()
		{
			eResult = 0;
			strPlayerId = "";
			PlayerMoney = 0;
		}
		public void Clear()
		{
			this.eResult = 0;
			this.strPlayerId = "";
			this.PlayerMoney = 0;
		}
		public IDarMsg NewInstance()
		{
			return new Bingo_Receive_Prize_Ans();
		}
				/// <summary>
				/// Counts 4 for eResult, then 4 plus the encoded string length, then 8 for the long
				/// and 1 for the count byte. If strPlayerId encodes to 5 bytes, the total is
				/// 4+4+5+8+1 = 22.
				/// </summary>
				public int GetLength()
		{
			int totalLength = 0;
			totalLength = totalLength + 4;
			totalLength = totalLength + 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
			totalLength = totalLength + 8;
			totalLength = totalLength + 1;
			return totalLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.eResult);
			StreamHelper.Save(stream, this.strPlayerId);
			StreamHelper.Save(stream, this.PlayerMoney);
			byte cnt = 0;
			StreamHelper.Save(stream, cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.eResult);
			StreamHelper.Save(stream, this.strPlayerId);
			StreamHelper.Save(stream, this.PlayerMoney);
			return true;
		}
		/// <summary>
		/// eResult is read before the string, the reverse of the request classes, so these bytes
		/// only parse correctly as this message type.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount;
			bool result = StreamHelper.Load(stream, out this.eResult, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.PlayerMoney, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			optionalCount = 0;
			result = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			{
				for (uint uin = (uint)0; uin < (uint)optionalCount; ++uin)
				{
					ushort optionalTag = 0;
					result = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if (!result)
					{
						return false;
					}
					ushort wireType = (ushort)(optionalTag & 7);
					if (wireType == 0)
					{
						StreamHelper.Skip(stream, 1);
					}
					else
					if (wireType == 1)
					{
						StreamHelper.Skip(stream, 2);
					}
					else
					if (wireType == 2)
					{
						StreamHelper.Skip(stream, 4);
					}
					else
					if (wireType == 3)
					{
						StreamHelper.Skip(stream, 8);
					}
					else
					if (wireType == 4)
					{
						int skipLength = 0;
						result = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
						if (!result)
						{
							return false;
						}
						StreamHelper.Skip(stream, skipLength);
					}
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result = StreamHelper.Load(stream, out this.eResult, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.PlayerMoney, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			return true;
		}
				public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult", this.eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
			// PlayerMoney goes into JSON as a string of its decimal digits, not as a number, so a
			// JSON reader must parse it to get the long back.
			Json_root.Add(new JsonStringValue("PlayerMoney", this.PlayerMoney.ToString()));
			return true;
		}

		public static uint msgid_ = 3059983357;
		public static string msgname_ = "PatiBase::Lobby::Bingo_Receive_Prize_Ans";
	}
	/// <summary>
	/// Request naming a single board cell by Row and Col for a player and game; Row is always
	/// written and read before Col.
	/// </summary>
	public class Bingo_Receive_Prize_Req : IDarMsg
	{
		public string strPlayerId;
		public string strGameId;
		public int Row;
		public int Col;
		public uint GetMessageId()
		{
			return msgid_;
		}
				public string GetMessageName()
		{
			return msgname_;
		}
		public Bingo_Receive_Prize_Req()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			Row = 0;
			Col = 0;
		}
		public void Clear()
		{
			this.strPlayerId = "";
			this.strGameId = "";
			this.Row = 0;
			this.Col = 0;
		}
		public IDarMsg NewInstance()
		{
			return new Bingo_Receive_Prize_Req();
		}
				/// <summary>
				/// Two strings, each counted as 4 bytes plus its encoded length, then 4 each for
				/// Row and Col and 1 for the count byte. With 3-byte and 2-byte strings the total
				/// is 4+3+4+2+4+4+1 = 22.
				/// </summary>
				public int GetLength()
		{
			int totalLength = 0;
			totalLength = totalLength + 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(this.strPlayerId);
			totalLength = totalLength + 4;
			totalLength += StreamHelper.defaultEncoder_.GetByteCount(this.strGameId);
			totalLength = totalLength + 4;
			totalLength = totalLength + 4;
			totalLength = totalLength + 1;
			return totalLength;
		}

		/// <summary>
		/// Row and Col are stored as plain ints; nothing here checks their range, so negative or
		/// out-of-board values go onto the wire unchanged.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.strPlayerId);
			StreamHelper.Save(stream, this.strGameId);
			StreamHelper.Save(stream, this.Row);
			StreamHelper.Save(stream, this.Col);
			byte cnt = 0;
			StreamHelper.Save(stream, cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.strPlayerId);
			StreamHelper.Save(stream, this.strGameId);
			StreamHelper.Save(stream, this.Row);
			StreamHelper.Save(stream, this.Col);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount;
			bool result = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.Row, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.Col, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			optionalCount = 0;
			result = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			{
				for (uint uin = (uint)0; uin < (uint)optionalCount; ++uin)
				{
					ushort optionalTag = 0;
					result = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if (!result)
					{
						return false;
					}
					ushort wireType = (ushort)(optionalTag & 7);
					if (wireType == 0)
					{
						StreamHelper.Skip(stream, 1);
					}
					else
					if (wireType == 1)
					{
						StreamHelper.Skip(stream, 2);
					}
					else
					if (wireType == 2)
					{
						StreamHelper.Skip(stream, 4);
					}
					else
					if (wireType == 3)
					{
						StreamHelper.Skip(stream, 8);
					}
					else
					if (wireType == 4)
					{
						int skipLength = 0;
						result = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
						if (!result)
						{
							return false;
						}
						StreamHelper.Skip(stream, skipLength);
					}
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result = StreamHelper.Load(stream, out this.strPlayerId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.strGameId, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.Row, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.Col, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			return true;
		}
				public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId", this.strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", this.strGameId));
			Json_root.Add(new JsonNumericValue("Row", this.Row));
			Json_root.Add(new JsonNumericValue("Col", this.Col));
			return true;
		}

		public static uint msgid_ = 3816183214;
		public static string msgname_ = "PatiBase::Lobby::Bingo_Receive_Prize_Req";
	}
	/// <summary>
	/// Status record for one board cell: its position plus two flags. It is itself an IDarMsg, so
	/// it carries its own id and can be saved and loaded alone.
	/// </summary>
	public class CellInfo : IDarMsg
	{
		public int Row;
		public int Col;
		public bool bSuccess;
		public bool bReceived;
		public uint GetMessageId()
		{
			return msgid_;
		}
				public string GetMessageName()
		{
			return msgname_;
		}
		public CellInfo()
		{
			Init();
		}
		public void Init()
		{
			Row = 0;
			Col = 0;
			bSuccess = false;
			bReceived = false;
		}
		public void Clear()
		{
			this.Row = 0;
			this.Col = 0;
			this.bSuccess = false;
			this.bReceived = false;
		}
		public IDarMsg NewInstance()
		{
			return new CellInfo();
		}
				/// <summary>
				/// Has a fixed size of 4+4+1+1+1 = 11 bytes with the count byte, because there are
				/// no strings; each bool is counted as one byte.
				/// </summary>
				public int GetLength()
		{
			int totalLength = 0;
			totalLength = totalLength + 4;
			totalLength = totalLength + 4;
			totalLength = totalLength + 1;
			totalLength = totalLength + 1;
			totalLength = totalLength + 1;
			return totalLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.Row);
			StreamHelper.Save(stream, this.Col);
			StreamHelper.Save(stream, this.bSuccess);
			StreamHelper.Save(stream, this.bReceived);
			byte cnt = 0;
			StreamHelper.Save(stream, cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.Row);
			StreamHelper.Save(stream, this.Col);
			StreamHelper.Save(stream, this.bSuccess);
			StreamHelper.Save(stream, this.bReceived);
			return true;
		}
		/// <summary>
		/// The flags are read after Row and Col, so a reader that stops after Col would leave
		/// bSuccess and bReceived at their previous values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount;
			bool result = StreamHelper.Load(stream, out this.Row, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.Col, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.bSuccess, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.bReceived, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			optionalCount = 0;
			result = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			{
				for (uint uin = (uint)0; uin < (uint)optionalCount; ++uin)
				{
					ushort optionalTag = 0;
					result = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if (!result)
					{
						return false;
					}
					ushort wireType = (ushort)(optionalTag & 7);
					if (wireType == 0)
					{
						StreamHelper.Skip(stream, 1);
					}
					else
					if (wireType == 1)
					{
						StreamHelper.Skip(stream, 2);
					}
					else
					if (wireType == 2)
					{
						StreamHelper.Skip(stream, 4);
					}
					else
					if (wireType == 3)
					{
						StreamHelper.Skip(stream, 8);
					}
					else
					if (wireType == 4)
					{
						int skipLength = 0;
						result = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
						if (!result)
						{
							return false;
						}
						StreamHelper.Skip(stream, skipLength);
					}
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool result = StreamHelper.Load(stream, out this.Row, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.Col, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.bSuccess, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			result = StreamHelper.Load(stream, out this.bReceived, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			return true;
		}
				public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}
		/// <summary>
		/// The flags become JSON booleans, while Row and Col become numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("Row", this.Row));
			Json_root.Add(new JsonNumericValue("Col", this.Col));
			Json_root.Add(new JsonBooleanValue("bSuccess", this.bSuccess));
			Json_root.Add(new JsonBooleanValue("bReceived", this.bReceived));
			return true;
		}

		public static uint msgid_ = 1004432212;
		public static string msgname_ = "PatiBase::Lobby::CellInfo";
	}
	/// <summary>
	/// Notification giving a location and a room number; the location enum is sent as an int.
	/// </summary>
	public class ChangeView_Noti : IDarMsg
	{
		public Location.Type Loc;
		public int nRoomNo;
		public uint GetMessageId()
		{
			return msgid_;
		}
				public string GetMessageName()
		{
			return msgname_;
		}
		public ChangeView_Noti()
		{
			Init();
		}
		public void Init()
		{
			// Location.Type.None is the reset value, so a freshly created or cleared notification
			// names no location.
			Loc = Location.Type.None;
			nRoomNo = 0;
		}
		public void Clear()
		{
			this.Loc = Location.Type.None;
			this.nRoomNo = 0;
		}
		public IDarMsg NewInstance()
		{
			return new ChangeView_Noti();
		}
				/// <summary>
				/// Holds a fixed 9 bytes: 4 for the enum sent as an int, 4 for nRoomNo and 1 for
				/// the count byte.
				/// </summary>
				public int GetLength()
		{
			int totalLength = 0;
			totalLength = totalLength + 4;
			totalLength = totalLength + 4;
			totalLength = totalLength + 1;
			return totalLength;
		}

		public bool Save(BinaryWriter stream)
		{
			// The enum is converted to int before saving, so the underlying numeric values of
			// Location.Type decide the bytes; renumbering the enum changes what this message means
			// on the wire.
			int tLoc = (int)this.Loc;
			StreamHelper.Save(stream, tLoc);
			StreamHelper.Save(stream, this.nRoomNo);
			byte cnt = 0;
			StreamHelper.Save(stream, cnt);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int tLoc = (int)this.Loc;
			StreamHelper.Save(stream, tLoc);
			StreamHelper.Save(stream, this.nRoomNo);
			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int tLoc = 0;
			byte optionalCount;
			bool result = StreamHelper.Load(stream, out tLoc, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			// The cast accepts any int that was read, including values that name no Location.Type
			// member, so callers see the raw number as an enum value.
			this.Loc = (Location.Type)tLoc;
			result = StreamHelper.Load(stream, out this.nRoomNo, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			optionalCount = 0;
			result = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			{
				for (uint uin = (uint)0; uin < (uint)optionalCount; ++uin)
				{
					ushort optionalTag = 0;
					result = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
					if (!result)
					{
						return false;
					}
					ushort wireType = (ushort)(optionalTag & 7);
					if (wireType == 0)
					{
						StreamHelper.Skip(stream, 1);
					}
					else
					if (wireType == 1)
					{
						StreamHelper.Skip(stream, 2);
					}
					else
					if (wireType == 2)
					{
						StreamHelper.Skip(stream, 4);
					}
					else
					if (wireType == 3)
					{
						StreamHelper.Skip(stream, 8);
					}
					else
					if (wireType == 4)
					{
						int skipLength = 0;
						result = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
						if (!result)
						{
							return false;
						}
						StreamHelper.Skip(stream, skipLength);
					}
				}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int tLoc = 0;
			bool result = StreamHelper.Load(stream, out tLoc, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			// Same conversion as in Load; LoadWithoutOptional differs only in not reading the
			// trailing count and optional entries.
			this.Loc = (Location.Type)tLoc;
			result = StreamHelper.Load(stream, out this.nRoomNo, bRequareByteOrder);
			if (!result)
			{
				return false;
			}
			return true;
		}
				public override string ToString()
		{
			JsonObjectCollection collection = new JsonObjectCollection();
			if (false == SaveJSON(collection))
			{
				return "{}";
			}

			return collection.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// Loc is written to JSON as its integer value, not its enum name.
			Json_root.Add(new JsonNumericValue("Loc", (int) this.Loc));
			Json_root.Add(new JsonNumericValue("nRoomNo", this.nRoomNo));
			return true;
		}

		public static uint msgid_ = 3183168820;
		public static string msgname_ = "PatiBase::Lobby::ChangeView_Noti";
	}
}
