/*
 * Carries a sequence key and one ServerStatus as a binary IDarMsg, with a JSON rendering used by
 * ToString. Save and Load use the same order: seqKey, then the nested status, then a one-byte
 * count of optional fields. The WithoutOptional pair leaves out that last byte, so writer and
 * reader must use matching pairs. GetLength mirrors the Save layout and has to change whenever it
 * does.
 */
using System;
using System.IO;
using System.Net.Json;
namespace Telsavex.Quatano.GLSServer
{
	public class GMS_Register_Server_Req : IDarMsg
	{
		public uint GetMessageId() { return msgid_; }

		public string GetMessageName() { return msgname_; }

		public uint seqKey;
		public ServerStatus sv_status = new ServerStatus();

		/// <summary>
		/// These are static identifiers returned by GetMessageId and GetMessageName, and every
		/// instance shares them.
		/// </summary>
		public static uint msgid_ = 1047197319;
		public static string msgname_ = "GLSServer::GMS_Register_Server_Req";
		
		public GMS_Register_Server_Req()
		{
			Init();
		}

		public void Init()
		{
				seqKey = 0;
			}

		/// <summary>
		/// Unlike Init, this also resets the nested status, so a reused instance starts from an
		/// empty ServerStatus.
		/// </summary>
		public void Clear()
		{
				seqKey = 0;
				sv_status.Clear();
			}

		public IDarMsg NewInstance()
		{
			return new GMS_Register_Server_Req();
		}		

		public int GetLength()
		{
			int nLength = 0;

			nLength += 4; // uint  seqKey
			nLength += sv_status.GetLength(); // ServerStatus

			// This is the optional-field count byte that Save appends, so the total is 5 bytes
			// plus sv_status.GetLength(). SaveWithoutOptional writes one byte fewer.
			nLength += 1;

			return nLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!sv_status.Save(stream)) { return false; }

			// Zero optional fields are always written, so the receiving Load reads a count of 0
			// and its tag loop never runs.
			byte cOptional = 0;
			StreamHelper.Save(stream, cOptional);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			if (!sv_status.Save(stream)) { return false; }
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			bool bret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = sv_status.Load(stream, bRequareByteOrder);
			if (bret == false) { return false; }

			byte cOptionCount = 0;
			bret = StreamHelper.Load(stream, out cOptionCount, bRequareByteOrder);
			if (true == !bret) { return false; }

			// Optional fields are not stored anywhere. Each one is read only to step past it, and
			// its tag's type decides how many bytes to skip.
			for(uint i = 0; i < cOptionCount; ++i)
			{
				// tag 디코딩
				ushort tag = 0;
				bret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (true == !bret) { return false; }

				// Masking keeps the low three bits of the tag as the field type; for example, a
				// tag of 0x2B keeps 0x3.
				ushort stype = (ushort)((ushort)tag & 0x7);

					if (StreamHelper.eIDarMsgFieldType.eType_bool == stype)
					{
						StreamHelper.Skip(stream, 1);
					}
					else if (StreamHelper.eIDarMsgFieldType.eType_byte == stype)
					{
						StreamHelper.Skip(stream, 2);
					}
					else if (StreamHelper.eIDarMsgFieldType.eType_uint == stype)
					{
						StreamHelper.Skip(stream, 4);
					}
					else if (StreamHelper.eIDarMsgFieldType.eType_ulong == stype)
					{
						StreamHelper.Skip(stream, 8);
					}
					else if (StreamHelper.eIDarMsgFieldType.eType_string == stype)
					{
						// String fields carry an int length prefix, read with the same byte-order
						// flag, and then that many bytes are skipped.
						int len = 0;
						bret = StreamHelper.Load(stream, out len, bRequareByteOrder);
						if (bret == false) { return false; }

						StreamHelper.Skip(stream, len);
					}

			}

			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			bool bret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = sv_status.Load(stream, bRequareByteOrder);
			if (bret == false) { return false; }

			return true;
		}

		public override string ToString()
		{
			var serialized = new JsonObjectCollection();
			if (true != SaveJSON(serialized))
			{
				return "{}";
			}
			return serialized.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			{
				Json_root.Add(new JsonNumericValue("seqKey", seqKey));
			}
			{
				JsonObjectCollection Json_sv_status = new JsonObjectCollection("sv_status");
				if (true != sv_status.SaveJSON(Json_sv_status)) { return false; }
				Json_root.Add(Json_sv_status);
			}

			return true;
		}


	}




}
