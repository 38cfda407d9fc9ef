/*
 * Requests a server list using selection parameters, a list of QueryOption filters and a four-part
 * version number, sent as a binary IDarMsg with a JSON dump via ToString. Save, Load, GetLength
 * and SaveJSON all walk the fields in one fixed order: five 32-bit values, the MinorKindQuery
 * count and its elements, four version values, and finally the optional-field count byte. The
 * WithoutOptional methods drop that final byte. Reordering a field in one method without the
 * others shifts every later field to the wrong offset. Load appends to MinorKindQuery, so an
 * instance must be cleared before reuse.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
namespace Telsavex.Quatano.GLSServer
{

	public class GMS_ServerListEx_Req : IDarMsg
	{
		public uint GetMessageId() { return msgid_; }

		public string GetMessageName() { return msgname_; }

		public uint seqKey;
		public int nRequestServerCmdType;
		public int nSelectParam;
		public int nMaxServer;
		public int nKind;
		/// <summary>
		/// Load fills this list in wire order. Init leaves it untouched, while Clear empties it.
		/// </summary>
		public List<QueryOption> MinorKindQuery = new List<QueryOption>();
		public uint nMajorVer;
		public uint nMinorVer;
		public uint nBuildVer1;
		public uint nBuildVer2;

		public static uint msgid_ = 3708028139;
		public static string msgname_ = "GLSServer::GMS_ServerListEx_Req";
		
		public GMS_ServerListEx_Req()
		{
			Init();
		}

		/// <summary>
		/// This sets every scalar to zero, including the four version parts, but does not touch the
		/// list.
		/// </summary>
		public void Init()
		{
				seqKey = 0;
				nRequestServerCmdType = 0;
				nSelectParam = 0;
				nMaxServer = 0;
				nKind = 0;
				nMajorVer = 0;
				nMinorVer = 0;
				nBuildVer1 = 0;
				nBuildVer2 = 0;
			}

		public void Clear()
		{
				seqKey = 0;
				nRequestServerCmdType = 0;
				nSelectParam = 0;
				nMaxServer = 0;
				nKind = 0;
				MinorKindQuery.Clear();
				nMajorVer = 0;
				nMinorVer = 0;
				nBuildVer1 = 0;
				nBuildVer2 = 0;
			}

		public IDarMsg NewInstance()
		{
			return new GMS_ServerListEx_Req();
		}		

		public int GetLength()
		{
			int nLength = 0;

			nLength += 4; // uint  seqKey
			nLength += 4; // int   nRequestServerCmdType
			nLength += 4; // int   nSelectParam
			nLength += 4; // int   nMaxServer
			nLength += 4; // int   nKind

			// The list costs four bytes for its count plus each QueryOption's own length. With no
			// entries the whole message is 4*5 + 4 + 4*4 + 1 = 41 bytes.
			nLength += 4;
			for (int i = 0; i < MinorKindQuery.Count; ++i)
			{
				nLength += MinorKindQuery[i].GetLength(); // List<E>
			}

			nLength += 4; // uint  nMajorVer
			nLength += 4; // uint  nMinorVer
			nLength += 4; // uint  nBuildVer1
			nLength += 4; // uint  nBuildVer2

			// The trailing byte is the optional-field count, so SaveWithoutOptional output is one
			// byte shorter than this total.
			nLength += 1;

			return nLength;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, nRequestServerCmdType);
			StreamHelper.Save(stream, nSelectParam);
			StreamHelper.Save(stream, nMaxServer);
			StreamHelper.Save(stream, nKind);
			// List Count
			int len_MinorKindQuery = MinorKindQuery.Count;
			StreamHelper.Save(stream, len_MinorKindQuery);
			for (int i = 0; i < len_MinorKindQuery; ++i)
			{
				if (!(MinorKindQuery[i].Save(stream))) { return false; }
			}
			StreamHelper.Save(stream, nMajorVer);
			StreamHelper.Save(stream, nMinorVer);
			StreamHelper.Save(stream, nBuildVer1);
			StreamHelper.Save(stream, nBuildVer2);

			// Zero optional fields are written, so the receiver's tag loop runs no times.
			byte cOptional = 0;
			StreamHelper.Save(stream, cOptional);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, nRequestServerCmdType);
			StreamHelper.Save(stream, nSelectParam);
			StreamHelper.Save(stream, nMaxServer);
			StreamHelper.Save(stream, nKind);
			// List Count
			int len_MinorKindQuery = MinorKindQuery.Count;
			StreamHelper.Save(stream, len_MinorKindQuery);
			for (int i = 0; i < len_MinorKindQuery; ++i)
			{
				if (!(MinorKindQuery[i].Save(stream))) { return false; }
			}
			StreamHelper.Save(stream, nMajorVer);
			StreamHelper.Save(stream, nMinorVer);
			StreamHelper.Save(stream, nBuildVer1);
			StreamHelper.Save(stream, nBuildVer2);
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{

			bool bret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nRequestServerCmdType, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nSelectParam, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nMaxServer, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nKind, bRequareByteOrder);
			if (bret == false) { return false; }

			
			// List
			int count_MinorKindQuery = 0;
			// The element count is read from the stream. Each element is a new QueryOption filled
			// by its own Load with the same byte-order flag.
			bret = StreamHelper.Load(stream, out count_MinorKindQuery, bRequareByteOrder);
			if (bret == false) { return false; }

			for(int i = 0; i < count_MinorKindQuery; i++)
			{
				QueryOption obj_MinorKindQuery = new QueryOption();
				bret = obj_MinorKindQuery.Load(stream, bRequareByteOrder);
				if (bret == false) { return false; }
				MinorKindQuery.Add(obj_MinorKindQuery);
			}
			// The version fields are read only after the whole list, matching Save. If the list
			// fails to read, false is returned before these fields change, so they keep their
			// earlier values.
			bret = StreamHelper.Load(stream, out nMajorVer, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nMinorVer, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nBuildVer1, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nBuildVer2, bRequareByteOrder);
			if (bret == false) { return false; }

			byte cOptionCount = 0;
			bret = StreamHelper.Load(stream, out cOptionCount, bRequareByteOrder);
			if (true == !bret) { return false; }

			// The counter is compared with a byte-sized count, so at most 255 optional fields can
			// be stepped over. Each one is read only so that it can be skipped.
			for(uint i = 0; i < cOptionCount; ++i)
			{
				// tag 디코딩
				ushort tag = 0;
				bret = StreamHelper.Load(stream, out tag, bRequareByteOrder);
				if (true == !bret) { return false; }

				// Masking keeps the low three bits as the type; for example, tag 0x1C gives 0x4.
				// The number of bytes skipped depends on that value.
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
						// String fields carry an int length that says how many following bytes to
						// skip.
						int len = 0;
						bret = StreamHelper.Load(stream, out len, bRequareByteOrder);
						if (bret == false) { return false; }

						StreamHelper.Skip(stream, len);
					}

			}

			return true;
		}

		/// <summary>
		/// This reads streams written by SaveWithoutOptional. It uses the same field order as Load
		/// but ends after nBuildVer2 without reading an option count.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{

			bool bret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nRequestServerCmdType, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nSelectParam, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nMaxServer, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nKind, bRequareByteOrder);
			if (bret == false) { return false; }

			
			// List
			int count_MinorKindQuery = 0;
			bret = StreamHelper.Load(stream, out count_MinorKindQuery, bRequareByteOrder);
			if (bret == false) { return false; }

			for(int i = 0; i < count_MinorKindQuery; i++)
			{
				QueryOption obj_MinorKindQuery = new QueryOption();
				bret = obj_MinorKindQuery.Load(stream, bRequareByteOrder);
				if (bret == false) { return false; }
				MinorKindQuery.Add(obj_MinorKindQuery);
			}
			bret = StreamHelper.Load(stream, out nMajorVer, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nMinorVer, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nBuildVer1, bRequareByteOrder);
			if (bret == false) { return false; }

			bret = StreamHelper.Load(stream, out nBuildVer2, bRequareByteOrder);
			if (bret == false) { return false; }

			return true;
		}

		public override string ToString()
		{
			var serialized = new JsonObjectCollection();
			// The result is "{}" whenever a nested QueryOption fails to write its JSON.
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
				Json_root.Add(new JsonNumericValue("nRequestServerCmdType", nRequestServerCmdType));
			}
			{
				Json_root.Add(new JsonNumericValue("nSelectParam", nSelectParam));
			}
			{
				Json_root.Add(new JsonNumericValue("nMaxServer", nMaxServer));
			}
			{
				Json_root.Add(new JsonNumericValue("nKind", nKind));
			}
			{
				// Each QueryOption becomes an unnamed object in the "MinorKindQuery" array. If an
				// element fails, false is returned before the array and the version values are
				// added.
				JsonArrayCollection Json_MinorKindQuery = new JsonArrayCollection("MinorKindQuery");
				for (int i = 0; i < MinorKindQuery.Count; ++i)
				{
					JsonObjectCollection Json_MinorKindQuery_element = new JsonObjectCollection();
					if (true != MinorKindQuery[i].SaveJSON(Json_MinorKindQuery_element)) { return false; }
					Json_MinorKindQuery.Add(Json_MinorKindQuery_element);
				}
				Json_root.Add(Json_MinorKindQuery);

			}
			{
				Json_root.Add(new JsonNumericValue("nMajorVer", nMajorVer));
			}
			{
				Json_root.Add(new JsonNumericValue("nMinorVer", nMinorVer));
			}
			{
				Json_root.Add(new JsonNumericValue("nBuildVer1", nBuildVer1));
			}
			{
				Json_root.Add(new JsonNumericValue("nBuildVer2", nBuildVer2));
			}

			return true;
		}


	}




}
