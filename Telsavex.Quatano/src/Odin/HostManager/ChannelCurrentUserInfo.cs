/*
 * Holds one channel's current user count, keyed by game id, sub-game id and channel code, and
 * converts it to and from a binary stream and to JSON. Save writes the four fields in declaration
 * order, then a one-byte optional-element count that is always zero here. Load reads the fields in
 * the same order, then skips any optional elements that follow. The WithoutOptional pair leaves
 * out that trailing byte on both sides, so a stream must be read with the variant that wrote it.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
    public class ChannelCurrentUserInfo : IDarMsg
    {
		public static uint msgid_ = 3999614592;
		public static string msgname_ = "Odin::HostManager::ChannelCurrentUserInfo";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public string gameId;
		public string subGameId;
		public int channelCode;
		public int currentUserCnt;



		public ChannelCurrentUserInfo()
		{
		   Init();
		}

		/// <summary>
		/// Sets both strings to empty rather than null, so the GetByteCount calls in GetLength
		/// never receive null on a fresh instance.
		/// </summary>
		public void Init()
		{
			gameId = "";
			subGameId = "";
			channelCode = 0;
			currentUserCnt = 0;
		}

		public void Clear()
		{
			gameId = "";
			subGameId = "";
			channelCode = 0;
			currentUserCnt = 0;
		}

		public IDarMsg NewInstance()
		{
			return new ChannelCurrentUserInfo();
		}

		/// <summary>
		/// Adds up the bytes Save writes. Each string counts a four-byte length slot plus its
		/// encoded bytes, and each int counts four bytes. For example, a gameId of 3 encoded bytes
		/// and an empty subGameId give 4+3+4+0+4+4+1 = 20.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += sizeof(int);
			length += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			length += sizeof(int);
			length += StreamHelper.defaultEncoder_.GetByteCount(subGameId);
			length += sizeof(int);
			length += sizeof(int);
			// Counts the optional-count byte that Save appends, so this value is one byte more
			// than SaveWithoutOptional writes.
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, currentUserCnt);
			
			byte numOptionalElm = 0;
			
			StreamHelper.Save(stream, numOptionalElm);
			
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, currentUserCnt);
			return true;
		}
		/// <summary>
		/// Fields are read in write order, and the first failed read returns false. Any fields not
		/// yet reached keep their earlier values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out currentUserCnt, bRequareByteOrder)) return false;
			
			byte numOptionalElm = 0;
			if (!StreamHelper.Load(stream, out numOptionalElm, bRequareByteOrder)) return false;
			
			// Each optional element begins with a ushort header. Its low three bits alone decide
			// how many bytes follow, and the element is discarded.
			for(uint i=0; i<numOptionalElm; i++)
			{
				ushort optionalElmTypeSize;
				if (!StreamHelper.Load(stream, out optionalElmTypeSize, bRequareByteOrder)) return false;
				// Masking with 0x7 keeps the kind in 0 to 7. For example, a header of 0x0012 gives
				// kind 2, which skips four bytes.
				ushort optionalElmType = (ushort)(optionalElmTypeSize&0x7);
				if(optionalElmType == 0)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(optionalElmType == 1)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(optionalElmType == 2)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(optionalElmType == 3)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(optionalElmType == 4)
				{
					// Kind 4 carries its own int length, read with the same byte-order flag, and
					// then that many bytes are skipped.
					int optionalElmLength;
					if (!StreamHelper.Load(stream, out optionalElmLength, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, optionalElmLength);
				}
			}
			return true;
			
		}
		/// <summary>
		/// Expects no optional-count byte after the fields, which matches SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out currentUserCnt, bRequareByteOrder)) return false;
			return true;
		}
		public override String ToString() {
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			
			return jsonRoot.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonNumericValue("channelCode", channelCode));
			Json_root.Add(new JsonNumericValue("currentUserCnt", currentUserCnt));
			return true;
		}

		
	}
}
