using System;
using System.IO;

using System.Net.Json;

namespace Telsavex.Quatano.ESS.Auth
{
	/// <summary>
	/// Message holding only seqKey. Save writes the four-byte seqKey and then an optional-count
	/// byte that is always zero.
	/// </summary>
	public class _Header: Telsavex.Quatano.IDarMsg
	{
		public _Header() 
		{
			// A new instance starts with seqKey at 0, the same state Clear leaves.
			this.Init();
		}
		
		public static uint msgid_= 3397436669u;
		public static string msgname_= "ESS::Auth::_Header";
		public uint seqKey;
		
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public void Init()
		{
			this.seqKey= 0;
		}
		
		public void Clear()
		{
			this.seqKey= 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new _Header();
		}
		
		public int GetLength()
		{
			// Four bytes for seqKey plus one for the optional count, so 5 in all. Save must write
			// exactly this many bytes.
			int len= 0;
			len+= 4;
			len+= 1;
			return len;
		}
		
		public Boolean Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			// No optional fields are defined here, so the count is always 0. Load still accepts
			// and skips optional fields that other senders append.
			byte nOptionArraySize=  0;
			StreamHelper.Save(stream, nOptionArraySize);
			return true;
		}
		
		/// <summary>
		/// Leaves out the count byte, so the reader must use LoadWithoutOptional to stay aligned.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			return true;
		}
		
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			Boolean bRet= StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder);
			if(bRet== false)
				return false;
			byte nOptionArraySize= 0;
			bRet= StreamHelper.Load(stream, out nOptionArraySize, bRequareByteOrder);
			if(bRet== false)
				return false;
			// Every optional field is skipped, since this message knows none of them. A count of 0
			// reads nothing more.
			for(uint i= 0; i< nOptionArraySize; i++)
			{
				ushort nOption= 0;
				bRet= StreamHelper.Load(stream, out nOption, bRequareByteOrder);
				if(bRet== false)
					return false;
				// The low three bits give the kind. Kinds 0 to 3 have fixed widths of 1, 2, 4 and
				// 8 bytes.
				ushort nType= (ushort)(nOption& 0x7);
				if(0== nType)
				{
					StreamHelper.Skip(stream, (int)1);
				}
				else if(1== nType)
				{
					StreamHelper.Skip(stream, (int)2);
				}
				else if(2== nType)
				{
					StreamHelper.Skip(stream, (int)4);
				}
				else if(3== nType)
				{
					StreamHelper.Skip(stream, (int)8);
				}
				else if(4== nType)
				{
					// Kind 4 carries a four-byte length, read as a signed int, followed by that
					// many bytes.
					int nSkip= 0;
					bRet= StreamHelper.Load(stream, out nSkip, bRequareByteOrder);
					if(bRet== false)
						return false;
					StreamHelper.Skip(stream, (int)nSkip);
				}
			}
			return true;
		}
		
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			Boolean bRet= StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder);
			if(bRet== false)
				return false;
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection JsonRoot= new JsonObjectCollection();
			if(SaveJSON(JsonRoot)== false)
				return "{}";
			return JsonRoot.ToString();
		}
		
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			return true;
		}
	}/*class ESS::Auth::_Header*/
	/// <summary>
	/// Reply header with seqKey and errorCode, in that order, then an optional-count byte that is
	/// always zero.
	/// </summary>
	public class _ResponseHeader: Telsavex.Quatano.IDarMsg
	{
		public _ResponseHeader() 
		{
			this.Init();
		}
		
		public static uint msgid_= 1090116946u;
		public static string msgname_= "ESS::Auth::_ResponseHeader";
		public uint seqKey;
		public uint errorCode;
		
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public void Init()
		{
			this.seqKey= 0;
			this.errorCode= 0;
		}
		
		public void Clear()
		{
			this.seqKey= 0;
			this.errorCode= 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new _ResponseHeader();
		}
		
		public int GetLength()
		{
			// Two four-byte fields plus the count byte make 9.
			int len= 0;
			len+= 4;
			len+= 4;
			len+= 1;
			return len;
		}
		
		public Boolean Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			StreamHelper.Save(stream, this.errorCode);
			byte nOptionArraySize=  0;
			StreamHelper.Save(stream, nOptionArraySize);
			return true;
		}
		
		public Boolean SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, this.seqKey);
			StreamHelper.Save(stream, this.errorCode);
			return true;
		}
		
		public Boolean Load(BinaryReader stream, Boolean bRequareByteOrder)
		{
			Boolean bRet= StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder);
			if(bRet== false)
				return false;
			bRet= StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder);
			if(bRet== false)
				return false;
			byte nOptionArraySize= 0;
			bRet= StreamHelper.Load(stream, out nOptionArraySize, bRequareByteOrder);
			if(bRet== false)
				return false;
			// Skips the same way as _Header: fixed widths for kinds 0 to 3, and a length-prefixed
			// block for kind 4.
			for(uint i= 0; i< nOptionArraySize; i++)
			{
				ushort nOption= 0;
				bRet= StreamHelper.Load(stream, out nOption, bRequareByteOrder);
				if(bRet== false)
					return false;
				ushort nType= (ushort)(nOption& 0x7);
				if(0== nType)
				{
					StreamHelper.Skip(stream, (int)1);
				}
				else if(1== nType)
				{
					StreamHelper.Skip(stream, (int)2);
				}
				else if(2== nType)
				{
					StreamHelper.Skip(stream, (int)4);
				}
				else if(3== nType)
				{
					StreamHelper.Skip(stream, (int)8);
				}
				else if(4== nType)
				{
					int nSkip= 0;
					bRet= StreamHelper.Load(stream, out nSkip, bRequareByteOrder);
					if(bRet== false)
						return false;
					StreamHelper.Skip(stream, (int)nSkip);
				}
			}
			return true;
		}
		
		public Boolean LoadWithoutOptional(BinaryReader stream, Boolean bRequareByteOrder)
		{
			Boolean bRet= StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder);
			if(bRet== false)
				return false;
			bRet= StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder);
			if(bRet== false)
				return false;
			return true;
		}
		
		public override string ToString()
		{
			JsonObjectCollection JsonRoot= new JsonObjectCollection();
			if(SaveJSON(JsonRoot)== false)
				return "{}";
			return JsonRoot.ToString();
		}
		
		public Boolean SaveJSON(JsonObjectCollection Json_root)
		{
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));
			return true;
		}
	}/*class ESS::Auth::_ResponseHeader*/
}/*namespase ESS::Auth*/
