/*
 * Groups a user key, basic game info and asset info into one message and serializes them by
 * handing off to each nested type in a fixed order. Save and Load both walk userKey, basicGameInfo
 * and gameUserAssetInfo, then handle one trailing byte that counts optional fields. That byte is
 * written as zero and used on read to skip fields. The WithoutOptional pair drops only this outer
 * byte and still uses the nested members' full Save and Load. Any nested failure stops the walk
 * and returns false, and the JSON form nests each member under its own field name.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.UserManager
{
	/////////////////////////////////////////
	public class GameUser : IDarMsg
	{
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public UserKey		userKey = new UserKey();
		public BasicGameInfo		basicGameInfo = new BasicGameInfo();
		public GameUserAssetInfo		gameUserAssetInfo = new GameUserAssetInfo();
		
		public GameUser() { Init(); }

		/// <summary>
		/// Does nothing because each member is created by its field initializer; Clear is what
		/// resets them.
		/// </summary>
		public void Init() 
		{
		} 

		public void Clear()
		{
			userKey.Clear();
			basicGameInfo.Clear();
			gameUserAssetInfo.Clear();
		} 

		public IDarMsg NewInstance() { return new GameUser(); }
		/// <summary>
		/// The total is the sum of the nested types' own GetLength results plus one byte for this
		/// message's optional count.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += userKey.GetLength(); // userKey
			length += basicGameInfo.GetLength(); // basicGameInfo
			length += gameUserAssetInfo.GetLength(); // gameUserAssetInfo
			++length; // optional end-mark
			return (length);
		} 

		/// <summary>
		/// The order here must match Load, because at this level members are read back purely by
		/// position.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			bool hr = userKey.Save(stream);
			if (false == hr) return (false);

			hr = basicGameInfo.Save(stream);
			if (false == hr) return (false);

			hr = gameUserAssetInfo.Save(stream);
			if (false == hr) return (false);
			byte val = 0;
			StreamHelper.Save(stream, val);

			return true;
		} 

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			bool hr = userKey.Save(stream);
			if (false == hr) return (false);

			hr = basicGameInfo.Save(stream);
			if (false == hr) return (false);

			hr = gameUserAssetInfo.Save(stream);
			if (false == hr) return (false);

			return (true);
		} 

		/// <summary>
		/// A failure in any nested Load returns false at once, so the members after it keep their
		/// earlier values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool hr;

			hr = userKey.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

			hr = basicGameInfo.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

			hr = gameUserAssetInfo.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

			// Read after all nested members. Each tag's low three bits select how many payload
			// bytes to skip, as in DeleteItemNotiInfo.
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

			hr = userKey.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

			hr = basicGameInfo.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

			hr = gameUserAssetInfo.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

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
		/// Stops at the first nested member that fails, so earlier members may already be in
		/// Json_root when false comes back; ToString then returns "{}" instead.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			{
				JsonObjectCollection c = new JsonObjectCollection("userKey");
				bool hr = userKey.SaveJSON(c);
				if (false == hr) return (false);
				Json_root.Add(c);
			}
			{
				JsonObjectCollection c = new JsonObjectCollection("basicGameInfo");
				bool hr = basicGameInfo.SaveJSON(c);
				if (false == hr) return (false);
				Json_root.Add(c);
			}
			{
				JsonObjectCollection c = new JsonObjectCollection("gameUserAssetInfo");
				bool hr = gameUserAssetInfo.SaveJSON(c);
				if (false == hr) return (false);
				Json_root.Add(c);
			}

			return true;
		} 


		public static uint msgid_ = 0x44811F79u;
		public static string msgname_ = "Odin::UserManager::GameUser";
	}

}
