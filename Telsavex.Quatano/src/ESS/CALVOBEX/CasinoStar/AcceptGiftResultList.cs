/*
 * Moves a list of AcceptGiftResult entries through a binary stream and JSON. Save writes an int
 * count, then each entry's own full Save form, then a closing zero optional count. Load reads the
 * same shape, appending entries and then skipping any tagged optional entries. The WithoutOptional
 * pair drops only the closing count byte. The entries keep their full form in both pairs.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Results of accepting gifts, carried by AcceptGiftList_Res: an int count, each
	/// AcceptGiftResult in list order, then the end pad.
	/// </summary>
	public class AcceptGiftResultList: IDarMsg
	{

		public static uint msgid_ = 211819717u;
		public static string msgname_ = "CALVOBEX::CasinoStar::AcceptGiftResultList";
		public uint GetMessageId()
		{ return msgid_; }

		public string GetMessageName()
		{ return msgname_; }
		/// <summary>
		/// Load appends to this list without clearing it, so call Clear before loading into an
		/// instance that already holds entries.
		/// </summary>
		public List<AcceptGiftResult> acceptGiftResults = new List<AcceptGiftResult>();
		public AcceptGiftResultList () { Init (); }
		public void Init()
		{
		}
		public void Clear()
		{
 
			acceptGiftResults.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new AcceptGiftResultList();
		}
		public int GetLength()
		{
			int l = 0;

			// Each entry adds its own GetLength, which is one byte for AcceptGiftResult. An empty
			// list gives 4 + 1 = 5, and three entries give 4 + 3 + 1 = 8.
			l += 4; // length of acceptGiftResults
			for(int k = 0; k<acceptGiftResults.Count; k++)
			{
				l+= acceptGiftResults[k].GetLength();
			}

			++l; // end pad
			return l;
		}
		public bool Save(BinaryWriter stream)
		{

 			{
 				int acceptGiftResultsCount = acceptGiftResults.Count;
				// The count goes ahead of the entries. Load reads exactly that many entries back.
				StreamHelper.Save(stream, acceptGiftResultsCount);
				for(int k = 0; k < acceptGiftResultsCount; k++)
				{
					// The first entry that fails stops the save, leaving a partly written body in
					// the stream.
					if (acceptGiftResults[k].Save(stream) == false)
					{
						return false;
					}
				}
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
 			{
 				int acceptGiftResultsCount = acceptGiftResults.Count;
				StreamHelper.Save(stream, acceptGiftResultsCount);
				for(int k = 0; k < acceptGiftResultsCount; k++)
				{
					// Uses each entry's full Save, matching LoadWithoutOptional, which reads each
					// entry with its full Load.
					if (acceptGiftResults[k].Save(stream) == false)
					{
						return false;
					}
				}
			}
 			return true;
		}
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
 				int acceptGiftResultsCount = 0;
				if (!StreamHelper.Load(stream,  out acceptGiftResultsCount , bRequareByteOrder))
				{
					return false;
				}
				// A count of zero or below reads no entries.
				for(int k=0; k<acceptGiftResultsCount; k++)
				{
					AcceptGiftResult item = new AcceptGiftResult();
					if (item.Load(stream, bRequareByteOrder) == false)
					{
						return false;
					}
					// An entry is added only after it has loaded. If an entry fails, the entries
					// added before it stay in the list.
					acceptGiftResults.Add(item);
				}
			}
			{
				byte optionalCount = 0;
				if (!StreamHelper.Load(stream,  out optionalCount , bRequareByteOrder))
				{
					return false;
				}
				for(uint u = 0; u<optionalCount; u++)
				{
					ushort optionalTag, type;
					if (!StreamHelper.Load(stream,  out optionalTag , bRequareByteOrder))
					{
						return false;
					}
					// The low three bits of the tag pick the width. For example, a tag of 0x0013
					// gives 3 and skips 8 bytes.
					type = (ushort)(optionalTag&0x07);
					if ( 0x00 == type ) StreamHelper.Skip(stream, 1);
					else if ( 0x01 == type ) StreamHelper.Skip(stream, 2);
					else if ( 0x02 == type ) StreamHelper.Skip(stream, 4);
					else if ( 0x03 == type ) StreamHelper.Skip(stream, 8);
					else if ( 0x04 == type ) 
					{
						// Type 4 carries its own int length, which is read first and then skipped
						// past.
						int l=0;
						if (!StreamHelper.Load(stream,  out l , bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, l);
					}
				}
			} //end scope
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
 			{
 				int acceptGiftResultsCount = 0;
				if (!StreamHelper.Load(stream,  out acceptGiftResultsCount , bRequareByteOrder))
				{
					return false;
				}
				for(int k=0; k<acceptGiftResultsCount; k++)
				{
					AcceptGiftResult item = new AcceptGiftResult();
					if (item.Load(stream, bRequareByteOrder) == false)
					{
						return false;
					}
					acceptGiftResults.Add(item);
				}
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (SaveJSON(Json_root) == false)
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Builds an "acceptGiftResults" array with one object per entry. Each AcceptGiftResult
		/// adds no member, so two entries give an array of two empty objects.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection acceptGiftResultsRoot = new JsonArrayCollection("acceptGiftResults");
			for(int i=0; i<acceptGiftResults.Count; i++)
			{
				JsonObjectCollection row = new JsonObjectCollection();
				if (acceptGiftResults[i].SaveJSON(row) == false)
				{
					return false;
				}
				acceptGiftResultsRoot.Add (row);
			}
			Json_root.Add (acceptGiftResultsRoot);
			return true;
		}
	}
}
