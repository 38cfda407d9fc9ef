/*
 * Holds a server's ip, port, id and major and minor version numbers, and moves them between
 * memory, a binary stream and JSON in the same way as the channel message. Save and Load follow
 * one field order; Save ends with a zero option-count byte, and Load skips any tagged optional
 * values that follow the fixed fields. The WithoutOptional pair drops that byte and must be used
 * as a pair. GetLength sizes Save's output, and Init, which the constructor runs, and Clear reset
 * all five fields.
 */
using System;
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.PatiDualGostop.Lobby
{
	public class _PatiServerInfo : Telsavex.Quatano.IDarMsg 

	{
		/// <summary>
		/// Static, so every instance returns the same id and name through GetMessageId and
		/// GetMessageName.
		/// </summary>
		public static uint msgid_ = 3167305274;
		public static string msgname_ = "PatiDualGostop::Lobby::_PatiServerInfo";
		
		public string ip;
		public int port;
		public int ServerId;
		public int MajorVer;
		public int MinorVer;

		public uint GetMessageId() {
			return msgid_;
		}
		
		public string GetMessageName() {
			return msgname_;
		}
		public _PatiServerInfo() 
		{ 
			Init();
		}

		public void Init() 
		{

			ip = "";
			port = 0;
			ServerId = 0;
			MajorVer = 0;
			MinorVer = 0;
		}
		
		public void Clear()
		{
			ip = "";
			port = 0;
			ServerId = 0;
			MajorVer = 0;
			MinorVer = 0;
		}
		
		
		public IDarMsg NewInstance() 
		{

			return new _PatiServerInfo();
			
		}

		/// <summary>
		/// Counts ip as a 4-byte length plus its encoded bytes, then four 4-byte ints and the
		/// option-count byte. That gives 21 bytes plus ip's byte count, so an ip that encodes to 9
		/// bytes gives 30.
		/// </summary>
		public int GetLength() 
		{
			int tLength = 0;
			tLength += sizeof(Int32);
			tLength += StreamHelper.defaultEncoder_.GetByteCount(ip);	//pati::_ServerInfo::ip
			tLength += sizeof(Int32);	//pati::_ServerInfo::port
			tLength += sizeof(Int32);	//pati::_ServerInfo::ServerId
			tLength += sizeof(Int32);	//pati::_ServerInfo::MajorVer
			tLength += sizeof(Int32);	//pati::_ServerInfo::MinorVer
			tLength += sizeof(byte);
			return tLength;
		}		 

		/// <summary>
		/// Writes the fields in the order Load reads them, then the zero option-count byte, and
		/// returns true.
		/// </summary>
		public bool Save(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, ip);	//pati::_ServerInfo::ip
			StreamHelper.Save(stream, port);	//pati::_ServerInfo::port
			StreamHelper.Save(stream, ServerId);	//pati::_ServerInfo::ServerId
			StreamHelper.Save(stream, MajorVer);	//pati::_ServerInfo::MajorVer
			StreamHelper.Save(stream, MinorVer);	//pati::_ServerInfo::MinorVer
			byte optionCount = 0;
			StreamHelper.Save(stream, optionCount);
			return true;
		}

		/// <summary>
		/// Writes one byte fewer than Save, so its output pairs only with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream) 
		{
			StreamHelper.Save(stream, ip);	//pati::_ServerInfo::ip
			StreamHelper.Save(stream, port);	//pati::_ServerInfo::port
			StreamHelper.Save(stream, ServerId);	//pati::_ServerInfo::ServerId
			StreamHelper.Save(stream, MajorVer);	//pati::_ServerInfo::MajorVer
			StreamHelper.Save(stream, MinorVer);	//pati::_ServerInfo::MinorVer
			return true;
		}


		/// <summary>
		/// Returns false at the first failed read; fields read before that point keep their new
		/// values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder) 
		{
			if(!StreamHelper.Load(stream, out ip, bRequareByteOrder)) {	//pati::_ServerInfo::ip
				return false;
			}
			if(!StreamHelper.Load(stream, out port, bRequareByteOrder)) {	//pati::_ServerInfo::port
				return false;
			}
			if(!StreamHelper.Load(stream, out ServerId, bRequareByteOrder)) {	//pati::_ServerInfo::ServerId
				return false;
			}
			if(!StreamHelper.Load(stream, out MajorVer, bRequareByteOrder)) {	//pati::_ServerInfo::MajorVer
				return false;
			}
			if(!StreamHelper.Load(stream, out MinorVer, bRequareByteOrder)) {	//pati::_ServerInfo::MinorVer
				return false;
			}
			byte optionCount = 0;
			if(!StreamHelper.Load(stream, out optionCount, bRequareByteOrder)) {
				return false;
			}
			for (UInt32 i = 0; i < optionCount; ++i) {
				UInt16 _key = 0;
				if(!StreamHelper.Load(stream, out _key, bRequareByteOrder)) {
				return false;
			}

				// Key types 0 to 3 skip 1, 2, 4 or 8 bytes, type 4 reads an Int32 length and skips
				// that many bytes, and types 5 to 7 skip nothing beyond the key.
				UInt16 _valueType = (UInt16)(_key & 7);
				if( 0 == _valueType ) {
					StreamHelper.Skip(stream, 1);
				} else if( 1 == _valueType) {
					StreamHelper.Skip(stream, 2);
				} else if( 2 == _valueType) {
					StreamHelper.Skip(stream, 4);
				} else if( 3 == _valueType) {
					StreamHelper.Skip(stream, 8);
				} else if( 4 == _valueType) {
					int s = 0;
					if(!StreamHelper.Load(stream, out s, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, s);
				}
			}
			return true;
		}

		/// <summary>
		/// Performs the same reads as Load but stops before the option-count byte, so that byte, if
		/// present, is left in the stream.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) 
		{
			if(!StreamHelper.Load(stream, out ip, bRequareByteOrder)) {	//pati::_ServerInfo::ip
				return false;
			}
			if(!StreamHelper.Load(stream, out port, bRequareByteOrder)) {	//pati::_ServerInfo::port
				return false;
			}
			if(!StreamHelper.Load(stream, out ServerId, bRequareByteOrder)) {	//pati::_ServerInfo::ServerId
				return false;
			}
			if(!StreamHelper.Load(stream, out MajorVer, bRequareByteOrder)) {	//pati::_ServerInfo::MajorVer
				return false;
			}
			if(!StreamHelper.Load(stream, out MinorVer, bRequareByteOrder)) {	//pati::_ServerInfo::MinorVer
				return false;
			}
			return true;
		}

		public override string ToString() {
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds the five fields to the caller's collection under their own names, with ip as a
		/// string and the rest as numbers.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root) 
		{
			Json_root.Add(new JsonStringValue("ip", ip));
			Json_root.Add(new JsonNumericValue("port", port));
			Json_root.Add(new JsonNumericValue("ServerId", ServerId));
			Json_root.Add(new JsonNumericValue("MajorVer", MajorVer));
			Json_root.Add(new JsonNumericValue("MinorVer", MinorVer));
			return true;
		}


	};

}
