/*
 * Wraps a DeleteItemNotiInfo with a list of watcher ids, so one message carries a deletion notice
 * together with a set of user ids. On the wire the list comes first, as an int count followed by
 * one long per entry. The nested notice follows in its full form, including its own zero
 * optional-count byte, and this message's optional-count byte comes last. Load reads in the same
 * order and skips optional fields the same way the nested type does. The JSON form puts the ids in
 * a watcherList array of strings and the notice under a notiInfo object.
 */
using System.IO;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Quatano.Odin.UserManager
{
	/////////////////////////////////////////
	public class DeleteItemNotiInfoWithWatcherInfo : IDarMsg
	{
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public List<long>	watcherList = new List<long>();
		public DeleteItemNotiInfo		notiInfo = new DeleteItemNotiInfo();
		
		public DeleteItemNotiInfoWithWatcherInfo() { Init(); }

		/// <summary>
		/// Empties only the list, so the nested notice keeps its values; Clear resets both.
		/// </summary>
		public void Init() 
		{
			watcherList.Clear();
		} 

		public void Clear()
		{
			watcherList.Clear();
			notiInfo.Clear();
		} 

		public IDarMsg NewInstance() { return new DeleteItemNotiInfoWithWatcherInfo(); }
		/// <summary>
		/// With three watchers this gives 4 + 3 × 8 + 17 for the notice + 1 = 46.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += sizeof(int); // count of watcherList
			length += watcherList.Count * sizeof(long); // watcherList
			length += notiInfo.GetLength(); // notiInfo
			++length; // optional end-mark
			return (length);
		} 

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, watcherList.Count);
			for (int i = 0; i < watcherList.Count; ++i)
				StreamHelper.Save(stream, watcherList[i]);

			bool hr;
			hr = notiInfo.Save(stream);
			if (false == hr) return (false);
			byte val = 0;
			StreamHelper.Save(stream, val);

			return true;
		} 

		/// <summary>
		/// Leaves out only this message's own optional-count byte. The nested notice is still
		/// written with Save, so its byte stays, and notiInfo.Load in LoadWithoutOptional expects
		/// it.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, watcherList.Count);
			for (int i = 0; i < watcherList.Count; ++i)
				StreamHelper.Save(stream, watcherList[i]);

			bool hr;
			hr = notiInfo.Save(stream);
			if (false == hr) return (false);

			return (true);
		} 

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int CountOfwatcherList = 0;
			bool hr;
			hr = StreamHelper.Load(stream, out CountOfwatcherList, bRequareByteOrder);
			if (!hr)
				return (false);
			// Entries are appended to whatever the list already holds, so a reused instance needs
			// Clear first. A zero or negative count reads no entries.
			for ( int i=0; i < CountOfwatcherList; ++i )
			{
				long item = new long();
				hr = StreamHelper.Load(stream, out item, bRequareByteOrder);
				if (!hr) return (false);

				watcherList.Add(item);
			}

			hr = notiInfo.Load(stream, bRequareByteOrder);
			if (!hr) return (false);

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
			int CountOfwatcherList = 0;
			bool hr;
			hr = StreamHelper.Load(stream, out CountOfwatcherList, bRequareByteOrder);
			if (!hr)
				return (false);
			for ( int i=0; i < CountOfwatcherList; ++i )
			{
				long item = new long();
				hr = StreamHelper.Load(stream, out item, bRequareByteOrder);
				if (!hr) return (false);

				watcherList.Add(item);
			}

			hr = notiInfo.Load(stream, bRequareByteOrder);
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
		/// If the nested notice fails to serialize, this returns false with the watcherList array
		/// already added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			{ // watcherList
				JsonArrayCollection arr = new JsonArrayCollection("watcherList");
				for (int i = 0; i < watcherList.Count; ++i)
					arr.Add(new JsonStringValue(watcherList[i].ToString()));
				Json_root.Add(arr);
			}
			{
				JsonObjectCollection c = new JsonObjectCollection("notiInfo");
				bool hr = notiInfo.SaveJSON(c);
				if (false == hr) return (false);
				Json_root.Add(c);
			}

			return true;
		} 


		public static uint msgid_ = 0xA1615595u;
		public static string msgname_ = "Odin::UserManager::DeleteItemNotiInfoWithWatcherInfo";
	}

}
