/*
 * Converts a list of SendOfflineMessageResult entries between a binary form, read and written
 * through BinaryReader and BinaryWriter, and a JSON form used by ToString. The binary layout is an
 * int element count, then each element's own Save output in list order, then one byte giving the
 * number of optional keys. Save writes that byte as 0, and Load reads it and skips past any keys
 * it announces. GetLength adds up the same pieces and asks each element for its own length, so it
 * has to change whenever Save changes. The WithoutOptional pair leaves out only this list's
 * trailing byte, and the elements keep their full format.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System;
	using Telsavex.Quatano.Shiva.MS.Info;
	using System.IO;
	using System.Collections.Generic;
	using System.Net.Json;
	
	public class SendOfflineMessageResultList : IDarMsg {
		
		
		public uint GetMessageId() 
		{
			return msgid_;
		}
		public string GetMessageName() 
		{
			return msgname_;
		}
		/// <summary>
		/// Load appends to this list without clearing it first, and Clear is what empties it. The
		/// order of the list is the order on the wire.
		/// </summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResult> results = new System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResult>();
		
		public static uint msgid_ = 2285284969u;
		public static string msgname_ = "Shiva::MS::Info::SendOfflineMessageResultList";
		public SendOfflineMessageResultList() 
		{
			this.Init();
		}
		
		public void Init() 
		{
		}
		
		public void Clear() 
		{
			this.results.Clear();
		}
		
		public IDarMsg NewInstance() 
		{
			return new Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResultList();
		}
		
		/// <summary>
		/// Example: two elements whose GetLength returns 10 and 12 give 4 + 10 + 12 + 1 = 27. The
		/// final 1 is the optional-key byte, so the total matches what Save writes, not what
		/// SaveWithoutOptional writes.
		/// </summary>
		public int GetLength() 
		{
			int length = 0;
			length = (length + 4);
			for (int i = 0; (i < results.Count); i = (i + 1)) {
				length = (length + results[i].GetLength());
			}
			length = (length + 1);
			return length;
		}
		
		public bool Save(BinaryWriter stream) 
		{
			int nresults = results.Count;
			Telsavex.Quatano.StreamHelper.Save(stream, nresults);
			for (int i = 0; (i < nresults); i = (i + 1)) {
				// Returns at the first element that fails, and the count and the earlier elements
				// are already in the stream by then.
				System.Boolean saveResult = results[i].Save(stream);
				if ((saveResult == false)) {
					return false;
				}
			}
			System.Byte optionalKeyCount = ((byte)(0));
			Telsavex.Quatano.StreamHelper.Save(stream, optionalKeyCount);
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{
			int nresults = results.Count;
			Telsavex.Quatano.StreamHelper.Save(stream, nresults);
			for (int i = 0; (i < nresults); i = (i + 1)) {
				System.Boolean saveResult = results[i].Save(stream);
				if ((saveResult == false)) {
					return false;
				}
			}
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			int nresults = ((int)(0));
			// A count of zero or less makes the loop below run no times, which leaves the list as
			// it was.
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out nresults, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < nresults); i = (i + 1)) {
				Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResult results_i = new Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResult();
				loadResult = results_i.Load(stream, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				// An element is added only after its Load succeeds, but elements loaded before a
				// failure stay in the list.
				results.Add(results_i);
			}
			System.Byte optionalKeyCount = ((byte)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out optionalKeyCount, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// Optional keys are skipped, not stored. Each key starts with a ushort whose low three
			// bits pick the payload size. Example: typeInfo 11 gives 11 & 7 = 3, so 8 bytes are
			// skipped. Type 4 reads an int length and then skips that many bytes, and types 5 to 7
			// skip nothing beyond the header.
			for (System.UInt32 k = ((uint)(0)); (k < optionalKeyCount); k = (k + 1)) {
				System.UInt16 typeInfo = ((ushort)(0));
				loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out typeInfo, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				System.UInt16 type = ((ushort)((typeInfo & 7)));
				if ((0 == type)) {
					Telsavex.Quatano.StreamHelper.Skip(stream, 1);
				} else if ((1 == type)) {
					Telsavex.Quatano.StreamHelper.Skip(stream, 2);
				} else if ((2 == type)) {
					Telsavex.Quatano.StreamHelper.Skip(stream, 4);
				} else if ((3 == type)) {
					Telsavex.Quatano.StreamHelper.Skip(stream, 8);
				} else if ((4 == type)) {
					int pyl = ((int)(0));
					loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out pyl, bRequareByteOrder);
					if ((loadResult == false)) {
						return false;
					}
					Telsavex.Quatano.StreamHelper.Skip(stream, pyl);
				}
			}
			return true;
		}
		
		/// <summary>
		/// Reads the layout that SaveWithoutOptional writes: this list has no trailing byte, but
		/// each element is still read with its full Load.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			int nresults = ((int)(0));
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out nresults, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < nresults); i = (i + 1)) {
				Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResult results_i = new Telsavex.Quatano.Shiva.MS.Info.SendOfflineMessageResult();
				loadResult = results_i.Load(stream, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				results.Add(results_i);
			}
			return true;
		}
		
		/// <summary>
		/// Returns "{}" only when SaveJSON returns false, which happens when the SaveJSON of an
		/// element fails.
		/// </summary>
		public override string ToString() 
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if ((SaveJSON(json) == false)) {
				return "{}";
			}
			return json.ToString();
		}
		
		/// <summary>
		/// Builds an array named results that holds one object per element, each filled by that
		/// element's SaveJSON. If any element fails, the array is never added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			JsonArrayCollection json0 = new JsonArrayCollection("results");
			for (int i = 0; (i < results.Count); i = (i + 1)) {
				JsonObjectCollection json1 = new JsonObjectCollection();
				System.Boolean r = results[i].SaveJSON(json1);
				if ((r == false)) {
					return false;
				}
				json0.Add(json1);
			}
			Json_root.Add(json0);
			return true;
		}
	}
}
