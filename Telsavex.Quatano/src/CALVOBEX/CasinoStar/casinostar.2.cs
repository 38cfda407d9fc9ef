using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Wire layout: score as 8 bytes, rank as 4, context as a length-prefixed string, then a
	/// one-byte optional-field count. Load must read in the same order, and GetLength must match
	/// it.
	/// </summary>
	public class RankInfo:IDarMsg
	{
		public static uint msgid_			= 382028559u;
		public static string msgname_		= "CALVOBEX::CasinoStar::RankInfo";
		public long score;
		public int rank;
		public string context;
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public RankInfo()
		{
			this.Init();
		}
		public void Init()
		{
			this.score = 0;
			this.rank = 0;
			this.context = "";
		}
		public void Clear()
		{
			this.score = 0;
			this.rank = 0;
			this.context = "";
		}
		public IDarMsg NewInstance()
		{
			return new RankInfo();
		}
		/// <summary>
		/// The two 4-byte steps are the rank and the context's length prefix. For example, if
		/// context is "ab" and the encoder gives one byte per character, the length is 8 + 4 + 4 +
		/// 2 + 1 = 19.
		/// </summary>
		public int GetLength()
		{
			int nBytes = 0;
			nBytes += 8;
			nBytes += 4;
			nBytes += 4;
			nBytes += StreamHelper.defaultEncoder_.GetByteCount( this.context );
			// This byte is the optional-field count written by Save. SaveWithoutOptional leaves it
			// out, so its output is one byte shorter than this.
			nBytes += 1;
			return nBytes;
		}
		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save(stream, this.score);
			StreamHelper.Save(stream, this.rank);
			StreamHelper.Save(stream, this.context);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// This writes no optional-count byte, so it must be read back with LoadWithoutOptional,
		/// not Load.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, this.score);
			StreamHelper.Save(stream, this.rank);
			StreamHelper.Save(stream, this.context);
			return true;
		}
		/// <summary>
		/// When any read fails this returns false at once, and the fields read before the failure
		/// keep their new values.
		/// </summary>
		public bool Load( BinaryReader stream , bool bRequareByteOrder )
		{
			bool res = StreamHelper.Load(stream, out this.score, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.rank, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.context, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			byte optionalCount = 0;
			res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			// Save always writes a zero count, so these entries can only come from a newer peer.
			// Each entry is consumed in full, so the fixed fields of the next message stay
			// aligned.
			for(uint i=0; i<optionalCount; i++)
			{
				ushort optionalTag = 0;
				res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if(!res)
				{
					return false;
				}
				// The low three bits of the 16-bit word pick how much payload follows: wire type 0 skips
				// 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads a 32-bit length and skips
				// that many bytes. Wire types 5 to 7 read nothing further. This lets an older reader
				// step over fields added later without knowing them.
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if(0 == wireType)
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if(4 == wireType)
				{
					// For wire type 4 the payload length is its own int field, read with the same
					// byte-order rule as the rest of the message, and the skip happens only after
					// it loads.
					int optionalBytes = 0;
					res = StreamHelper.Load(stream, out optionalBytes, bRequareByteOrder);
					if(!res)
					{
						return false;
					}
					StreamHelper.Skip( stream, optionalBytes );
				}
			}
			return true;
		}
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
		{
			bool res = StreamHelper.Load(stream, out this.score, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.rank, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.context, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// If SaveJSON fails, the result is "{}" rather than a partly filled object.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == this.SaveJSON(Json_root) )
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			// The 64-bit score goes out as a JSON string, so JSON readers that parse numbers as
			// doubles keep every digit.
			Json_root.Add(new JsonStringValue("score", this.score.ToString()));
			Json_root.Add(new JsonNumericValue("rank", this.rank));
			Json_root.Add(new JsonStringValue("context", this.context));
			return true;
		}
	}
	/// <summary>
	/// Wire layout: a 32-bit element count, then each string length-prefixed, then the
	/// optional-field count byte.
	/// </summary>
	public class ReceiveRewardInfo:IDarMsg
	{
		public static uint msgid_			= 1094005120u;
		public static string msgname_		= "CALVOBEX::CasinoStar::ReceiveRewardInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public List<string> infoList = new List<string>();
		public ReceiveRewardInfo()
		{
			this.Init();
		}
		public void Init()
		{
			this.infoList.Clear();
		}
		public void Clear()
		{
			this.infoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new ReceiveRewardInfo();
		}
		/// <summary>
		/// Each string costs a 4-byte prefix plus its encoded bytes. For example, with one-byte
		/// characters, ["x", "yz"] gives 4 + (4 + 1) + (4 + 2) + 1 = 16.
		/// </summary>
		public int GetLength()
		{
			int nBytes = 0;
			nBytes += sizeof(int);
			for(int i=0; i<this.infoList.Count; i++)
			{
				nBytes += sizeof(int);
				nBytes += StreamHelper.defaultEncoder_.GetByteCount( this.infoList[i] );
			}
			nBytes += 1;
			return nBytes;
		}
		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save(stream, this.infoList.Count );
			for(int i=0; i<this.infoList.Count; i++)
			{
				StreamHelper.Save(stream, this.infoList[i]);
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, this.infoList.Count );
			for(int i=0; i<this.infoList.Count; i++)
			{
				StreamHelper.Save(stream, this.infoList[i]);
			}
			return true;
		}
		/// <summary>
		/// Entries are appended to infoList, so call Clear first when reusing an instance. A count
		/// of zero or less adds nothing.
		/// </summary>
		public bool Load( BinaryReader stream , bool bRequareByteOrder )
		{
			int arraycount = 0;
			bool nres = StreamHelper.Load(stream, out arraycount, bRequareByteOrder);
			if( false == nres )
			{
				return false;
			}
			for(int i=0; i<arraycount; ++i)
			{
				string V ="";
				nres = StreamHelper.Load(stream, out V, bRequareByteOrder);
				if( false == nres )
				{
					return false;
				}
				this.infoList.Add(V);
			}
			byte optionalCount = 0;
			bool res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			for(uint i=0; i<optionalCount; i++)
			{
				ushort optionalTag = 0;
				res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if(!res)
				{
					return false;
				}
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if(0 == wireType)
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if(4 == wireType)
				{
					int optionalBytes = 0;
					res = StreamHelper.Load(stream, out optionalBytes, bRequareByteOrder);
					if(!res)
					{
						return false;
					}
					StreamHelper.Skip( stream, optionalBytes );
				}
			}
			return true;
		}
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
		{
			int arraycount = 0;
			bool nres = StreamHelper.Load(stream, out arraycount, bRequareByteOrder);
			if( false == nres )
			{
				return false;
			}
			for(int i=0; i<arraycount; ++i)
			{
				string V ="";
				nres = StreamHelper.Load(stream, out V, bRequareByteOrder);
				if( false == nres )
				{
					return false;
				}
				this.infoList.Add(V);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == this.SaveJSON(Json_root) )
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			JsonArrayCollection Json_infoList = new JsonArrayCollection("infoList");
			for(int i=0; i<this.infoList.Count; i++)			
			{
				Json_infoList.Add(new JsonStringValue("infoList", this.infoList[i]));
			}
			Json_root.Add(Json_infoList);
			return true;
		}
	}
	/// <summary>
	/// Wire layout: a 32-bit count, then each ReverseTaggedUserInfo in its own full Save format,
	/// then this message's optional count.
	/// </summary>
	public class ReverseTaggedList:IDarMsg
	{
		public static uint msgid_			= 524571801u;
		public static string msgname_		= "CALVOBEX::CasinoStar::ReverseTaggedList";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public List<ReverseTaggedUserInfo> users = new List<ReverseTaggedUserInfo>();
		public ReverseTaggedList()
		{
			this.Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
			this.users.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new ReverseTaggedList();
		}
		/// <summary>
		/// Each element's GetLength already includes that element's own optional-count byte, so
		/// only one more byte is added here for the list.
		/// </summary>
		public int GetLength()
		{
			int nBytes = 0;
			nBytes += sizeof(int);
			for(int i=0; i<this.users.Count; i++)
			{
				nBytes+=this.users[i].GetLength();
			}
			nBytes += 1;
			return nBytes;
		}
		public bool Save( BinaryWriter stream )
		{
			int nsize = (int)this.users.Count;
			StreamHelper.Save(stream, nsize);
			for(int i=0; i<nsize; ++i)
			{
				bool nres = this.users[i].Save(stream);
				if( true != nres )
				{
					return false;
				}
			}
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// The elements are still written with Save, each carrying its own optional byte, so the
		/// reader must use a Load that expects that per-element byte.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			int nsize = (int)this.users.Count;
			StreamHelper.Save(stream, nsize);
			for(int i=0; i<nsize; ++i)
			{
				bool nres = this.users[i].Save(stream);
				if( true != nres )
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// New elements are appended to users, so call Clear first when reusing an instance. Init
		/// leaves the list as it is.
		/// </summary>
		public bool Load( BinaryReader stream , bool bRequareByteOrder )
		{
			int arraycount = 0;
			bool nres = StreamHelper.Load(stream, out arraycount, bRequareByteOrder);
			if( false == nres )
			{
				return false;
			}
			for(int i=0; i<arraycount; ++i)
			{
				ReverseTaggedUserInfo V = new ReverseTaggedUserInfo();
				// Each element is read with its full Load, so an element's optional fields are
				// skipped inside it before the next element starts.
				nres = V.Load(stream, bRequareByteOrder);
				if( false == nres )
				{
					return false;
				}
				this.users.Add(V);
			}
			byte optionalCount = 0;
			bool res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			for(uint i=0; i<optionalCount; i++)
			{
				ushort optionalTag = 0;
				res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if(!res)
				{
					return false;
				}
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if(0 == wireType)
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if(4 == wireType)
				{
					int optionalBytes = 0;
					res = StreamHelper.Load(stream, out optionalBytes, bRequareByteOrder);
					if(!res)
					{
						return false;
					}
					StreamHelper.Skip( stream, optionalBytes );
				}
			}
			return true;
		}
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
		{
			int arraycount = 0;
			bool nres = StreamHelper.Load(stream, out arraycount, bRequareByteOrder);
			if( false == nres )
			{
				return false;
			}
			for(int i=0; i<arraycount; ++i)
			{
				ReverseTaggedUserInfo V = new ReverseTaggedUserInfo();
				nres = V.Load(stream, bRequareByteOrder);
				if( false == nres )
				{
					return false;
				}
				this.users.Add(V);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == this.SaveJSON(Json_root) )
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		/// <summary>
		/// If any element's JSON fails, this returns false, and ToString then gives "{}" instead of
		/// a partial array.
		/// </summary>
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			JsonArrayCollection Json_users = new JsonArrayCollection("users");
			for(int i=0; i<this.users.Count; i++)			
			{
				JsonObjectCollection Json_users_i = new JsonObjectCollection();
				bool nres = this.users[i].SaveJSON(Json_users_i);
				if( false == nres )
				{
					return false;
				}
				Json_users.Add(Json_users_i);
			}
			Json_root.Add(Json_users);
			return true;
		}
	}
	/// <summary>
	/// Wire layout: the nested gameUser in its own Save format, newFlag as 4 bytes, then the
	/// optional-count byte.
	/// </summary>
	public class ReverseTaggedUserInfo:IDarMsg
	{
		public static uint msgid_			= 3721986699u;
		public static string msgname_		= "CALVOBEX::CasinoStar::ReverseTaggedUserInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public GameUser gameUser = new GameUser();
		public int newFlag;
		public ReverseTaggedUserInfo()
		{
			this.Init();
		}
		/// <summary>
		/// Init leaves gameUser untouched, because the field initializer has already created it.
		/// Clear resets it through gameUser.Clear.
		/// </summary>
		public void Init()
		{
			this.newFlag = 0;
		}
		public void Clear()
		{
			this.gameUser.Clear();
			this.newFlag = 0;
		}
		public IDarMsg NewInstance()
		{
			return new ReverseTaggedUserInfo();
		}
		/// <summary>
		/// The size of gameUser comes from its own GetLength, so a change to GameUser's layout
		/// changes this total with no edit here.
		/// </summary>
		public int GetLength()
		{
			int nBytes = 0;
			nBytes += this.gameUser.GetLength();
			nBytes += 4;
			nBytes += 1;
			return nBytes;
		}
		public bool Save( BinaryWriter stream )
		{
			bool ret = this.gameUser.Save(stream);
			if( true != ret )
			{
				return false;
			}
			StreamHelper.Save(stream, this.newFlag);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			bool ret = this.gameUser.Save(stream);
			if( true != ret )
			{
				return false;
			}
			StreamHelper.Save(stream, this.newFlag);
			return true;
		}
		public bool Load( BinaryReader stream , bool bRequareByteOrder )
		{
			// gameUser must load before newFlag, matching the order in which Save writes them.
			bool res = this.gameUser.Load(stream, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.newFlag, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			byte optionalCount = 0;
			res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			for(uint i=0; i<optionalCount; i++)
			{
				ushort optionalTag = 0;
				res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if(!res)
				{
					return false;
				}
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if(0 == wireType)
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if(4 == wireType)
				{
					int optionalBytes = 0;
					res = StreamHelper.Load(stream, out optionalBytes, bRequareByteOrder);
					if(!res)
					{
						return false;
					}
					StreamHelper.Skip( stream, optionalBytes );
				}
			}
			return true;
		}
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
		{
			bool res = this.gameUser.Load(stream, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.newFlag, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == this.SaveJSON(Json_root) )
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			JsonObjectCollection Json_gameUser = new JsonObjectCollection("gameUser");
			bool ret = this.gameUser.SaveJSON(Json_gameUser);
			if( false == ret )
			{
				return false;
			}
			Json_root.Add(Json_gameUser);
			Json_root.Add(new JsonNumericValue("newFlag", this.newFlag));
			return true;
		}
	}
	/// <summary>
	/// Wire layout: four length-prefixed strings and one 8-byte double, written in field order
	/// (invoiceID, itemID, orderTime, price, orderCurrencyID), then the optional-count byte.
	/// </summary>
	public class QuavilorSmartTV_PurchaseInfo:IDarMsg
	{
		public static uint msgid_			= 3104528255u;
		public static string msgname_		= "CALVOBEX::CasinoStar::QuavilorSmartTV_PurchaseInfo";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public string invoiceID;
		public string itemID;
		public string orderTime;
		public double price;
		public string orderCurrencyID;
		public QuavilorSmartTV_PurchaseInfo()
		{
			this.Init();
		}
		public void Init()
		{
			this.invoiceID = "";
			this.itemID = "";
			this.orderTime = "";
			this.price = 0.0;
			this.orderCurrencyID = "";
		}
		public void Clear()
		{
			this.invoiceID = "";
			this.itemID = "";
			this.orderTime = "";
			this.price = 0.0;
			this.orderCurrencyID = "";
		}
		public IDarMsg NewInstance()
		{
			return new QuavilorSmartTV_PurchaseInfo();
		}
		/// <summary>
		/// The sum is a 4-byte prefix for each of the four strings, 8 bytes for price, and 1 byte
		/// for the optional count. With all strings empty the total is 4 * 4 + 8 + 1 = 25.
		/// </summary>
		public int GetLength()
		{
			int nBytes = 0;
			nBytes += 4;
			nBytes += StreamHelper.defaultEncoder_.GetByteCount( this.invoiceID );
			nBytes += 4;
			nBytes += StreamHelper.defaultEncoder_.GetByteCount( this.itemID );
			nBytes += 4;
			nBytes += StreamHelper.defaultEncoder_.GetByteCount( this.orderTime );
			nBytes += 8;
			nBytes += 4;
			nBytes += StreamHelper.defaultEncoder_.GetByteCount( this.orderCurrencyID );
			nBytes += 1;
			return nBytes;
		}
		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save(stream, this.invoiceID);
			StreamHelper.Save(stream, this.itemID);
			StreamHelper.Save(stream, this.orderTime);
			StreamHelper.Save(stream, this.price);
			StreamHelper.Save(stream, this.orderCurrencyID);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save(stream, this.invoiceID);
			StreamHelper.Save(stream, this.itemID);
			StreamHelper.Save(stream, this.orderTime);
			StreamHelper.Save(stream, this.price);
			StreamHelper.Save(stream, this.orderCurrencyID);
			return true;
		}
		/// <summary>
		/// The read order must match Save exactly. price sits between orderTime and
		/// orderCurrencyID, so moving it would misread both strings.
		/// </summary>
		public bool Load( BinaryReader stream , bool bRequareByteOrder )
		{
			bool res = StreamHelper.Load(stream, out this.invoiceID, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.itemID, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.orderTime, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.price, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.orderCurrencyID, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			byte optionalCount = 0;
			res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			for(uint i=0; i<optionalCount; i++)
			{
				ushort optionalTag = 0;
				res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if(!res)
				{
					return false;
				}
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if(0 == wireType)
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if(4 == wireType)
				{
					int optionalBytes = 0;
					res = StreamHelper.Load(stream, out optionalBytes, bRequareByteOrder);
					if(!res)
					{
						return false;
					}
					StreamHelper.Skip( stream, optionalBytes );
				}
			}
			return true;
		}
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
		{
			bool res = StreamHelper.Load(stream, out this.invoiceID, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.itemID, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.orderTime, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.price, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			res = StreamHelper.Load(stream, out this.orderCurrencyID, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == this.SaveJSON(Json_root) )
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			Json_root.Add(new JsonStringValue("invoiceID", this.invoiceID));
			Json_root.Add(new JsonStringValue("itemID", this.itemID));
			Json_root.Add(new JsonStringValue("orderTime", this.orderTime));
			// price is written as a JSON number, unlike RankInfo's score, which is written as a
			// string.
			Json_root.Add(new JsonNumericValue("price", this.price));
			Json_root.Add(new JsonStringValue("orderCurrencyID", this.orderCurrencyID));
			return true;
		}
	}
	/// <summary>
	/// This message has no fields. On the wire it is just the optional-count byte, so GetLength is
	/// 1.
	/// </summary>
	public class QuavilorSmartTV_PurchaseItemResult:IDarMsg
	{
		public static uint msgid_			= 1737223985u;
		public static string msgname_		= "CALVOBEX::CasinoStar::QuavilorSmartTV_PurchaseItemResult";
		public uint GetMessageId()
		{
			return msgid_;
		}
		public string GetMessageName()
		{
			return msgname_;
		}
		public QuavilorSmartTV_PurchaseItemResult()
		{
			this.Init();
		}
		public void Init()
		{
		}
		public void Clear()
		{
		}
		public IDarMsg NewInstance()
		{
			return new QuavilorSmartTV_PurchaseItemResult();
		}
		public int GetLength()
		{
			int nBytes = 0;
			nBytes += 1;
			return nBytes;
		}
		public bool Save( BinaryWriter stream )
		{
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}
		/// <summary>
		/// Without the optional byte this writes nothing at all, so the message takes zero bytes.
		/// </summary>
		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			return true;
		}
		/// <summary>
		/// An empty message from a newer peer can still carry optional fields, and they are skipped
		/// here.
		/// </summary>
		public bool Load( BinaryReader stream , bool bRequareByteOrder )
		{
			byte optionalCount = 0;
			bool res = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(!res)
			{
				return false;
			}
			for(uint i=0; i<optionalCount; i++)
			{
				ushort optionalTag = 0;
				res = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
				if(!res)
				{
					return false;
				}
				ushort wireType = (ushort)(optionalTag & 0x0007);
				if(0 == wireType)
				{
					StreamHelper.Skip( stream, 1 );
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip( stream, 2 );
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip( stream, 4 );
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip( stream, 8 );
				}
				else if(4 == wireType)
				{
					int optionalBytes = 0;
					res = StreamHelper.Load(stream, out optionalBytes, bRequareByteOrder);
					if(!res)
					{
						return false;
					}
					StreamHelper.Skip( stream, optionalBytes );
				}
			}
			return true;
		}
		public bool LoadWithoutOptional( BinaryReader stream , bool bRequareByteOrder )
		{
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if( false == this.SaveJSON(Json_root) )
			{
				return "{}";
			}
			return Json_root.ToString();
		}
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			return true;
		}
	}
}
