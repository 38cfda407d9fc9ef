// AUTO GENERATED CODE DO NOT EDIT!!!!!
// PLEASE DO NOT MODIFY THIS FILE!!!!

using System;
using System.Net.Json;
using System.Collections.Generic;
using System.IO;

namespace Telsavex.Quatano.PatiBase.Channel
{
	public class ChangePlayerLocation_Noti : IDarMsg 
	{
		public static uint msgid_ = 0xE5E3E2AC;
		public static string msgname_ = "PatiBase::Channel::ChangePlayerLocation_Noti";

		public string strPlayerId;
		public string strNickname;
		public Telsavex.Quatano.Service.Common.Location.Type Loc;
		public int nRoomId;
		public long Money;
		public int Level;
		public string strAvatarCode;
		public string strGender;
	
		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}
		public ChangePlayerLocation_Noti() {
			Init();
		}
		public void Init() {
			strPlayerId = "";
			strNickname = "";
			Loc = global::Telsavex.Quatano.Service.Common.Location.Type.None;
			nRoomId = (int) 0;
			Money = (long) 0;
			Level = (int) 0;
			strAvatarCode = "";
			strGender = "";
		}
		public void Clear() {
			strPlayerId = "";
			strNickname = "";
			Loc = global::Telsavex.Quatano.Service.Common.Location.Type.None;
			nRoomId = (int) 0;
			Money = (long) 0;
			Level = (int) 0;
			strAvatarCode = "";
			strGender = "";
		}
		public IDarMsg NewInstance() {
			return new ChangePlayerLocation_Noti();
		}
		// Get fixed length from protocol. 
		public int GetLength() {
			int mlLength = 0;
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strNickname);
			mlLength += 4;	// Loc
			mlLength += 4;	// nRoomId
			mlLength += 8;	// Money
			mlLength += 4;	// Level
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strAvatarCode);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strGender);
			mlLength += 1;
			return mlLength;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			int mlType = (int) Loc;
			StreamHelper.Save(stream, mlType);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, Money);
			StreamHelper.Save(stream, Level);
			StreamHelper.Save(stream, strAvatarCode);
			StreamHelper.Save(stream, strGender);
			byte miOptionalNum = 0;
			StreamHelper.Save(stream, miOptionalNum);	
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickname);
			int mlType = (int) Loc;
			StreamHelper.Save(stream, mlType);
			StreamHelper.Save(stream, nRoomId);
			StreamHelper.Save(stream, Money);
			StreamHelper.Save(stream, Level);
			StreamHelper.Save(stream, strAvatarCode);
			StreamHelper.Save(stream, strGender);
			return true;
		}
	
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strNickname, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			int mlType = 0;
			ret = StreamHelper.Load(stream, out mlType, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			Loc = (global::Telsavex.Quatano.Service.Common.Location.Type)mlType;
			ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out Money, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out Level, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strAvatarCode, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strGender, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			byte miOptionalNum = 0;
			ret = StreamHelper.Load(stream, out miOptionalNum, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			for (uint i_ = 0; i_ < miOptionalNum; i_++) {
				ushort prefix_ = 0;
				ret = StreamHelper.Load(stream, out prefix_, bRequareByteOrder);
				if (false == ret) {
					return false;
				}
				ushort ldType_ = (ushort)(prefix_ & 7);
				if (0 == ldType_) {
					StreamHelper.Skip(stream, 1);
				} else if (1 == ldType_) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == ldType_) {
					StreamHelper.Skip(stream, 4);
				} else if (3 == ldType_) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == ldType_) {
					int blob_length = 0;
					ret = StreamHelper.Load(stream, out blob_length, bRequareByteOrder);
					if (false == ret) {
						return false;
					}
					StreamHelper.Skip(stream, blob_length);
				}
			}
			return true;
		}	
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strNickname, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			int mlType = 0;
			ret = StreamHelper.Load(stream, out mlType, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			Loc = (global::Telsavex.Quatano.Service.Common.Location.Type)mlType;
			ret = StreamHelper.Load(stream, out nRoomId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out Money, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out Level, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strAvatarCode, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strGender, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection rootObject_ = new JsonObjectCollection();
			bool ret = SaveJSON(rootObject_);
			if (false == ret) {
				return "{}";
			}
			return rootObject_.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strNickname", strNickname));
			Json_root.Add(new JsonNumericValue("Loc", (int)Loc));
			Json_root.Add(new JsonNumericValue("nRoomId", nRoomId));
			Json_root.Add(new JsonStringValue("Money", Money.ToString()));
			Json_root.Add(new JsonNumericValue("Level", Level));
			Json_root.Add(new JsonStringValue("strAvatarCode", strAvatarCode));
			Json_root.Add(new JsonStringValue("strGender", strGender));
			return true;
		}

	}

	public class ChatMsg_Ans : IDarMsg 
	{
		public static uint msgid_ = 0x8C13B44A;
		public static string msgname_ = "PatiBase::Channel::ChatMsg_Ans";

		public int eResult;
		public string strPlayerId;
		public string strNickName;
		public string strMsg;
	
		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}
		public ChatMsg_Ans() {
			Init();
		}
		public void Init() {
			eResult = (int) 0;
			strPlayerId = "";
			strNickName = "";
			strMsg = "";
		}
		public void Clear() {
			eResult = (int) 0;
			strPlayerId = "";
			strNickName = "";
			strMsg = "";
		}
		public IDarMsg NewInstance() {
			return new ChatMsg_Ans();
		}
		// Get fixed length from protocol. 
		public int GetLength() {
			int mlLength = 0;
			mlLength += 4;	// eResult
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strNickName);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strMsg);
			mlLength += 1;
			return mlLength;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickName);
			StreamHelper.Save(stream, strMsg);
			byte miOptionalNum = 0;
			StreamHelper.Save(stream, miOptionalNum);	
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strNickName);
			StreamHelper.Save(stream, strMsg);
			return true;
		}
	
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strNickName, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strMsg, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			byte miOptionalNum = 0;
			ret = StreamHelper.Load(stream, out miOptionalNum, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			for (uint i_ = 0; i_ < miOptionalNum; i_++) {
				ushort prefix_ = 0;
				ret = StreamHelper.Load(stream, out prefix_, bRequareByteOrder);
				if (false == ret) {
					return false;
				}
				ushort ldType_ = (ushort)(prefix_ & 7);
				if (0 == ldType_) {
					StreamHelper.Skip(stream, 1);
				} else if (1 == ldType_) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == ldType_) {
					StreamHelper.Skip(stream, 4);
				} else if (3 == ldType_) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == ldType_) {
					int blob_length = 0;
					ret = StreamHelper.Load(stream, out blob_length, bRequareByteOrder);
					if (false == ret) {
						return false;
					}
					StreamHelper.Skip(stream, blob_length);
				}
			}
			return true;
		}	
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strNickName, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strMsg, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection rootObject_ = new JsonObjectCollection();
			bool ret = SaveJSON(rootObject_);
			if (false == ret) {
				return "{}";
			}
			return rootObject_.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strNickName", strNickName));
			Json_root.Add(new JsonStringValue("strMsg", strMsg));
			return true;
		}

	}

	public class ChatMsg_Req : IDarMsg 
	{
		public static uint msgid_ = 0xA2E5A0FD;
		public static string msgname_ = "PatiBase::Channel::ChatMsg_Req";

		public string strPlayerId;
		public string strGameId;
		public string strMsg;
		public string strIDTo;
	
		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}
		public ChatMsg_Req() {
			Init();
		}
		public void Init() {
			strPlayerId = "";
			strGameId = "";
			strMsg = "";
			strIDTo = "";
		}
		public void Clear() {
			strPlayerId = "";
			strGameId = "";
			strMsg = "";
			strIDTo = "";
		}
		public IDarMsg NewInstance() {
			return new ChatMsg_Req();
		}
		// Get fixed length from protocol. 
		public int GetLength() {
			int mlLength = 0;
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strGameId);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strMsg);
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strIDTo);
			mlLength += 1;
			return mlLength;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, strMsg);
			StreamHelper.Save(stream, strIDTo);
			byte miOptionalNum = 0;
			StreamHelper.Save(stream, miOptionalNum);	
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, strPlayerId);
			StreamHelper.Save(stream, strGameId);
			StreamHelper.Save(stream, strMsg);
			StreamHelper.Save(stream, strIDTo);
			return true;
		}
	
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strMsg, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strIDTo, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			byte miOptionalNum = 0;
			ret = StreamHelper.Load(stream, out miOptionalNum, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			for (uint i_ = 0; i_ < miOptionalNum; i_++) {
				ushort prefix_ = 0;
				ret = StreamHelper.Load(stream, out prefix_, bRequareByteOrder);
				if (false == ret) {
					return false;
				}
				ushort ldType_ = (ushort)(prefix_ & 7);
				if (0 == ldType_) {
					StreamHelper.Skip(stream, 1);
				} else if (1 == ldType_) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == ldType_) {
					StreamHelper.Skip(stream, 4);
				} else if (3 == ldType_) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == ldType_) {
					int blob_length = 0;
					ret = StreamHelper.Load(stream, out blob_length, bRequareByteOrder);
					if (false == ret) {
						return false;
					}
					StreamHelper.Skip(stream, blob_length);
				}
			}
			return true;
		}	
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strGameId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strMsg, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strIDTo, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection rootObject_ = new JsonObjectCollection();
			bool ret = SaveJSON(rootObject_);
			if (false == ret) {
				return "{}";
			}
			return rootObject_.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonStringValue("strGameId", strGameId));
			Json_root.Add(new JsonStringValue("strMsg", strMsg));
			Json_root.Add(new JsonStringValue("strIDTo", strIDTo));
			return true;
		}

	}

	public class GetPrivateMission_Ans : IDarMsg 
	{
		public static uint msgid_ = 0x753AC5CB;
		public static string msgname_ = "PatiBase::Channel::GetPrivateMission_Ans";

		public int eResult;
		public string strPlayerId;
		public Telsavex.Quatano.PatiBase.Common.PatiGameCode GameCode;
		public List<PatiMissionInfo> lstPrivateMission = new List<PatiMissionInfo>();
		public long MissionBonusSum;
		public long TodayMissionBonus;
	
		public uint GetMessageId() {
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}
		public GetPrivateMission_Ans() {
			Init();
		}
		public void Init() {
			eResult = (int) 0;
			strPlayerId = "";
			GameCode = global::Telsavex.Quatano.PatiBase.Common.PatiGameCode.None;
			MissionBonusSum = (long) 0;
			TodayMissionBonus = (long) 0;
		}
		public void Clear() {
			eResult = (int) 0;
			strPlayerId = "";
			GameCode = global::Telsavex.Quatano.PatiBase.Common.PatiGameCode.None;
			lstPrivateMission.Clear();
			MissionBonusSum = (long) 0;
			TodayMissionBonus = (long) 0;
		}
		public IDarMsg NewInstance() {
			return new GetPrivateMission_Ans();
		}
		// Get fixed length from protocol. 
		public int GetLength() {
			int mlLength = 0;
			mlLength += 4;	// eResult
			mlLength += 4;
			mlLength += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);
			mlLength += 4;	// GameCode
			mlLength += 4;
			for (int li = 0; li < lstPrivateMission.Count; li++) {
				mlLength += lstPrivateMission[li].GetLength();	//	lstPrivateMission
			}
			mlLength += 8;	// MissionBonusSum
			mlLength += 8;	// TodayMissionBonus
			mlLength += 1;
			return mlLength;
		}

		public bool Save(BinaryWriter stream) {
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			int mlType = (int) GameCode;
			StreamHelper.Save(stream, mlType);
			int arr_count = lstPrivateMission.Count;
			StreamHelper.Save(stream, arr_count);
			for (int i = 0; i < arr_count; ++i) {
				bool ret = lstPrivateMission[i].Save(stream);
				if (false == ret) {
					return false;
				}
			}
			StreamHelper.Save(stream, MissionBonusSum);
			StreamHelper.Save(stream, TodayMissionBonus);
			byte miOptionalNum = 0;
			StreamHelper.Save(stream, miOptionalNum);	
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream) {
			StreamHelper.Save(stream, eResult);
			StreamHelper.Save(stream, strPlayerId);
			int mlType = (int) GameCode;
			StreamHelper.Save(stream, mlType);
			int arr_count = lstPrivateMission.Count;
			StreamHelper.Save(stream, arr_count);
			for (int i = 0; i < arr_count; ++i) {
				bool ret = lstPrivateMission[i].Save(stream);
				if (false == ret) {
					return false;
				}
			}
			StreamHelper.Save(stream, MissionBonusSum);
			StreamHelper.Save(stream, TodayMissionBonus);
			return true;
		}
	
		public bool Load(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			int mlType = 0;
			ret = StreamHelper.Load(stream, out mlType, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			GameCode = (global::Telsavex.Quatano.PatiBase.Common.PatiGameCode)mlType;
			int arr_count = 0;
			ret = StreamHelper.Load(stream, out arr_count, bRequareByteOrder);	
			if (false == ret) {
				return false;
			}
			for (int i = 0; i < arr_count; ++i) {
				PatiMissionInfo cell = new PatiMissionInfo();
				ret = cell.Load(stream, bRequareByteOrder);
				if (false == ret) {
					return false;
				}
				lstPrivateMission.Add(cell);
			}
			ret = StreamHelper.Load(stream, out MissionBonusSum, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out TodayMissionBonus, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			byte miOptionalNum = 0;
			ret = StreamHelper.Load(stream, out miOptionalNum, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			for (uint i_ = 0; i_ < miOptionalNum; i_++) {
				ushort prefix_ = 0;
				ret = StreamHelper.Load(stream, out prefix_, bRequareByteOrder);
				if (false == ret) {
					return false;
				}
				ushort ldType_ = (ushort)(prefix_ & 7);
				if (0 == ldType_) {
					StreamHelper.Skip(stream, 1);
				} else if (1 == ldType_) {
					StreamHelper.Skip(stream, 2);
				} else if (2 == ldType_) {
					StreamHelper.Skip(stream, 4);
				} else if (3 == ldType_) {
					StreamHelper.Skip(stream, 8);
				} else if (4 == ldType_) {
					int blob_length = 0;
					ret = StreamHelper.Load(stream, out blob_length, bRequareByteOrder);
					if (false == ret) {
						return false;
					}
					StreamHelper.Skip(stream, blob_length);
				}
			}
			return true;
		}	
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder) {
			bool ret;
			ret = StreamHelper.Load(stream, out eResult, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			int mlType = 0;
			ret = StreamHelper.Load(stream, out mlType, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			GameCode = (global::Telsavex.Quatano.PatiBase.Common.PatiGameCode)mlType;
			int arr_count = 0;
			ret = StreamHelper.Load(stream, out arr_count, bRequareByteOrder);	
			if (false == ret) {
				return false;
			}
			for (int i = 0; i < arr_count; ++i) {
				PatiMissionInfo cell = new PatiMissionInfo();
				ret = cell.Load(stream, bRequareByteOrder);
				if (false == ret) {
					return false;
				}
				lstPrivateMission.Add(cell);
			}
			ret = StreamHelper.Load(stream, out MissionBonusSum, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			ret = StreamHelper.Load(stream, out TodayMissionBonus, bRequareByteOrder);
			if (false == ret) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			JsonObjectCollection rootObject_ = new JsonObjectCollection();
			bool ret = SaveJSON(rootObject_);
			if (false == ret) {
				return "{}";
			}
			return rootObject_.ToString();
		}
		public bool SaveJSON(JsonObjectCollection Json_root) {
			Json_root.Add(new JsonNumericValue("eResult", eResult));
			Json_root.Add(new JsonStringValue("strPlayerId", strPlayerId));
			Json_root.Add(new JsonNumericValue("GameCode", (int)GameCode));
			JsonArrayCollection lstPrivateMission_array = new JsonArrayCollection("lstPrivateMission");
			for(int i = 0; i < lstPrivateMission.Count; ++i){ 
				JsonObjectCollection lstPrivateMission_object = new JsonObjectCollection();
				bool ret = lstPrivateMission[i].SaveJSON(lstPrivateMission_object);
				if (false == ret) {
					return false;
				}
				lstPrivateMission_array.Add(lstPrivateMission_object);
			}
			Json_root.Add(lstPrivateMission_array);
			Json_root.Add(new JsonStringValue("MissionBonusSum", MissionBonusSum.ToString()));
			Json_root.Add(new JsonStringValue("TodayMissionBonus", TodayMissionBonus.ToString()));
			return true;
		}

	}

}
