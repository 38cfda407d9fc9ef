/*
 * Carries a user id and a deleted item's unique number as a message that can be written to and
 * read from a binary stream and rendered as JSON. Save writes both longs and then a zero byte,
 * which Load reads back as the count of optional fields, so Save and Load go together. The
 * WithoutOptional variants leave that byte out on both sides and must be used as a pair. Load
 * skips any optional fields it finds by the size that each field's tag selects.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	/////////////////////////////////////////
	public class DeleteItemNotiInfo : IDarMsg
	{
		public long		uid;
		public long		deleteItemUniqueNo;

		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public DeleteItemNotiInfo()	{ Init(); }

		public void Init() 
		{
			uid = 0;
			deleteItemUniqueNo = 0;
		} 

		public void Clear()
		{
			uid = 0;
			deleteItemUniqueNo = 0;
		} 

		public IDarMsg NewInstance() { return new DeleteItemNotiInfo();	}
		/// <summary>
		/// Counts each field by its sizeof plus one byte for the optional count, so 8 + 8 + 1 gives
		/// 17.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += sizeof(long); // uid
			length += sizeof(long); // deleteItemUniqueNo
			++length; // optional end-mark
			return (length);
		} 

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, deleteItemUniqueNo);
		
			byte val = 0;
			StreamHelper.Save(stream, val);

			return true;
		} 

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, uid);
			StreamHelper.Save(stream, deleteItemUniqueNo);
		
			return (true);
		} 

		/// <summary>
		/// Stops at the first failed read and returns false, leaving any fields already read in
		/// place.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool hr;
			hr = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (!hr)
				return (false);

			hr = StreamHelper.Load(stream, out deleteItemUniqueNo, bRequareByteOrder);
			if (!hr)
				return (false);

			// Number of optional fields to skip. Each one starts with a ushort tag.
			byte optionalFieldSize = 0;
			hr = StreamHelper.Load(stream, out optionalFieldSize, bRequareByteOrder);
			if (!hr)
				return (false);

			uint skipFieldIndex;
			for (skipFieldIndex = 0; skipFieldIndex < optionalFieldSize; ++skipFieldIndex)
			{
				ushort optionalTag;
				hr = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if (!hr)
					return (false);

				// Low bits 0 to 3 skip 1, 2, 4 or 8 bytes, and 4 reads an int length and skips
				// that many bytes, so a length of 5 skips five more. Values 5 to 7 consume only
				// the tag.
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if (0 == wireType)
					StreamHelper.Skip(stream, 1);
				else 
				if (1 == wireType)
					StreamHelper.Skip(stream, 2);
				else
				if (2 == wireType)
					StreamHelper.Skip(stream, 4);
				else
				if (3 == wireType)
					StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int tmp;
					hr = StreamHelper.Load(stream, out tmp, bRequareByteOrder);
					if (!hr)
						return (false);
					StreamHelper.Skip(stream, tmp);
				}
			}
		
			return (true);
		} 

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool hr;
			hr = StreamHelper.Load(stream, out uid, bRequareByteOrder);
			if (!hr)
				return (false);

			hr = StreamHelper.Load(stream, out deleteItemUniqueNo, bRequareByteOrder);
			if (!hr)
				return (false);

			return (true);
		} 

		public override string ToString()
		{
			JsonObjectCollection c = new JsonObjectCollection();
			// SaveJSON 에 false가 리턴되면 "{}" 를 리턴한다.
			if (false == SaveJSON(c))
				return ("{}");
			return (c.ToString());
		} 

		/// <summary>
		/// Writes both longs as JSON string values rather than numbers and always reports success.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("uid", uid.ToString()));
			Json_root.Add(new JsonStringValue("deleteItemUniqueNo", deleteItemUniqueNo.ToString()));

			return true;
		} 


		public static uint msgid_ = 0x6B9F1EABu;
		public static string msgname_ = "Odin::UserManager::DeleteItemNotiInfo";
	}

}
