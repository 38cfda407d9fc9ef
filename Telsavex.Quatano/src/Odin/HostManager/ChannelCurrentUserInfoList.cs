/*
 * Wraps a list of ChannelCurrentUserInfo records as one message, with the same binary and JSON
 * conventions. Save writes the element count as an int, then each element through its own Save,
 * then a zero optional-count byte. Load reads the count, builds and loads that many elements, and
 * skips any trailing optional elements. Each element always carries its own optional-count byte,
 * even in the WithoutOptional variants, because those still call the element's full Save and Load.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager
{
    public class ChannelCurrentUserInfoList : IDarMsg
    {
		public static uint msgid_ = 3130709746;
		public static string msgname_ = "Odin::HostManager::ChannelCurrentUserInfoList";
		public uint GetMessageId(){ return msgid_; }
		public string GetMessageName(){ return msgname_; }

		

		
		/// <summary>
		/// Starts empty and is filled only by appending in Load or by callers. Init leaves it as
		/// is.
		/// </summary>
		public List<ChannelCurrentUserInfo> userInfoList = new List<ChannelCurrentUserInfo>();

		

		public ChannelCurrentUserInfoList()
		{
		   Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
			userInfoList.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new ChannelCurrentUserInfoList();
		}

		/// <summary>
		/// Counts 4 bytes for the count, plus every element's GetLength, plus 1 for the trailing
		/// byte. Two elements of 20 bytes each give 4+40+1 = 45.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += sizeof(int);

			{
				for(int i = 0; i < userInfoList.Count; i++) length += userInfoList[i].GetLength();
			}
			length += 1;
			return length;
		}

		public bool Save(BinaryWriter stream)
		{
			int userInfoList_size = userInfoList.Count;
			StreamHelper.Save(stream, userInfoList_size);
			// Stops at the first element whose Save fails and returns false, leaving a partly
			// written stream.
			for(int i = 0; i < userInfoList_size; i++) if(!userInfoList[i].Save(stream)) return false;
			
			byte numOptionalElm = 0;
			
			StreamHelper.Save(stream, numOptionalElm);
			
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int userInfoList_size = userInfoList.Count;
			StreamHelper.Save(stream, userInfoList_size);
			for(int i = 0; i < userInfoList_size; i++) if(!userInfoList[i].Save(stream)) return false;
			return true;
		}
		/// <summary>
		/// Appends loaded elements to the current list without clearing it, so a reused instance
		/// needs Clear first or old and new entries mix.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int userInfoList_size;
			if (!StreamHelper.Load(stream, out userInfoList_size, bRequareByteOrder)) return false;
			// A zero or negative count reads no elements and goes straight to the optional-count
			// byte.
			for(int i = 0; i < userInfoList_size; i++)
			{
				ChannelCurrentUserInfo elm = new ChannelCurrentUserInfo();
				// An element that fails to load is never added, so the list holds only fully
				// loaded elements read before the failure.
				if (!elm.Load(stream, bRequareByteOrder)) return false;
				userInfoList.Add(elm);
			}
			
			byte numOptionalElm = 0;
			if (!StreamHelper.Load(stream, out numOptionalElm, bRequareByteOrder)) return false;
			
			// Optional elements are skipped by the kind in the low three bits of each ushort
			// header. Kinds 0 to 3 skip fixed sizes, and kind 4 skips a length it reads first.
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
		/// Leaves out only this list's trailing byte. Each element is still read with its full
		/// Load.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int userInfoList_size;
			if (!StreamHelper.Load(stream, out userInfoList_size, bRequareByteOrder)) return false;
			for(int i = 0; i < userInfoList_size; i++)
			{
				ChannelCurrentUserInfo elm = new ChannelCurrentUserInfo();
				if (!elm.Load(stream, bRequareByteOrder)) return false;
				userInfoList.Add(elm);
			}
			return true;
		}
		public override String ToString() {
			JsonObjectCollection jsonRoot = new JsonObjectCollection();
			if(SaveJSON(jsonRoot) == false)
				return "{}";
			
			return jsonRoot.ToString();
		}
		/// <summary>
		/// Builds a JSON array named userInfoList with one object per element, in list order. If
		/// any element fails, the array is not added and false is returned.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonArrayCollection jsonUserInfoList = new JsonArrayCollection("userInfoList");
			for(int i=0; i < userInfoList.Count; i++)
			{
				JsonObjectCollection jsonuserInfoList = new JsonObjectCollection();
				if(userInfoList[i].SaveJSON(jsonuserInfoList) == false)
					return false;
				jsonUserInfoList.Add(jsonuserInfoList);
				
			}
			Json_root.Add(jsonUserInfoList);
			return true;
		}

		
	}
}
