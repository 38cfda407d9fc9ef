/*
 * Converts a list of plain strings between binary and JSON as an IDarMsg. The binary form is an
 * int count, then each string written by StreamHelper, then one optional-key byte. Save writes
 * that byte as 0, and Load reads it and skips any keys it announces. GetLength counts 4 bytes plus
 * the encoded size of each string, which mirrors how Save writes them.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System;
	using Telsavex.Quatano.Shiva.MS.Info;
	using System.IO;
	using System.Collections.Generic;
	using System.Net.Json;
	
	public class TargetList : IDarMsg {
		
		
		public uint GetMessageId() 
		{
			return msgid_;
		}
		public string GetMessageName() 
		{
			return msgname_;
		}
		/// <summary>
		/// Load appends to this list without clearing, and Init and Clear both empty it.
		/// </summary>
		public System.Collections.Generic.List<string> targets = new System.Collections.Generic.List<string>();
		
		public static uint msgid_ = 3258127731u;
		public static string msgname_ = "Shiva::MS::Info::TargetList";
		public TargetList() 
		{
			this.Init();
		}
		
		/// <summary>
		/// At construction the list is already empty from its initializer, so this call has an
		/// effect only when Init is called again later.
		/// </summary>
		public void Init() 
		{
			this.targets.Clear();
		}
		
		public void Clear() 
		{
			this.targets.Clear();
		}
		
		public IDarMsg NewInstance() 
		{
			return new Telsavex.Quatano.Shiva.MS.Info.TargetList();
		}
		
		/// <summary>
		/// Example: two targets that encode to 3 and 5 bytes give 4 + (4+3) + (4+5) + 1 = 21. The
		/// final 1 is the optional-key byte written only by Save.
		/// </summary>
		public int GetLength() 
		{
			int length = 0;
			length = (length + 4);
			for (int i = 0; (i < targets.Count); i = (i + 1)) {
				length = (length + 4);
				length = (length + StreamHelper.defaultEncoder_.GetByteCount(targets[i]));
			}
			length = (length + 1);
			return length;
		}
		
		public bool Save(BinaryWriter stream) 
		{
			// The count comes straight from targets.Count, and the loop reads Count again on each
			// pass. The list must therefore stay unchanged during the save, or the count written
			// will not match the strings that follow.
			Telsavex.Quatano.StreamHelper.Save(stream, targets.Count);
			for (int i = 0; (i < targets.Count); i = (i + 1)) {
				System.String targets_i = targets[i];
				Telsavex.Quatano.StreamHelper.Save(stream, targets_i);
			}
			System.Byte optionalKeyCount = ((byte)(0));
			Telsavex.Quatano.StreamHelper.Save(stream, optionalKeyCount);
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{
			Telsavex.Quatano.StreamHelper.Save(stream, targets.Count);
			for (int i = 0; (i < targets.Count); i = (i + 1)) {
				System.String targets_i = targets[i];
				Telsavex.Quatano.StreamHelper.Save(stream, targets_i);
			}
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			int targets_count = 0;
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out targets_count, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// A count of zero or less reads no strings. A string that fails to load ends the
			// method with the earlier strings already added.
			for (int i = 0; (i < targets_count); i = (i + 1)) {
				string targets_i = "";
				loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out targets_i, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				targets.Add(targets_i);
			}
			System.Byte optionalKeyCount = ((byte)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out optionalKeyCount, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// Each optional key is skipped by the size in the low three bits of its ushort header.
			// Types 0 to 3 skip 1, 2, 4 and 8 bytes, and type 4 reads an int n and skips n bytes.
			// Example: header 8 gives 8 & 7 = 0, so 1 byte is skipped.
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
		/// Reads what SaveWithoutOptional writes: the count and the strings, with no trailing byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			int targets_count = 0;
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out targets_count, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < targets_count); i = (i + 1)) {
				string targets_i = "";
				loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out targets_i, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				targets.Add(targets_i);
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
		/// Each string becomes a JsonStringValue that is also named targets, placed inside the
		/// targets array. This method always returns true, so ToString never gives "{}" here.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			JsonArrayCollection json0 = new JsonArrayCollection("targets");
			for (int i = 0; (i < targets.Count); i = (i + 1)) {
				json0.Add(new JsonStringValue("targets", targets[i]));
			}
			Json_root.Add(json0);
			return true;
		}
	}
}
