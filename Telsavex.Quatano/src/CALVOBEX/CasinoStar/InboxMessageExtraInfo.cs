/*
 * Holds the display details of an inbox message: six strings plus a nested ClickInfo placed
 * between resourceId and itemDesc. Save and Load walk the fields in that one order, then Save
 * appends a zero optional count that Load reads and uses to skip any extra entries. GetLength
 * predicts the Save output by charging each string a 4-byte prefix plus its encoded size. JSON
 * output mirrors the same order, with the click object nested under its own key.
 */
using System;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class InboxMessageExtraInfo : IDarMsg
	{
		public string title;
		public string resourceId;
		public string itemDesc;
		public string adminTitle;
		public string popupKey;
		public string popupText;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public ClickInfo click = new ClickInfo();

		public static uint msgid_ = 614454286;
		public static string msgname_ = "CALVOBEX::CasinoStar::InboxMessageExtraInfo";

		public InboxMessageExtraInfo()
		{
			Init();
		}

		/// <summary>
		/// Init sets every string to empty so a fresh instance can be measured and saved without
		/// null strings; Clear also resets click.
		/// </summary>
		public void Init()
		{
			title = "";
			resourceId = "";
			itemDesc = "";
			adminTitle = "";
			popupKey = "";
			popupText = "";
		}

		public void Clear()
		{
			title = "";
			resourceId = "";
			click.Clear();
			itemDesc = "";
			adminTitle = "";
			popupKey = "";
			popupText = "";
		}

		public IDarMsg NewInstance()
		{
			InboxMessageExtraInfo ret = new InboxMessageExtraInfo();
			return ret;
		}

		/// <summary>
		/// With all strings empty this gives 6 × 4 prefix bytes plus 1 count byte, 25 bytes plus
		/// click's length; a title whose encoding takes 5 bytes adds 5 more.
		/// </summary>
		public Int32 GetLength()
		{
			int msg_len = 0;
			msg_len += 4;
			msg_len += StreamHelper.defaultEncoder_.GetByteCount(title);
			msg_len += 4;
			msg_len += StreamHelper.defaultEncoder_.GetByteCount(resourceId);
			msg_len += click.GetLength();
			msg_len += 4;
			msg_len += StreamHelper.defaultEncoder_.GetByteCount(itemDesc);
			msg_len += 4;
			msg_len += StreamHelper.defaultEncoder_.GetByteCount(adminTitle);
			msg_len += 4;
			msg_len += StreamHelper.defaultEncoder_.GetByteCount(popupKey);
			msg_len += 4;
			msg_len += StreamHelper.defaultEncoder_.GetByteCount(popupText);
			msg_len += 1;
			return msg_len;
		}

		public Boolean Save(System.IO.BinaryWriter stream)
		{
			// The order here must match Load, LoadWithoutOptional and GetLength, because moving
			// click changes where every later string starts.
			StreamHelper.Save(stream, title);
			StreamHelper.Save(stream, resourceId);

			if (false == click.Save(stream))
				return false;

			StreamHelper.Save(stream, itemDesc);
			StreamHelper.Save(stream, adminTitle);
			StreamHelper.Save(stream, popupKey);
			StreamHelper.Save(stream, popupText);

			Byte nOptionalCount = (Byte)0;
			StreamHelper.Save(stream, nOptionalCount);

			return true;
		}

		/// <summary>
		/// Writes the same fields without the trailing count byte, so the reader must then use
		/// LoadWithoutOptional.
		/// </summary>
		public Boolean SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			StreamHelper.Save(stream, title);
			StreamHelper.Save(stream, resourceId);

			if (false == click.Save(stream))
				return false;

			StreamHelper.Save(stream, itemDesc);
			StreamHelper.Save(stream, adminTitle);
			StreamHelper.Save(stream, popupKey);
			StreamHelper.Save(stream, popupText);

			return true;
		}

		/// <summary>
		/// Any failed read returns false at once; fields loaded so far stay updated and later ones
		/// keep their old values.
		/// </summary>
		public Boolean Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = StreamHelper.Load(stream, out title, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out resourceId, bRequareByteOrder);
			if (!rc) return false;

			rc = click.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out itemDesc, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out adminTitle, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out popupKey, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out popupText, bRequareByteOrder);
			if (!rc) return false;

			Byte nOptionalCount = 0;
			rc = StreamHelper.Load(stream, out nOptionalCount, bRequareByteOrder);
			if (!rc) return false;

			// Each extra entry is skipped by the low 3 bits of its 16-bit header: 1, 2, 4 or 8
			// bytes for types 0 to 3, or a 32-bit length and that many bytes for type 4.
			UInt32 nCnt1 = 0;
			while (nCnt1 < nOptionalCount)
			{
				UInt16 nOptionalDataHead = 0;
				rc = StreamHelper.Load(stream, out nOptionalDataHead, bRequareByteOrder);
				if (!rc) return false;

				UInt16 nOptionalDataType = (UInt16)(nOptionalDataHead & 0x0007);
				if (0 == nOptionalDataType)
					StreamHelper.Skip(stream, 1);
				else if (1 == nOptionalDataType)
					StreamHelper.Skip(stream, 2);
				else if (2 == nOptionalDataType)
					StreamHelper.Skip(stream, 4);
				else if (3 == nOptionalDataType)
					StreamHelper.Skip(stream, 8);
				else if (4 == nOptionalDataType)
				{
					Int32 skip_len = 0;
					rc = StreamHelper.Load(stream, out skip_len, bRequareByteOrder);
					if (!rc) return false;

					StreamHelper.Skip(stream, skip_len);
				}

				nCnt1++;
			}

			return true;
		}

		/// <summary>
		/// Reads the fields in the same order as Load but stops before the count byte, so it pairs
		/// only with SaveWithoutOptional.
		/// </summary>
		public Boolean LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{

			bool rc = StreamHelper.Load(stream, out title, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out resourceId, bRequareByteOrder);
			if (!rc) return false;

			rc = click.Load(stream, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out itemDesc, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out adminTitle, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out popupKey, bRequareByteOrder);
			if (!rc) return false;

			rc = StreamHelper.Load(stream, out popupText, bRequareByteOrder);
			if (!rc) return false;

			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (false == SaveJSON(Json_root))
				return "{}";

			return Json_root.ToString();
		}

		/// <summary>
		/// If click fails, this returns false without adding the later strings, leaving title and
		/// resourceId already in Json_root.
		/// </summary>
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("title", title));
			Json_root.Add(new JsonStringValue("resourceId", resourceId));

			JsonObjectCollection Json_click = new JsonObjectCollection("click");
			if (false == click.SaveJSON(Json_click))
				return false;
			Json_root.Add(Json_click);

			Json_root.Add(new JsonStringValue("itemDesc", itemDesc));
			Json_root.Add(new JsonStringValue("adminTitle", adminTitle));
			Json_root.Add(new JsonStringValue("popupKey", popupKey));
			Json_root.Add(new JsonStringValue("popupText", popupText));

			return true;
		}
	}
}
