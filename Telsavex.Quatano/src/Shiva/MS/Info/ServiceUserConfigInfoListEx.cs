/*
 * Pairs a service code string with a list of UserConfigInfoEx entries and converts both between
 * binary and JSON as an IDarMsg. The binary order is serviceCode, an int entry count, each entry's
 * own Save output, and then one optional-key byte. Save writes that byte as 0, and Load reads it
 * and skips any keys it lists. GetLength adds up the same parts in the same order, so a change to
 * Save needs the same change in GetLength, Load and both WithoutOptional methods.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System;
	using Telsavex.Quatano.Shiva.MS.Info;
	using System.IO;
	using System.Collections.Generic;
	using System.Net.Json;
	
	public class ServiceUserConfigInfoListEx : IDarMsg {
		
		/// <summary>
		/// Serialized first, ahead of the count of configs. Init and Clear reset it to an empty
		/// string.
		/// </summary>
		public string serviceCode;
		
		public uint GetMessageId() 
		{
			return msgid_;
		}
		public string GetMessageName() 
		{
			return msgname_;
		}
		/// <summary>
		/// Load appends to this list without clearing, and Clear empties it along with serviceCode.
		/// </summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx> configs = new System.Collections.Generic.List<Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx>();
		
		public static uint msgid_ = 1022671265u;
		public static string msgname_ = "Shiva::MS::Info::ServiceUserConfigInfoListEx";
		public ServiceUserConfigInfoListEx() 
		{
			this.Init();
		}
		
		public void Init() 
		{
			this.serviceCode = "";
		}
		
		public void Clear() 
		{
			this.serviceCode = "";
			this.configs.Clear();
		}
		
		public IDarMsg NewInstance() 
		{
			return new Telsavex.Quatano.Shiva.MS.Info.ServiceUserConfigInfoListEx();
		}
		
		/// <summary>
		/// Adds 4 bytes plus the encoded bytes of serviceCode, 4 bytes for the count, each entry's
		/// length, and 1 byte for the optional-key count. Example: a serviceCode of 4 encoded bytes
		/// and one entry of length 9 give 4+4 + 4 + 9 + 1 = 22.
		/// </summary>
		public int GetLength() 
		{
			int length = 0;
			length = (length + 4);
			length = (length + StreamHelper.defaultEncoder_.GetByteCount(this.serviceCode));
			length = (length + 4);
			for (int i = 0; (i < configs.Count); i = (i + 1)) {
				length = (length + configs[i].GetLength());
			}
			length = (length + 1);
			return length;
		}
		
		public bool Save(BinaryWriter stream) 
		{
			// The string has to come before the count, because Load reads serviceCode first.
			Telsavex.Quatano.StreamHelper.Save(stream, this.serviceCode);
			int nconfigs = configs.Count;
			Telsavex.Quatano.StreamHelper.Save(stream, nconfigs);
			for (int i = 0; (i < nconfigs); i = (i + 1)) {
				System.Boolean saveResult = configs[i].Save(stream);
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
			Telsavex.Quatano.StreamHelper.Save(stream, this.serviceCode);
			int nconfigs = configs.Count;
			Telsavex.Quatano.StreamHelper.Save(stream, nconfigs);
			for (int i = 0; (i < nconfigs); i = (i + 1)) {
				System.Boolean saveResult = configs[i].Save(stream);
				if ((saveResult == false)) {
					return false;
				}
			}
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			// A failure here returns before any entry is read. A failure later leaves serviceCode
			// already replaced by the value from the stream.
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.serviceCode, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			int nconfigs = ((int)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out nconfigs, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < nconfigs); i = (i + 1)) {
				Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx configs_i = new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx();
				loadResult = configs_i.Load(stream, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				// Only entries that loaded successfully are added, but entries added before a
				// failure remain.
				configs.Add(configs_i);
			}
			System.Byte optionalKeyCount = ((byte)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out optionalKeyCount, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// Optional keys are skipped by the size in the low three bits of each ushort header:
			// 0, 1, 2 and 3 mean 1, 2, 4 and 8 bytes. Type 4 reads an int n and skips n bytes.
			// Example: header 10 gives 10 & 7 = 2, so 4 bytes are skipped.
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
		/// Pairs with SaveWithoutOptional, which omits only this object's trailing byte. Entries
		/// are still read with their full Load.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.serviceCode, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			int nconfigs = ((int)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out nconfigs, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			for (int i = 0; (i < nconfigs); i = (i + 1)) {
				Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx configs_i = new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfoEx();
				loadResult = configs_i.Load(stream, bRequareByteOrder);
				if ((loadResult == false)) {
					return false;
				}
				configs.Add(configs_i);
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
		/// Adds serviceCode as a string value, then a configs array with one object per entry. If
		/// any entry fails, serviceCode is already in Json_root but the array is not.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			Json_root.Add(new JsonStringValue("serviceCode", serviceCode));
			JsonArrayCollection json0 = new JsonArrayCollection("configs");
			for (int i = 0; (i < configs.Count); i = (i + 1)) {
				JsonObjectCollection json1 = new JsonObjectCollection();
				System.Boolean r = configs[i].SaveJSON(json1);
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
