/*
 * Holds a service code, a game code, a description and an active flag, and converts them between
 * binary and JSON as an IDarMsg. Save writes serviceCode, gameCode, description and activeService
 * in that order, then an optional-key count of zero. Load reads the fields in the same order and
 * skips whatever optional keys the stream announces. GetLength predicts the byte count of Save
 * from the same fields, so field order and sizes must stay the same across Save, Load, GetLength
 * and the WithoutOptional pair.
 */
namespace Telsavex.Quatano.Shiva.MS.Info {
	using System;
	using Telsavex.Quatano.Shiva.MS.Info;
	using System.IO;
	using System.Net.Json;
	
	public class ServiceCodeInfo : IDarMsg {
		
		
		public uint GetMessageId() 
		{
			return msgid_;
		}
		public string GetMessageName() 
		{
			return msgname_;
		}
		/// <summary>
		/// Init and Clear set the three strings to empty rather than null, so GetLength and Save
		/// have a value to encode right after construction or a reset.
		/// </summary>
		public string serviceCode;
		public string gameCode;
		public string description;
		public bool activeService;
		
		public static uint msgid_ = 1495385303u;
		public static string msgname_ = "Shiva::MS::Info::ServiceCodeInfo";
		public ServiceCodeInfo() 
		{
			this.Init();
		}
		
		public void Init() 
		{
			this.serviceCode = "";
			this.gameCode = "";
			this.description = "";
			this.activeService = false;
		}
		
		public void Clear() 
		{
			this.serviceCode = "";
			this.gameCode = "";
			this.description = "";
			this.activeService = false;
		}
		
		public IDarMsg NewInstance() 
		{
			return new Telsavex.Quatano.Shiva.MS.Info.ServiceCodeInfo();
		}
		
		/// <summary>
		/// Counts 4 bytes ahead of the encoded bytes of each string, 1 byte for the bool and 1 byte
		/// for the optional-key count. Example: strings that encode to 2, 3 and 0 bytes give 4+2 +
		/// 4+3 + 4+0 + 1 + 1 = 19.
		/// </summary>
		public int GetLength() 
		{
			int length = 0;
			length = (length + 4);
			length = (length + StreamHelper.defaultEncoder_.GetByteCount(this.serviceCode));
			length = (length + 4);
			length = (length + StreamHelper.defaultEncoder_.GetByteCount(this.gameCode));
			length = (length + 4);
			length = (length + StreamHelper.defaultEncoder_.GetByteCount(this.description));
			length = (length + 1);
			length = (length + 1);
			return length;
		}
		
		public bool Save(BinaryWriter stream) 
		{
			Telsavex.Quatano.StreamHelper.Save(stream, this.serviceCode);
			Telsavex.Quatano.StreamHelper.Save(stream, this.gameCode);
			Telsavex.Quatano.StreamHelper.Save(stream, this.description);
			Telsavex.Quatano.StreamHelper.Save(stream, this.activeService);
			// The count is always zero here, so readers find no optional keys. This byte is the
			// only thing Save writes that SaveWithoutOptional does not.
			System.Byte optionalKeyCount = ((byte)(0));
			Telsavex.Quatano.StreamHelper.Save(stream, optionalKeyCount);
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{
			Telsavex.Quatano.StreamHelper.Save(stream, this.serviceCode);
			Telsavex.Quatano.StreamHelper.Save(stream, this.gameCode);
			Telsavex.Quatano.StreamHelper.Save(stream, this.description);
			Telsavex.Quatano.StreamHelper.Save(stream, this.activeService);
			return true;
		}
		
		/// <summary>
		/// Each field is assigned straight from the stream as reading goes on. A failure partway
		/// leaves the earlier fields overwritten and the later fields unchanged.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.serviceCode, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.gameCode, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.description, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.activeService, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			System.Byte optionalKeyCount = ((byte)(0));
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out optionalKeyCount, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			// Each optional key is skipped by the size held in the low three bits of its ushort
			// header: types 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes. Type 4 reads an int length
			// first. Example: header 12 gives 12 & 7 = 4, so an int n is read and then n bytes are
			// skipped.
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
		/// Pairs with SaveWithoutOptional. Reading a stream written by Save with this method leaves
		/// the trailing optional-key byte unread for whatever reads next.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			System.Boolean loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.serviceCode, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.gameCode, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.description, bRequareByteOrder);
			if ((loadResult == false)) {
				return false;
			}
			loadResult = Telsavex.Quatano.StreamHelper.Load(stream, out this.activeService, bRequareByteOrder);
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
		/// Always returns true, so ToString never falls back to "{}" for this type.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			Json_root.Add(new JsonStringValue("serviceCode", serviceCode));
			Json_root.Add(new JsonStringValue("gameCode", gameCode));
			Json_root.Add(new JsonStringValue("description", description));
			Json_root.Add(new JsonBooleanValue("activeService", activeService));
			return true;
		}
	}
}
