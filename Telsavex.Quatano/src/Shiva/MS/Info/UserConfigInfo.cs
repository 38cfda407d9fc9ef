/*
 * Holds a named int setting and converts it between binary and JSON as an IDarMsg. Save writes
 * configName, then configValue, then an optional-key count of zero. Load reads the same order and
 * skips whatever optional keys follow. GetLength gives the byte count that Save writes.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System;
	using Telsavex.Quatano.Shiva.MS.Info;
	using System.IO;
	using System.Net.Json;
	
	public class UserConfigInfo : IDarMsg {
		
		
		public uint GetMessageId() 
		{
			return msgid_;
		}
		public string GetMessageName() 
		{
			return msgname_;
		}
		public string configName;
		/// <summary>
		/// Counted as 4 bytes in GetLength.
		/// </summary>
		public int configValue;
		
		public static uint msgid_ = 1902929654u;
		public static string msgname_ = "Shiva::MS::Info::UserConfigInfo";
		public UserConfigInfo() 
		{
			this.Init();
		}
		
		public void Init() 
		{
			this.configName = "";
			this.configValue = 0;
		}
		
		public void Clear() 
		{
			this.configName = "";
			this.configValue = 0;
		}
		
		public IDarMsg NewInstance() 
		{
			return new Telsavex.Quatano.Shiva.MS.Info.UserConfigInfo();
		}
		
		/// <summary>
		/// Counts 4 bytes plus the encoded bytes of the name, 4 bytes for the int, and 1 byte for
		/// the optional-key count. Example: a name that encodes to 5 bytes gives 4+5 + 4 + 1 = 14.
		/// </summary>
		public int GetLength() 
		{
			int length = 0;
			length = (length + 4);
			length = (length + StreamHelper.defaultEncoder_.GetByteCount(this.configName));
			length = (length + 4);
			length = (length + 1);
			return length;
		}
		
		public bool Save(BinaryWriter stream) 
		{
			Telsavex.Quatano.StreamHelper.Save(stream, this.configName);
			Telsavex.Quatano.StreamHelper.Save(stream, this.configValue);
			// Readers use this zero count to know that no optional keys follow.
			// SaveWithoutOptional leaves the byte out.
			System.Byte optionalKeyCount = ((byte)(0));
			Telsavex.Quatano.StreamHelper.Save(stream, optionalKeyCount);
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{
			Telsavex.Quatano.StreamHelper.Save(stream, this.configName);
			Telsavex.Quatano.StreamHelper.Save(stream, this.configValue);
			return true;
		}
		
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			// configName is overwritten before configValue is read, so a failure on the value
			// leaves a new name with the old value.
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.configName, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.configValue, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			System.Byte optionalKeyCount = ((byte)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out optionalKeyCount, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// Optional keys are not kept. The low three bits of each ushort header give the size
			// to skip: 0 to 3 mean 1, 2, 4 and 8 bytes, and type 4 reads an int n and skips n
			// bytes. Example: header 6 gives 6 & 7 = 6, which skips nothing beyond the header.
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
		/// Matches SaveWithoutOptional. There is no trailing byte, so reading a stream written by
		/// Save leaves that byte unread.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.configName, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.configValue, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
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
		/// Always returns true, writing configName as a string and configValue as a number.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			Json_root.Add(new JsonStringValue("configName", configName));
			Json_root.Add(new JsonNumericValue("configValue", configValue));
			return true;
		}
	}
}
