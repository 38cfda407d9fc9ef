/*
 * Converts a list of ServiceCodeInfo entries between binary and JSON as an IDarMsg. The binary
 * form is an int count, then the full Save output of each entry in order, then a trailing
 * optional-key byte. Save writes that byte as 0, and Load reads it and skips any keys it
 * announces. Each entry carries its own trailing byte as well, so the list byte comes after the
 * last entry's byte. GetLength mirrors Save by summing the entries' own GetLength results.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System;
	using Telsavex.Quatano.Shiva.MS.Info;
	using System.IO;
	using System.Collections.Generic;
	using System.Net.Json;
	
	public class ServiceCodeInfoList : IDarMsg {
		
		
		public uint GetMessageId() 
		{
			return msgid_;
		}
		public string GetMessageName() 
		{
			return msgname_;
		}
		/// <summary>
		/// Load appends here without clearing, so loading twice into one instance doubles the
		/// contents unless Clear runs in between.
		/// </summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo> serviceCodes = new System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo>();
		
		public static uint msgid_ = 331851039u;
		public static string msgname_ = "Shiva::MS::Info::ServiceCodeInfoList";
		public ServiceCodeInfoList() 
		{
			this.Init();
		}
		
		public void Init() 
		{
		}
		
		public void Clear() 
		{
			this.serviceCodes.Clear();
		}
		
		public IDarMsg NewInstance() 
		{
			return new Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfoList();
		}
		
		/// <summary>
		/// Example: two entries whose GetLength returns 19 each give 4 + 19 + 19 + 1 = 43. The
		/// final 1 is this list's optional-key byte, which SaveWithoutOptional does not write.
		/// </summary>
		public int GetLength() 
		{
			int length = 0;
			length = (length + 4);
			for (int i = 0; (i < serviceCodes.Count); i = (i + 1)) {
				length = (length + serviceCodes[i].GetLength());
			}
			length = (length + 1);
			return length;
		}
		
		public bool Save(BinaryWriter stream) 
		{
			int nserviceCodes = serviceCodes.Count;
			Telsavex.Quatano.StreamHelper.Save(stream, nserviceCodes);
			for (int i = 0; (i < nserviceCodes); i = (i + 1)) {
				// A failing entry ends the save at once, with the count and the earlier entries
				// already in the stream.
				System.Boolean saveResult = serviceCodes[i].Save(stream);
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
			int nserviceCodes = serviceCodes.Count;
			Telsavex.Quatano.StreamHelper.Save(stream, nserviceCodes);
			for (int i = 0; (i < nserviceCodes); i = (i + 1)) {
				System.Boolean saveResult = serviceCodes[i].Save(stream);
				if ((saveResult == false)) {
					return false;
				}
			}
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			int nserviceCodes = ((int)(0));
			// A count of zero or less makes no entries load, and reading goes straight on to the
			// optional-key byte.
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out nserviceCodes, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < nserviceCodes); i = (i + 1)) {
				Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo serviceCodes_i = new Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo();
				loadResult = serviceCodes_i.Load(stream, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				// Only entries whose Load succeeded are added, but those added before a failure
				// stay in the list.
				serviceCodes.Add(serviceCodes_i);
			}
			System.Byte optionalKeyCount = ((byte)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out optionalKeyCount, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// Each skipped key has a ushort header whose low three bits choose the size: 0 skips 1
			// byte, 1 skips 2, 2 skips 4 and 3 skips 8. Type 4 reads an int n and then skips n
			// bytes, and 5 to 7 skip nothing more. Example: header 9 gives 9 & 7 = 1, so 2 bytes
			// are skipped.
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
		/// Skips only the list's own trailing byte. Each entry is still read with its full Load, to
		/// match SaveWithoutOptional, which writes entries with Save.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			int nserviceCodes = ((int)(0));
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out nserviceCodes, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < nserviceCodes); i = (i + 1)) {
				Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo serviceCodes_i = new Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo();
				loadResult = serviceCodes_i.Load(stream, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				serviceCodes.Add(serviceCodes_i);
			}
			return true;
		}
		
		public override string ToString() 
		{
			JsonObjectCollection json = new JsonObjectCollection();
			if ((SaveJSON(json) == false)) {
				return "{}";
			}
			return json.ToString();
		}
		
		/// <summary>
		/// Produces an array named serviceCodes with one object per entry. The array is added to
		/// Json_root only after every entry's SaveJSON has succeeded.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			JsonArrayCollection json0 = new JsonArrayCollection("serviceCodes");
			for (int i = 0; (i < serviceCodes.Count); i = (i + 1)) {
				JsonObjectCollection json1 = new JsonObjectCollection();
				System.Boolean r = serviceCodes[i].SaveJSON(json1);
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
