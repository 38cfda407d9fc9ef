/*
 * Describes one channel by game id, sub-game id, channel code and name, plus a nested
 * ChannelSubInfo, and serializes it to a binary stream and to JSON. Save writes the four plain
 * fields, delegates to subInfo.Save, then writes a zero optional-count byte. Load reads in the
 * same order and skips any trailing optional elements. SaveWithoutOptional still calls subInfo's
 * full Save, so the nested part keeps its own framing in both variants. A failure inside subInfo
 * ends the outer Save or Load with false.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
    public class ChannelInfo : IDarMsg
    {
		public static uint msgid_ = 1452963319;
		public static string msgname_ = "Odin::HostManager::ChannelInfo";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }


		public string gameId;
		public string subGameId;
		public int channelCode;
		public string channelName;
		/// <summary>
		/// Created once by the field initializer and filled in place by Load. Init does not touch
		/// it, and only Clear resets it, through its own Clear.
		/// </summary>
		public ChannelSubInfo subInfo = new ChannelSubInfo();


		public ChannelInfo()
		{
		   Init();
		}

		public void Init()
		{
			gameId = "";
			subGameId = "";
			channelCode = 0;
			channelName = "";
		}

		public void Clear()
		{
			gameId = "";
			subGameId = "";
			channelCode = 0;
			channelName = "";
			subInfo.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new ChannelInfo();
		}

		/// <summary>
		/// Each of the three strings counts a four-byte length slot plus its encoded bytes.
		/// channelCode counts four bytes, subInfo counts its own GetLength, and one trailing byte
		/// is added. Ids of 2 and 0 bytes, a 5-byte name and a 12-byte subInfo give
		/// 4+2+4+0+4+4+5+12+1 = 36.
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
			length += StreamHelper.defaultEncoder_.GetByteCount(channelName);
			// Uses subInfo's full length, including its own trailing byte, because subInfo is
			// always written with its full Save.
			length += subInfo.GetLength();
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, channelName);
			// If subInfo fails, the plain fields already written stay in the stream and no
			// optional-count byte follows.
			if(!subInfo.Save(stream)) return false;
			byte numOptionalElm = 0;
			
			StreamHelper.Save(stream, numOptionalElm);
			
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, subGameId);
			StreamHelper.Save(stream, channelCode);
			StreamHelper.Save(stream, channelName);
			if(!subInfo.Save(stream)) return false;
			return true;
		}
		/// <summary>
		/// Fields are read in write order, and the first failed read returns false. Fields not yet
		/// reached keep their earlier values.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder)) return false;
			// Loads into the existing subInfo instance, overwriting its contents in place.
			if(!subInfo.Load(stream, bRequareByteOrder)) return false;
			byte numOptionalElm = 0;
			if (!StreamHelper.Load(stream, out numOptionalElm, bRequareByteOrder)) return false;
			
			// Optional elements are skipped by the kind in the low three bits of each ushort
			// header. Kinds 0 to 3 skip 1, 2, 4 or 8 bytes, and kind 4 skips an int-prefixed
			// length.
			for(uint i=0; i<numOptionalElm; i++)
			{
				ushort optionalElmTypeSize;
				if (!StreamHelper.Load(stream, out optionalElmTypeSize, bRequareByteOrder)) return false;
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
					int optionalElmLength;
					if (!StreamHelper.Load(stream, out optionalElmLength, bRequareByteOrder)) return false;
					StreamHelper.Skip(stream, optionalElmLength);
				}
			}
			return true;
			
		}
		/// <summary>
		/// Leaves out only the outer trailing byte. subInfo is still read with its full Load.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out subGameId, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelCode, bRequareByteOrder)) return false;
			if (!StreamHelper.Load(stream, out channelName, bRequareByteOrder)) return false;
			if(!subInfo.Load(stream, bRequareByteOrder)) return false;
			return true;
		}
		public override String ToString() {
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			
			return jsonRoot.ToString();
		}
		/// <summary>
		/// Adds the plain fields first, then subInfo as a nested JSON object named subInfo. If
		/// subInfo fails, the fields already added stay in Json_root, and ToString then returns
		/// "{}".
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonStringValue("gameId", gameId));
			Json_root.Add(new JsonStringValue("subGameId", subGameId));
			Json_root.Add(new JsonNumericValue("channelCode", channelCode));
			Json_root.Add(new JsonStringValue("channelName", channelName));
			JsonObjectCollection jsonSubInfo = new JsonObjectCollection("subInfo");
			if(subInfo.SaveJSON(jsonSubInfo) == false)
				return false;
			Json_root.Add(jsonSubInfo);
			return true;
		}

		
	}
}
