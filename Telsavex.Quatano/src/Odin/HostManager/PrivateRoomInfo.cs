/*
 * Holds a private room's owner identifiers, its table list, total deposit, tag and theme data, and
 * moves them to and from a binary stream and a JSON tree. Save and Load write and read the fields
 * in one fixed order, with each nested object handling its own part, and then a one-byte count of
 * optional entries. The WithoutOptional pair uses the same order but has no count byte. GetLength
 * gives the size that Save writes, and ToString renders the same fields through SaveJSON. A stream
 * must be read with the Load variant that matches the Save variant that wrote it, or every later
 * field is read out of place.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.HostManager
{
	public class PrivateRoomInfo : IDarMsg
	{
		/// <summary>
		/// Fixed identifier returned by GetMessageId; it is a shared static, so assigning it
		/// changes the result for every PrivateRoomInfo instance.
		/// </summary>
		public static uint msgid_ = 2656283409;
		public static string msgname_ = "Odin::HostManager::PrivateRoomInfo";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		public long ownerUid;
		public string ownerfbId;
		public string ownerUserId;
		public int ownerAccountSite;
		/// <summary>
		/// The three nested objects are built once with the instance; Init leaves them alone, and
		/// Clear empties them in place rather than replacing them.
		/// </summary>
		public TableList tableList = new TableList();
		public long totalDeposit;
		public TagInfo tagInfo = new TagInfo();
		public ThemeInfo themeInfo = new ThemeInfo();

		public PrivateRoomInfo()
		{
			Init();
		}

		/// <summary>
		/// Resets only the scalar and string fields and leaves the nested objects as they are. This
		/// is enough in the constructor, because the field initializers have just built those
		/// objects; to reset a used instance, call Clear.
		/// </summary>
		public void Init()
		{
			ownerUid = 0;
			ownerfbId = "";
			ownerUserId = "";
			ownerAccountSite = 0;
			totalDeposit = 0;
		}

		public void Clear()
		{
			ownerUid = 0;
			ownerfbId = "";
			ownerUserId = "";
			ownerAccountSite = 0;
			tableList.Clear();
			totalDeposit = 0;
			tagInfo.Clear();
			themeInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new PrivateRoomInfo();
		}

		/// <summary>
		/// Sums the bytes Save writes: 8 per long, 4 for the int, 4 plus the encoded byte count for
		/// each string, each nested object's own length, and 1 for the optional count. With both
		/// strings empty this is 8+4+4+4+8+1 = 29 plus the three nested lengths; a 3-byte ownerfbId
		/// makes it 32 plus those lengths. SaveWithoutOptional writes one byte less.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 8;
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(ownerfbId);
			length += 4;
			length += StreamHelper.defaultEncoder_.GetByteCount(ownerUserId);
			length += 4;
			length += tableList.GetLength();
			length += 8;
			length += tagInfo.GetLength();
			length += themeInfo.GetLength();
			length += 1;
			return length;
		}

		/// <summary>
		/// Writes in the same order that Load reads. It returns false as soon as a nested object
		/// fails, with the earlier fields already written to the stream.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, ownerUid);
			StreamHelper.Save(stream, ownerfbId);
			StreamHelper.Save(stream, ownerUserId);
			StreamHelper.Save(stream, ownerAccountSite);
			if (!tableList.Save(stream))
				return false;
			StreamHelper.Save(stream, totalDeposit);
			if (!tagInfo.Save(stream))
				return false;
			if (!themeInfo.Save(stream))
				return false;
			// No optional entries are written, so the count byte is always 0.
			byte optionalCount;
			optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		/// <summary>
		/// Same layout as Save without the trailing count byte; pair it with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, ownerUid);
			StreamHelper.Save(stream, ownerfbId);
			StreamHelper.Save(stream, ownerUserId);
			StreamHelper.Save(stream, ownerAccountSite);
			if (!tableList.Save(stream))
				return false;
			StreamHelper.Save(stream, totalDeposit);
			if (!tagInfo.Save(stream))
				return false;
			if (!themeInfo.Save(stream))
				return false;
			return true;
		}

		/// <summary>
		/// Reads the fields in Save's order and passes bRequareByteOrder unchanged to every read.
		/// On a failed read it returns false at once: fields before the failing read already hold
		/// new values, and those after it are untouched.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out ownerUid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out ownerfbId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out ownerUserId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out ownerAccountSite, bRequareByteOrder))
				return false;
			if (!tableList.Load(stream, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out totalDeposit, bRequareByteOrder))
				return false;
			if (!tagInfo.Load(stream, bRequareByteOrder))
				return false;
			if (!themeInfo.Load(stream, bRequareByteOrder))
				return false;
			byte optionalCount;
			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			uint loopOptional;
			loopOptional = 0;
			ushort headOptional;
			ushort wireType;
			int lenOptional;
			// Each optional entry is read only to get past it; its value is discarded, so optional
			// data in the stream never reaches this object.
			while(loopOptional < optionalCount)
			{
				headOptional = 0;
				if(!StreamHelper.Load(stream, out headOptional, bRequareByteOrder))
					return false;
				// The low three bits give the field's width: 0 to 3 mean 1, 2, 4 or 8 bytes, and 4
				// means an int length followed by that many bytes. Types 5 to 7 consume only the
				// head.
				wireType = (ushort)(headOptional & 0x7);
				if(0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == wireType)
				{
					lenOptional = 0;
					if(!StreamHelper.Load(stream, out lenOptional, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, lenOptional);
				}
				loopOptional++;
			}
			return true;
		}

		/// <summary>
		/// Reads the fields with no count byte, matching exactly what SaveWithoutOptional writes.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out ownerUid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out ownerfbId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out ownerUserId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out ownerAccountSite, bRequareByteOrder))
				return false;
			if (!tableList.Load(stream, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out totalDeposit, bRequareByteOrder))
				return false;
			if (!tagInfo.Load(stream, bRequareByteOrder))
				return false;
			if (!themeInfo.Load(stream, bRequareByteOrder))
				return false;
			return true;
		}

		/// <summary>
		/// Falls back to "{}" when SaveJSON fails, dropping any entries already added.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Longs are added as strings, so ownerUid 42 appears as "42", while ownerAccountSite stays
		/// a JSON number. Nested objects go in as named child collections. A nested failure returns
		/// false with the preceding entries already in Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("ownerUid", ownerUid.ToString()));
			Json_root.Add(new JsonStringValue("ownerfbId", ownerfbId));
			Json_root.Add(new JsonStringValue("ownerUserId", ownerUserId));
			Json_root.Add(new JsonNumericValue("ownerAccountSite", ownerAccountSite));
			JsonObjectCollection jocltableList = new JsonObjectCollection("tableList");
			if (!tableList.SaveJSON(jocltableList))
				return false;
			Json_root.Add(jocltableList);
			Json_root.Add(new JsonStringValue("totalDeposit", totalDeposit.ToString()));
			JsonObjectCollection jocltagInfo = new JsonObjectCollection("tagInfo");
			if (!tagInfo.SaveJSON(jocltagInfo))
				return false;
			Json_root.Add(jocltagInfo);
			JsonObjectCollection joclthemeInfo = new JsonObjectCollection("themeInfo");
			if (!themeInfo.SaveJSON(joclthemeInfo))
				return false;
			Json_root.Add(joclthemeInfo);
			return true;
		}

	};

} // Telsavex.Quatano.Odin.HostManager
