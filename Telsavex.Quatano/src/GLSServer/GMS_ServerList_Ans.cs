/*
 * Answers a server-list query with a sequence key, an error code and a list of ServerStatus
 * entries, as a binary IDarMsg plus a JSON rendering used by ToString. The wire order is seqKey,
 * nLastError, an int count, the elements, and a one-byte optional-field count. The WithoutOptional
 * pair omits that final byte. Load only appends to sv_list, so callers that reuse an instance
 * should Clear it first.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Quatano.GLSServer
{

	public class GMS_ServerList_Ans : IDarMsg
	{
		public uint GetMessageId() { return msgid_; }

		public string GetMessageName() { return msgname_; }

		public uint seqKey;
		public int nLastError;
		public List<ServerStatus> sv_list = new List<ServerStatus>();

		public static uint msgid_ = 2632692000;
		public static string msgname_ = "GLSServer::GMS_ServerList_Ans";
		
		public GMS_ServerList_Ans()
		{
			Init();
		}

		/// <summary>
		/// This resets scalars only; sv_list keeps its entries until Clear is called.
		/// </summary>
		public void Init()
		{
				seqKey = 0;
				nLastError = 0;
			}

		public void Clear()
		{
				seqKey = 0;
				nLastError = 0;
				sv_list.Clear();
			}

		public IDarMsg NewInstance()
		{
			return new GMS_ServerList_Ans();
		}		

		public int GetLength()
		{
			int nLength = 0;

			nLength += 4; // uint  seqKey
			nLength += 4; // int   nLastError

			// This adds the count prefix plus each ServerStatus's own size. For example, two
			// entries of 20 bytes each give 4 + 4 + 4 + 40 + 1 = 53.
			nLength += 4;
			for (int i = 0; i < sv_list.Count; ++i)
			{
				nLength += sv_list[i].GetLength(); // List<E>
			}

			nLength += 1;

			return nLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, nLastError);
			// List Count
			int len_sv_list = sv_list.Count;
			StreamHelper.Save(stream, len_sv_list);
			for (int i = 0; i < len_sv_list; ++i)
			{
				if (!(sv_list[i].Save(stream))) { return false; }
			}

			// No optional fields are sent, but the byte is still required because Load always
			// reads it.
			byte cOptional = 0;
			StreamHelper.Save(stream, cOptional);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, nLastError);
			// List Count
			int len_sv_list = sv_list.Count;
			StreamHelper.Save(stream, len_sv_list);
			for (int i = 0; i < len_sv_list; ++i)
			{
				if (!(sv_list[i].Save(stream))) { return false; }
			}
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			bool bret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nLastError, bRequareByteOrder);
			if (bret == false) { return false; }

			
			// List
			int count_sv_list = 0;
			bret = StreamHelper.Load(stream, out count_sv_list, bRequareByteOrder);
			if (bret == false) { return false; }

			// A zero or negative count skips the loop. A failing element returns false, keeps the
			// earlier entries in sv_list and leaves the stream partly consumed.
			for(int i = 0; i < count_sv_list; i++)
			{
				ServerStatus obj_sv_list = new ServerStatus();
				bret = obj_sv_list.Load(stream, bRequareByteOrder);
				if (bret == false) { return false; }
				sv_list.Add(obj_sv_list);
			}

			byte cOptionCount = 0;
			bret = StreamHelper.Load(stream, out cOptionCount, bRequareByteOrder);
			if (true == !bret) { return false; }

			// Optional fields from the sender are stepped over rather than stored.
			for(uint i = 0; i < cOptionCount; ++i)
			{
				// tag 디코딩
				ushort tag = 0;
				bret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (true == !bret) { return false; }

				// The tag's low three bits select the width to skip: 1, 2, 4 or 8 bytes, or an
				// int-prefixed length for strings.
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
						int len = 0;
						bret = StreamHelper.Load(stream, out len, bRequareByteOrder);
						if (bret == false) { return false; }

						StreamHelper.Skip(stream, len);
					}

			}

			return true;
		}

		/// <summary>
		/// This pairs with SaveWithoutOptional. Using it on a stream written by Save leaves the
		/// option count byte unread.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			bool bret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nLastError, bRequareByteOrder);
			if (bret == false) { return false; }

			
			// List
			int count_sv_list = 0;
			bret = StreamHelper.Load(stream, out count_sv_list, bRequareByteOrder);
			if (bret == false) { return false; }

			for(int i = 0; i < count_sv_list; i++)
			{
				ServerStatus obj_sv_list = new ServerStatus();
				bret = obj_sv_list.Load(stream, bRequareByteOrder);
				if (bret == false) { return false; }
				sv_list.Add(obj_sv_list);
			}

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
				Json_root.Add(new JsonNumericValue("nLastError", nLastError));
			}
			{
				// Elements are written as unnamed objects inside the "sv_list" array. The array is
				// added to the root only if every element succeeds.
				JsonArrayCollection Json_sv_list = new JsonArrayCollection("sv_list");
				for (int i = 0; i < sv_list.Count; ++i)
				{
					JsonObjectCollection Json_sv_list_element = new JsonObjectCollection();
					if (true != sv_list[i].SaveJSON(Json_sv_list_element)) { return false; }
					Json_sv_list.Add(Json_sv_list_element);
				}
				Json_root.Add(Json_sv_list);

			}

			return true;
		}


	}




}
