/*
 * Defines five lobby messages, three answers and two requests, that each convert to and from a
 * binary stream and render as JSON text. Each class implements IDarMsg: a static id and name
 * identify the type, NewInstance makes a blank object, and GetLength gives the byte size of the
 * Save output. Save and Load handle the fields in one fixed order, then a one-byte count of
 * optional fields, and the WithoutOptional pair leaves that trailer out. The answers carry a
 * result code, a player id and a list of _PatiChannelInfo entries that serialize themselves. The
 * requests carry string ids, and one also carries an integer.
 */
using System;
using System.Net.Json;
using System.IO;

namespace	Telsavex.Quatano.PatiBase.Lobby
{
	/// <summary>
	/// Answer message. Its binary layout is eResult, strPlayerId, a channel count, each entry in
	/// list order, and then the optional trailer.
	/// </summary>
	public class GetPatiArenaList_Ans : IDarMsg
	{
		/// <summary>
		/// Static and writable, so it is shared by every instance. GetMessageId returns it, so
		/// changing it at runtime changes the id that all instances report.
		/// </summary>
		public static uint msgid_ = 3169074393u;
		public static string msgname_ = "PatiBase::Lobby::GetPatiArenaList_Ans";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		/// <summary>
		/// Written first in the layout and counted as 4 bytes by GetLength. It is 0 after Init or
		/// Clear.
		/// </summary>
		public System.Int32 eResult;
		public System.String strPlayerId;
		/// <summary>
		/// Created once with the object and never replaced. Init leaves it untouched, and only
		/// Clear empties it.
		/// </summary>
		public System.Collections.Generic.List<_PatiChannelInfo> lstChannelInfo = new System.Collections.Generic.List<_PatiChannelInfo>();
		public GetPatiArenaList_Ans()
		{
			Init();
		}
		/// <summary>
		/// Resets the scalar fields only. The constructor calls it while the list is still empty.
		/// </summary>
		public void Init()
		{
			eResult = (System.Int32)0;
			strPlayerId = "";
		}
		/// <summary>
		/// Unlike Init, it also empties lstChannelInfo. This matters before reusing the object for
		/// Load, because Load appends to the list.
		/// </summary>
		public void Clear()
		{
			eResult = (System.Int32)0;
			strPlayerId = "";
			lstChannelInfo.Clear();
		}
		/// <summary>
		/// Returns a fresh object with default fields, not a copy of this object's values.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new GetPatiArenaList_Ans();
		}
		/// <summary>
		/// Sums the size of the Save output: 4 for eResult, 4 plus the encoded bytes of
		/// strPlayerId, 4 for the count, each entry's own length, and 1 for the trailer count.
		/// Example: if strPlayerId encodes to 3 bytes and the list is empty, the total is
		/// 4+4+3+4+0+1 = 16.
		/// </summary>
		public int	GetLength()
		{
			int ret = 0;
			ret += 4;
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			ret += 4;
			for(int i=0;i<lstChannelInfo.Count;++i)
			ret += lstChannelInfo[i].GetLength();
			// This is the single trailer byte that Save writes, so SaveWithoutOptional output is
			// one byte shorter than this total.
			ret += 1;
			return ret;
		}
		/// <summary>
		/// Returns false as soon as a channel entry fails to save, leaving the stream partly
		/// written with no trailer byte.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,eResult);
			StreamHelper.Save(stream,strPlayerId);
			// The count is taken once and written before the entries, so the loop writes exactly
			// as many entries as the prefix announces.
			int lstChannelInfoCount = lstChannelInfo.Count;
			StreamHelper.Save(stream,lstChannelInfoCount);
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				if(!lstChannelInfo[i].Save(stream))
					return false;
			}
			// Save writes no optional fields, so a reader using Load finds an empty trailer.
			byte optional_packet_num = 0;
			StreamHelper.Save(stream,optional_packet_num);
			return true;
		}
		/// <summary>
		/// Same layout as Save minus the trailing count byte, so its output must be read with
		/// LoadWithoutOptional, not Load.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,eResult);
			StreamHelper.Save(stream,strPlayerId);
			int lstChannelInfoCount = lstChannelInfo.Count;
			StreamHelper.Save(stream,lstChannelInfoCount);
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				if(!lstChannelInfo[i].Save(stream))
					return false;
			}
			return true;
		}
		/// <summary>
		/// Reads the fields in the order Save writes them and returns false on the first failed
		/// read. Fields read before the failure keep their new values. bRequareByteOrder is passed
		/// through to every StreamHelper read.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			int lstChannelInfoCount = 0;
			if(!StreamHelper.Load(stream,out lstChannelInfoCount, bRequareByteOrder))
				return false;
			// A count of zero or less runs no iterations and leaves the list as it was. Each
			// loaded entry is appended after any earlier contents.
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				_PatiChannelInfo newlstChannelInfo = new _PatiChannelInfo();
				if(!newlstChannelInfo.Load(stream, bRequareByteOrder))
					return false;
				lstChannelInfo.Add(newlstChannelInfo);
			}
			// The trailer lets a reader step over optional fields it has no member for. It is a
			// count byte, then for each field a ushort header whose low three bits set the payload
			// size.
			byte optional_packet_num = 0;
			if(!StreamHelper.Load(stream, out optional_packet_num, bRequareByteOrder))
				return false;
			for(uint i=0;i<optional_packet_num;++i)
			{
				ushort optional_packet = 0;
				if(!StreamHelper.Load(stream, out optional_packet, bRequareByteOrder))
					return false;
				// Type 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int length
				// and skips that many bytes. Types 5 to 7 skip nothing. Example: for header
				// 0x000A, 0x000A & 7 = 2, so 4 bytes are skipped.
				ushort option_type = (ushort)(optional_packet & 7);
				if(0 == option_type)
					StreamHelper.Skip(stream,1);
					else if(1 == option_type)
						StreamHelper.Skip(stream,2);
						else if(2 == option_type)
							StreamHelper.Skip(stream,4);
							else if(3 == option_type)
								StreamHelper.Skip(stream,8);
								else if(4 == option_type)
								{
									int skip_size = 0;
									if(!StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
										return false;
									// Only a failed read of the length makes this branch return
									// false. The skip itself does not change the return value.
									StreamHelper.Skip(stream,skip_size);
								}
			}
			return true;
		}
		/// <summary>
		/// Reads exactly the layout that SaveWithoutOptional writes and consumes no trailer byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			int lstChannelInfoCount = 0;
			if(!StreamHelper.Load(stream,out lstChannelInfoCount, bRequareByteOrder))
				return false;
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				_PatiChannelInfo newlstChannelInfo = new _PatiChannelInfo();
				if(!newlstChannelInfo.Load(stream, bRequareByteOrder))
					return false;
				lstChannelInfo.Add(newlstChannelInfo);
			}
			return true;
		}
		/// <summary>
		/// Builds a JSON object through SaveJSON and returns "{}" if any channel entry fails to
		/// convert.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection	root = new JsonObjectCollection();
			if(!SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// Adds eResult, strPlayerId and an lstChannelInfo array with one object per entry, in list
		/// order. On failure, Json_root may already hold the first two members.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection	Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult",eResult));
			Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
			JsonArrayCollection Json_lstChannelInfo = new JsonArrayCollection("lstChannelInfo");
			for(int i=0; i<lstChannelInfo.Count;++i)
			{
				JsonObjectCollection Json_lstChannelInfo_element = new JsonObjectCollection();
				if(!lstChannelInfo[i].SaveJSON(Json_lstChannelInfo_element))
					return false;
				Json_lstChannelInfo.Add(Json_lstChannelInfo_element);
			}
			Json_root.Add(Json_lstChannelInfo);
			return true;
		}
	};

	/// <summary>
	/// Request message that carries two string ids and no list, so Init and Clear reset the same
	/// fields.
	/// </summary>
	public class GetPatiArenaList_Req : IDarMsg
	{
		public static uint msgid_ = 3916376247u;
		public static string msgname_ = "PatiBase::Lobby::GetPatiArenaList_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public System.String strPlayerId;
		public System.String strGameId;
		public GetPatiArenaList_Req()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
		}
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
		}
		public IDarMsg NewInstance()
		{
			return new GetPatiArenaList_Req();
		}
		/// <summary>
		/// Counts 4 plus the encoded bytes for each of the two strings, plus 1 trailer byte.
		/// Example: ids that encode to 5 and 2 bytes give 4+5+4+2+1 = 16.
		/// </summary>
		public int	GetLength()
		{
			int ret = 0;
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			ret += 1;
			return ret;
		}
		/// <summary>
		/// Always returns true, because no step here reports a failure.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,strPlayerId);
			StreamHelper.Save(stream,strGameId);
			byte optional_packet_num = 0;
			StreamHelper.Save(stream,optional_packet_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,strPlayerId);
			StreamHelper.Save(stream,strGameId);
			return true;
		}
		/// <summary>
		/// Reads the two ids and then the trailer, using the same header and skip rules as the
		/// answer types.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strGameId, bRequareByteOrder))
				return false;
			byte optional_packet_num = 0;
			if(!StreamHelper.Load(stream, out optional_packet_num, bRequareByteOrder))
				return false;
			for(uint i=0;i<optional_packet_num;++i)
			{
				ushort optional_packet = 0;
				if(!StreamHelper.Load(stream, out optional_packet, bRequareByteOrder))
					return false;
				ushort option_type = (ushort)(optional_packet & 7);
				if(0 == option_type)
					StreamHelper.Skip(stream,1);
					else if(1 == option_type)
						StreamHelper.Skip(stream,2);
						else if(2 == option_type)
							StreamHelper.Skip(stream,4);
							else if(3 == option_type)
								StreamHelper.Skip(stream,8);
								else if(4 == option_type)
								{
									int skip_size = 0;
									if(!StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
										return false;
									StreamHelper.Skip(stream,skip_size);
								}
			}
			return true;
		}
		/// <summary>
		/// Pairs with SaveWithoutOptional and stops right after strGameId.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strGameId, bRequareByteOrder))
				return false;
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	root = new JsonObjectCollection();
			if(!SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// Always returns true, so ToString never falls back to "{}" for this type.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection	Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId",strGameId));
			return true;
		}
	};

	/// <summary>
	/// Same fields, layout and behaviour as GetPatiArenaList_Ans under a different id and name, so
	/// the binary form alone does not tell the two apart.
	/// </summary>
	public class GetPatiBestChannelList_Ans : IDarMsg
	{
		public static uint msgid_ = 3512967504u;
		public static string msgname_ = "PatiBase::Lobby::GetPatiBestChannelList_Ans";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public System.Int32 eResult;
		public System.String strPlayerId;
		public System.Collections.Generic.List<_PatiChannelInfo> lstChannelInfo = new System.Collections.Generic.List<_PatiChannelInfo>();
		public GetPatiBestChannelList_Ans()
		{
			Init();
		}
		public void Init()
		{
			eResult = (System.Int32)0;
			strPlayerId = "";
		}
		public void Clear()
		{
			eResult = (System.Int32)0;
			strPlayerId = "";
			lstChannelInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetPatiBestChannelList_Ans();
		}
		/// <summary>
		/// Example: with an 8-byte strPlayerId and two entries of 20 bytes each, the total is
		/// 4+4+8+4+40+1 = 61.
		/// </summary>
		public int	GetLength()
		{
			int ret = 0;
			ret += 4;
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			ret += 4;
			for(int i=0;i<lstChannelInfo.Count;++i)
			ret += lstChannelInfo[i].GetLength();
			ret += 1;
			return ret;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,eResult);
			StreamHelper.Save(stream,strPlayerId);
			int lstChannelInfoCount = lstChannelInfo.Count;
			StreamHelper.Save(stream,lstChannelInfoCount);
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				if(!lstChannelInfo[i].Save(stream))
					return false;
			}
			byte optional_packet_num = 0;
			StreamHelper.Save(stream,optional_packet_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,eResult);
			StreamHelper.Save(stream,strPlayerId);
			int lstChannelInfoCount = lstChannelInfo.Count;
			StreamHelper.Save(stream,lstChannelInfoCount);
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				if(!lstChannelInfo[i].Save(stream))
					return false;
			}
			return true;
		}
		/// <summary>
		/// The trailer is read after the list, so a successful Load leaves the stream positioned
		/// past any optional fields this type has no member for.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			int lstChannelInfoCount = 0;
			if(!StreamHelper.Load(stream,out lstChannelInfoCount, bRequareByteOrder))
				return false;
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				_PatiChannelInfo newlstChannelInfo = new _PatiChannelInfo();
				if(!newlstChannelInfo.Load(stream, bRequareByteOrder))
					return false;
				lstChannelInfo.Add(newlstChannelInfo);
			}
			byte optional_packet_num = 0;
			if(!StreamHelper.Load(stream, out optional_packet_num, bRequareByteOrder))
				return false;
			// The count is a byte, so at most 255 headers are processed.
			for(uint i=0;i<optional_packet_num;++i)
			{
				ushort optional_packet = 0;
				if(!StreamHelper.Load(stream, out optional_packet, bRequareByteOrder))
					return false;
				ushort option_type = (ushort)(optional_packet & 7);
				if(0 == option_type)
					StreamHelper.Skip(stream,1);
					else if(1 == option_type)
						StreamHelper.Skip(stream,2);
						else if(2 == option_type)
							StreamHelper.Skip(stream,4);
							else if(3 == option_type)
								StreamHelper.Skip(stream,8);
								else if(4 == option_type)
								{
									int skip_size = 0;
									if(!StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
										return false;
									StreamHelper.Skip(stream,skip_size);
								}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			int lstChannelInfoCount = 0;
			if(!StreamHelper.Load(stream,out lstChannelInfoCount, bRequareByteOrder))
				return false;
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				_PatiChannelInfo newlstChannelInfo = new _PatiChannelInfo();
				if(!newlstChannelInfo.Load(stream, bRequareByteOrder))
					return false;
				lstChannelInfo.Add(newlstChannelInfo);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	root = new JsonObjectCollection();
			if(!SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		public bool SaveJSON(JsonObjectCollection	Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult",eResult));
			Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
			JsonArrayCollection Json_lstChannelInfo = new JsonArrayCollection("lstChannelInfo");
			for(int i=0; i<lstChannelInfo.Count;++i)
			{
				JsonObjectCollection Json_lstChannelInfo_element = new JsonObjectCollection();
				if(!lstChannelInfo[i].SaveJSON(Json_lstChannelInfo_element))
					return false;
				Json_lstChannelInfo.Add(Json_lstChannelInfo_element);
			}
			Json_root.Add(Json_lstChannelInfo);
			return true;
		}
	};

	/// <summary>
	/// Request that adds a 32-bit Req_ArenaId after the two ids. Its position, between strGameId
	/// and the trailer, must match in Save, Load and GetLength.
	/// </summary>
	public class GetPatiBestChannelList_Req : IDarMsg
	{
		public static uint msgid_ = 161333694u;
		public static string msgname_ = "PatiBase::Lobby::GetPatiBestChannelList_Req";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public System.String strPlayerId;
		public System.String strGameId;
		public System.Int32 Req_ArenaId;
		public GetPatiBestChannelList_Req()
		{
			Init();
		}
		public void Init()
		{
			strPlayerId = "";
			strGameId = "";
			Req_ArenaId = (System.Int32)0;
		}
		public void Clear()
		{
			strPlayerId = "";
			strGameId = "";
			Req_ArenaId = (System.Int32)0;
		}
		public IDarMsg NewInstance()
		{
			return new GetPatiBestChannelList_Req();
		}
		/// <summary>
		/// Counts 4 plus the encoded bytes for each string, 4 for Req_ArenaId, and 1 for the
		/// trailer. Example: ids of 3 and 4 bytes give 4+3+4+4+4+1 = 20.
		/// </summary>
		public int	GetLength()
		{
			int ret = 0;
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			ret += 4;
			ret += 1;
			return ret;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,strPlayerId);
			StreamHelper.Save(stream,strGameId);
			StreamHelper.Save(stream,Req_ArenaId);
			byte optional_packet_num = 0;
			StreamHelper.Save(stream,optional_packet_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,strPlayerId);
			StreamHelper.Save(stream,strGameId);
			StreamHelper.Save(stream,Req_ArenaId);
			return true;
		}
		/// <summary>
		/// Req_ArenaId is read before the trailer count, matching Save. Reordering either side
		/// would shift every following byte.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strGameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out Req_ArenaId, bRequareByteOrder))
				return false;
			byte optional_packet_num = 0;
			if(!StreamHelper.Load(stream, out optional_packet_num, bRequareByteOrder))
				return false;
			for(uint i=0;i<optional_packet_num;++i)
			{
				ushort optional_packet = 0;
				if(!StreamHelper.Load(stream, out optional_packet, bRequareByteOrder))
					return false;
				ushort option_type = (ushort)(optional_packet & 7);
				if(0 == option_type)
					StreamHelper.Skip(stream,1);
					else if(1 == option_type)
						StreamHelper.Skip(stream,2);
						else if(2 == option_type)
							StreamHelper.Skip(stream,4);
							else if(3 == option_type)
								StreamHelper.Skip(stream,8);
								else if(4 == option_type)
								{
									int skip_size = 0;
									if(!StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
										return false;
									StreamHelper.Skip(stream,skip_size);
								}
			}
			return true;
		}
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strGameId, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out Req_ArenaId, bRequareByteOrder))
				return false;
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	root = new JsonObjectCollection();
			if(!SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// Req_ArenaId is written as a JSON number and the ids as strings.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection	Json_root)
		{
			Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId",strGameId));
			Json_root.Add(new JsonNumericValue("Req_ArenaId",Req_ArenaId));
			return true;
		}
	};

	/// <summary>
	/// Third answer type, with the same layout as the other two answers. Only msgid_ and msgname_
	/// differ.
	/// </summary>
	public class GetPatiChannelInfo_Ans : IDarMsg
	{
		public static uint msgid_ = 1583159547u;
		public static string msgname_ = "PatiBase::Lobby::GetPatiChannelInfo_Ans";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }
		public System.Int32 eResult;
		public System.String strPlayerId;
		public System.Collections.Generic.List<_PatiChannelInfo> lstChannelInfo = new System.Collections.Generic.List<_PatiChannelInfo>();
		public GetPatiChannelInfo_Ans()
		{
			Init();
		}
		public void Init()
		{
			eResult = (System.Int32)0;
			strPlayerId = "";
		}
		public void Clear()
		{
			eResult = (System.Int32)0;
			strPlayerId = "";
			lstChannelInfo.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetPatiChannelInfo_Ans();
		}
		/// <summary>
		/// Each entry's size comes from _PatiChannelInfo.GetLength, so the total matches Save only
		/// if each entry's figure matches its own Save.
		/// </summary>
		public int	GetLength()
		{
			int ret = 0;
			ret += 4;
			ret += 4;
			ret += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			ret += 4;
			for(int i=0;i<lstChannelInfo.Count;++i)
			ret += lstChannelInfo[i].GetLength();
			ret += 1;
			return ret;
		}
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream,eResult);
			StreamHelper.Save(stream,strPlayerId);
			int lstChannelInfoCount = lstChannelInfo.Count;
			StreamHelper.Save(stream,lstChannelInfoCount);
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				if(!lstChannelInfo[i].Save(stream))
					return false;
			}
			byte optional_packet_num = 0;
			StreamHelper.Save(stream,optional_packet_num);
			return true;
		}
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream,eResult);
			StreamHelper.Save(stream,strPlayerId);
			int lstChannelInfoCount = lstChannelInfo.Count;
			StreamHelper.Save(stream,lstChannelInfoCount);
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				if(!lstChannelInfo[i].Save(stream))
					return false;
			}
			return true;
		}
		/// <summary>
		/// Entries are appended to lstChannelInfo, so calling Load twice on one object without
		/// Clear keeps both sets.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			int lstChannelInfoCount = 0;
			if(!StreamHelper.Load(stream,out lstChannelInfoCount, bRequareByteOrder))
				return false;
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				_PatiChannelInfo newlstChannelInfo = new _PatiChannelInfo();
				if(!newlstChannelInfo.Load(stream, bRequareByteOrder))
					return false;
				lstChannelInfo.Add(newlstChannelInfo);
			}
			byte optional_packet_num = 0;
			if(!StreamHelper.Load(stream, out optional_packet_num, bRequareByteOrder))
				return false;
			for(uint i=0;i<optional_packet_num;++i)
			{
				ushort optional_packet = 0;
				if(!StreamHelper.Load(stream, out optional_packet, bRequareByteOrder))
					return false;
				// Only the low three bits choose the size. The other header bits play no part in
				// skipping.
				ushort option_type = (ushort)(optional_packet & 7);
				if(0 == option_type)
					StreamHelper.Skip(stream,1);
					else if(1 == option_type)
						StreamHelper.Skip(stream,2);
						else if(2 == option_type)
							StreamHelper.Skip(stream,4);
							else if(3 == option_type)
								StreamHelper.Skip(stream,8);
								else if(4 == option_type)
								{
									int skip_size = 0;
									if(!StreamHelper.Load(stream, out skip_size, bRequareByteOrder))
										return false;
									StreamHelper.Skip(stream,skip_size);
								}
			}
			return true;
		}
		/// <summary>
		/// Stops right after the last channel entry, because SaveWithoutOptional writes no trailer.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream,out eResult, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream,out strPlayerId, bRequareByteOrder))
				return false;
			int lstChannelInfoCount = 0;
			if(!StreamHelper.Load(stream,out lstChannelInfoCount, bRequareByteOrder))
				return false;
			for(int i=0;i<lstChannelInfoCount; ++i)
			{
				_PatiChannelInfo newlstChannelInfo = new _PatiChannelInfo();
				if(!newlstChannelInfo.Load(stream, bRequareByteOrder))
					return false;
				lstChannelInfo.Add(newlstChannelInfo);
			}
			return true;
		}
		public override string ToString()
		{
			JsonObjectCollection	root = new JsonObjectCollection();
			if(!SaveJSON(root))
				return "{}";
			return root.ToString();
		}
		/// <summary>
		/// An empty list still produces an lstChannelInfo member that holds an empty array.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection	Json_root)
		{
			Json_root.Add(new JsonNumericValue("eResult",eResult));
			Json_root.Add(new JsonStringValue("strPlayerId",strPlayerId));
			JsonArrayCollection Json_lstChannelInfo = new JsonArrayCollection("lstChannelInfo");
			for(int i=0; i<lstChannelInfo.Count;++i)
			{
				JsonObjectCollection Json_lstChannelInfo_element = new JsonObjectCollection();
				if(!lstChannelInfo[i].SaveJSON(Json_lstChannelInfo_element))
					return false;
				Json_lstChannelInfo.Add(Json_lstChannelInfo_element);
			}
			Json_root.Add(Json_lstChannelInfo);
			return true;
		}
	};

};
