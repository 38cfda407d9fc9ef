using System.IO;
using Net = System.Net;

using Telsavex.Quatano.Odin.UserManager;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar {
	/// <summary>
	/// Reply on FindUserByUserId_Req packet
	/// </summary>
	public class FindUserByUserId_Res : IDarMsg {

		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string targetUserId;
		public Telsavex.Quatano.CALVOBEX.CasinoStar.FindUserByUserIdResult result = new Telsavex.Quatano.CALVOBEX.CasinoStar.FindUserByUserIdResult();
		public FindUserByUserId_Res(){
			Init();
		}
		public void Init(){
			seqKey = 0;
			errorCode = 408;
			targetUserId = "";
		}
		public void Clear(){
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			targetUserId = "";
			result.Clear();
		}
		public IDarMsg NewInstance(){
			FindUserByUserId_Res p = new FindUserByUserId_Res();
			return p;
		}
		public int GetLength(){
			int wsize = 0;
			wsize += sizeof(uint);
			wsize += sizeof(uint);
			wsize += userKey.GetLength();
			wsize += sizeof(int);
			wsize += StreamHelper.defaultEncoder_.GetByteCount(targetUserId);
			wsize += result.GetLength();
			wsize += sizeof(byte);
			return wsize;
		}
		public bool Save( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			StreamHelper.Save(stream, targetUserId);
			ret = result.Save(stream);
			if(!ret) return false;
			byte tmpTag;
			tmpTag = (byte)0;
			StreamHelper.Save(stream, tmpTag);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			StreamHelper.Save(stream, targetUserId);
			ret = result.Save(stream);
			if(!ret) return false;
			return true;
		}
		public bool Load( BinaryReader stream, bool bRequareByteOrder ){
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if(!ret) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out targetUserId, bRequareByteOrder);
			if(!ret) return false;
			ret = result.Load(stream, bRequareByteOrder);
			if(!ret) return false;

			byte optionalFieldCount;
			ret = StreamHelper.Load(stream, out optionalFieldCount,bRequareByteOrder);
			if(!ret) return false;

			ushort keyValue;
			int skipLength = 0;
			for(uint ii=0;ii<optionalFieldCount;ii++) {
				ret = StreamHelper.Load(stream, out keyValue,bRequareByteOrder);
				if(!ret) return false;

				ushort wireType=(ushort)(keyValue&0x7);
				if(0 == wireType) StreamHelper.Skip(stream, 1);
				else if(1 == wireType) StreamHelper.Skip(stream, 2);
				else if(2 == wireType) StreamHelper.Skip(stream, 4);
				else if(3 == wireType) StreamHelper.Skip(stream, 8);
				else if(4 == wireType) {
					ret=StreamHelper.Load(stream, out skipLength,bRequareByteOrder);
					if(!ret) return false;
					StreamHelper.Skip(stream, skipLength);
				}
			}
			return true;
		}
			public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
				bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
				if(!ret) return false;
				ret = userKey.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out targetUserId, bRequareByteOrder);
				if(!ret) return false;
				ret = result.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				return true;
			}
		public override string ToString() {
#if !NO_JSON_SUPPORT
			Net.Json.JsonObjectCollection root = new Net.Json.JsonObjectCollection();
			if(SaveJSON(root)) {
				return root.ToString();
			}
			else {
				return "{}";
			}
#else
			return "{}";
#endif
		}
#if !NO_JSON_SUPPORT
		public bool SaveJSON(Net.Json.JsonObjectCollection Json_root) {
			Json_root.Add(new Net.Json.JsonNumericValue("seqKey",seqKey));
			Json_root.Add(new Net.Json.JsonNumericValue("errorCode",errorCode));
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("userKey");
				bool ret = userKey.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			Json_root.Add(new Net.Json.JsonStringValue("targetUserId",targetUserId));
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("result");
				bool ret = result.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			return true;
		}
#endif
		public static uint msgid_ = 2530958066U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::FindUserByUserId_Res";
	}
	/// <summary>
	/// Check my active friends and returns all friends info's
	/// </summary>
	public class GetActiveFriendInfo_Req : IDarMsg {

		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public GetActiveFriendInfo_Req(){
			Init();
		}
		public void Init(){
			seqKey = 0;
		}
		public void Clear(){
			seqKey = 0;
			userKey.Clear();
		}
		public IDarMsg NewInstance(){
			GetActiveFriendInfo_Req p = new GetActiveFriendInfo_Req();
			return p;
		}
		public int GetLength(){
			int wsize = 0;
			wsize += sizeof(uint);
			wsize += userKey.GetLength();
			wsize += sizeof(byte);
			return wsize;
		}
		public bool Save( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			byte tmpTag;
			tmpTag = (byte)0;
			StreamHelper.Save(stream, tmpTag);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			return true;
		}
		public bool Load( BinaryReader stream, bool bRequareByteOrder ){
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if(!ret) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if(!ret) return false;

			byte optionalFieldCount;
			ret = StreamHelper.Load(stream, out optionalFieldCount,bRequareByteOrder);
			if(!ret) return false;

			ushort keyValue;
			int skipLength = 0;
			for(uint ii=0;ii<optionalFieldCount;ii++) {
				ret = StreamHelper.Load(stream, out keyValue,bRequareByteOrder);
				if(!ret) return false;

				ushort wireType=(ushort)(keyValue&0x7);
				if(0 == wireType) StreamHelper.Skip(stream, 1);
				else if(1 == wireType) StreamHelper.Skip(stream, 2);
				else if(2 == wireType) StreamHelper.Skip(stream, 4);
				else if(3 == wireType) StreamHelper.Skip(stream, 8);
				else if(4 == wireType) {
					ret=StreamHelper.Load(stream, out skipLength,bRequareByteOrder);
					if(!ret) return false;
					StreamHelper.Skip(stream, skipLength);
				}
			}
			return true;
		}
			public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
				bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if(!ret) return false;
				ret = userKey.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				return true;
			}
		public override string ToString() {
#if !NO_JSON_SUPPORT
			Net.Json.JsonObjectCollection root = new Net.Json.JsonObjectCollection();
			if(SaveJSON(root)) {
				return root.ToString();
			}
			else {
				return "{}";
			}
#else
			return "{}";
#endif
		}
#if !NO_JSON_SUPPORT
		public bool SaveJSON(Net.Json.JsonObjectCollection Json_root) {
			Json_root.Add(new Net.Json.JsonNumericValue("seqKey",seqKey));
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("userKey");
				bool ret = userKey.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			return true;
		}
#endif
		public static uint msgid_ = 2874447958U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetActiveFriendInfo_Req";
	}
	/// <summary>
	/// Active friends info response
	/// </summary>
	public class GetActiveFriendInfo_Res : IDarMsg {

		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public Telsavex.Quatano.CALVOBEX.CasinoStar.ActiveFriendInfo info = new Telsavex.Quatano.CALVOBEX.CasinoStar.ActiveFriendInfo();
		public GetActiveFriendInfo_Res(){
			Init();
		}
		public void Init(){
			seqKey = 0;
			errorCode = 408;
		}
		public void Clear(){
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			info.Clear();
		}
		public IDarMsg NewInstance(){
			GetActiveFriendInfo_Res p = new GetActiveFriendInfo_Res();
			return p;
		}
		public int GetLength(){
			int wsize = 0;
			wsize += sizeof(uint);
			wsize += sizeof(uint);
			wsize += userKey.GetLength();
			wsize += info.GetLength();
			wsize += sizeof(byte);
			return wsize;
		}
		public bool Save( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			ret = info.Save(stream);
			if(!ret) return false;
			byte tmpTag;
			tmpTag = (byte)0;
			StreamHelper.Save(stream, tmpTag);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			ret = info.Save(stream);
			if(!ret) return false;
			return true;
		}
		public bool Load( BinaryReader stream, bool bRequareByteOrder ){
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if(!ret) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if(!ret) return false;
			ret = info.Load(stream, bRequareByteOrder);
			if(!ret) return false;

			byte optionalFieldCount;
			ret = StreamHelper.Load(stream, out optionalFieldCount,bRequareByteOrder);
			if(!ret) return false;

			ushort keyValue;
			int skipLength = 0;
			for(uint ii=0;ii<optionalFieldCount;ii++) {
				ret = StreamHelper.Load(stream, out keyValue,bRequareByteOrder);
				if(!ret) return false;

				ushort wireType=(ushort)(keyValue&0x7);
				if(0 == wireType) StreamHelper.Skip(stream, 1);
				else if(1 == wireType) StreamHelper.Skip(stream, 2);
				else if(2 == wireType) StreamHelper.Skip(stream, 4);
				else if(3 == wireType) StreamHelper.Skip(stream, 8);
				else if(4 == wireType) {
					ret=StreamHelper.Load(stream, out skipLength,bRequareByteOrder);
					if(!ret) return false;
					StreamHelper.Skip(stream, skipLength);
				}
			}
			return true;
		}
			public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
				bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
				if(!ret) return false;
				ret = userKey.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				ret = info.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				return true;
			}
		public override string ToString() {
#if !NO_JSON_SUPPORT
			Net.Json.JsonObjectCollection root = new Net.Json.JsonObjectCollection();
			if(SaveJSON(root)) {
				return root.ToString();
			}
			else {
				return "{}";
			}
#else
			return "{}";
#endif
		}
#if !NO_JSON_SUPPORT
		public bool SaveJSON(Net.Json.JsonObjectCollection Json_root) {
			Json_root.Add(new Net.Json.JsonNumericValue("seqKey",seqKey));
			Json_root.Add(new Net.Json.JsonNumericValue("errorCode",errorCode));
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("userKey");
				bool ret = userKey.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("info");
				bool ret = info.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			return true;
		}
#endif
		public static uint msgid_ = 738871754U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetActiveFriendInfo_Res";
	}
	/// <summary>
	/// Get All Channel Recommended TableInfo
	/// </summary>
	public class GetAllChannelRecommendedTableInfo_Req : IDarMsg {

		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public uint seqKey;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public string gameId;
		public int recommendChannelCode;
		public int recommandType;
		public GetAllChannelRecommendedTableInfo_Req(){
			Init();
		}
		public void Init(){
			seqKey = 0;
			gameId = "";
			recommendChannelCode = 0;
			recommandType = 0;
		}
		public void Clear(){
			seqKey = 0;
			userKey.Clear();
			gameId = "";
			recommendChannelCode = 0;
			recommandType = 0;
		}
		public IDarMsg NewInstance(){
			GetAllChannelRecommendedTableInfo_Req p = new GetAllChannelRecommendedTableInfo_Req();
			return p;
		}
		public int GetLength(){
			int wsize = 0;
			wsize += sizeof(uint);
			wsize += userKey.GetLength();
			wsize += sizeof(int);
			wsize += StreamHelper.defaultEncoder_.GetByteCount(gameId);
			wsize += sizeof(int);
			wsize += sizeof(int);
			wsize += sizeof(byte);
			return wsize;
		}
		public bool Save( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, recommendChannelCode);
			StreamHelper.Save(stream, recommandType);
			byte tmpTag;
			tmpTag = (byte)0;
			StreamHelper.Save(stream, tmpTag);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			StreamHelper.Save(stream, gameId);
			StreamHelper.Save(stream, recommendChannelCode);
			StreamHelper.Save(stream, recommandType);
			return true;
		}
		public bool Load( BinaryReader stream, bool bRequareByteOrder ){
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if(!ret) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out recommendChannelCode, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out recommandType, bRequareByteOrder);
			if(!ret) return false;

			byte optionalFieldCount;
			ret = StreamHelper.Load(stream, out optionalFieldCount,bRequareByteOrder);
			if(!ret) return false;

			ushort keyValue;
			int skipLength = 0;
			for(uint ii=0;ii<optionalFieldCount;ii++) {
				ret = StreamHelper.Load(stream, out keyValue,bRequareByteOrder);
				if(!ret) return false;

				ushort wireType=(ushort)(keyValue&0x7);
				if(0 == wireType) StreamHelper.Skip(stream, 1);
				else if(1 == wireType) StreamHelper.Skip(stream, 2);
				else if(2 == wireType) StreamHelper.Skip(stream, 4);
				else if(3 == wireType) StreamHelper.Skip(stream, 8);
				else if(4 == wireType) {
					ret=StreamHelper.Load(stream, out skipLength,bRequareByteOrder);
					if(!ret) return false;
					StreamHelper.Skip(stream, skipLength);
				}
			}
			return true;
		}
			public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
				bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if(!ret) return false;
				ret = userKey.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out gameId, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out recommendChannelCode, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out recommandType, bRequareByteOrder);
				if(!ret) return false;
				return true;
			}
		public override string ToString() {
#if !NO_JSON_SUPPORT
			Net.Json.JsonObjectCollection root = new Net.Json.JsonObjectCollection();
			if(SaveJSON(root)) {
				return root.ToString();
			}
			else {
				return "{}";
			}
#else
			return "{}";
#endif
		}
#if !NO_JSON_SUPPORT
		public bool SaveJSON(Net.Json.JsonObjectCollection Json_root) {
			Json_root.Add(new Net.Json.JsonNumericValue("seqKey",seqKey));
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("userKey");
				bool ret = userKey.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			Json_root.Add(new Net.Json.JsonStringValue("gameId",gameId));
			Json_root.Add(new Net.Json.JsonNumericValue("recommendChannelCode",recommendChannelCode));
			Json_root.Add(new Net.Json.JsonNumericValue("recommandType",recommandType));
			return true;
		}
#endif
		public static uint msgid_ = 1944884919U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetAllChannelRecommendedTableInfo_Req";
	}
	/// <summary>
	/// Get All Channel Recommended TableInfo Response
	/// </summary>
	public class GetAllChannelRecommendedTableInfo_Res : IDarMsg {

		public uint GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public uint seqKey;
		public uint errorCode;
		public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
		public long tableUid;
		public GetAllChannelRecommendedTableInfo_Res(){
			Init();
		}
		public void Init(){
			seqKey = 0;
			errorCode = 408;
			tableUid = 0;
		}
		public void Clear(){
			seqKey = 0;
			errorCode = 0;
			userKey.Clear();
			tableUid = 0;
		}
		public IDarMsg NewInstance(){
			GetAllChannelRecommendedTableInfo_Res p = new GetAllChannelRecommendedTableInfo_Res();
			return p;
		}
		public int GetLength(){
			int wsize = 0;
			wsize += sizeof(uint);
			wsize += sizeof(uint);
			wsize += userKey.GetLength();
			wsize += sizeof(long);
			wsize += sizeof(byte);
			return wsize;
		}
		public bool Save( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			StreamHelper.Save(stream, tableUid);
			byte tmpTag;
			tmpTag = (byte)0;
			StreamHelper.Save(stream, tmpTag);
			return true;
		}
		public bool SaveWithoutOptional( BinaryWriter stream ){
			StreamHelper.Save(stream, seqKey);
			StreamHelper.Save(stream, errorCode);
			bool ret = userKey.Save(stream);
			if(!ret) return false;
			StreamHelper.Save(stream, tableUid);
			return true;
		}
		public bool Load( BinaryReader stream, bool bRequareByteOrder ){
			bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
			if(!ret) return false;
			ret = userKey.Load(stream, bRequareByteOrder);
			if(!ret) return false;
			ret = StreamHelper.Load(stream, out tableUid, bRequareByteOrder);
			if(!ret) return false;

			byte optionalFieldCount;
			ret = StreamHelper.Load(stream, out optionalFieldCount,bRequareByteOrder);
			if(!ret) return false;

			ushort keyValue;
			int skipLength = 0;
			for(uint ii=0;ii<optionalFieldCount;ii++) {
				ret = StreamHelper.Load(stream, out keyValue,bRequareByteOrder);
				if(!ret) return false;

				ushort wireType=(ushort)(keyValue&0x7);
				if(0 == wireType) StreamHelper.Skip(stream, 1);
				else if(1 == wireType) StreamHelper.Skip(stream, 2);
				else if(2 == wireType) StreamHelper.Skip(stream, 4);
				else if(3 == wireType) StreamHelper.Skip(stream, 8);
				else if(4 == wireType) {
					ret=StreamHelper.Load(stream, out skipLength,bRequareByteOrder);
					if(!ret) return false;
					StreamHelper.Skip(stream, skipLength);
				}
			}
			return true;
		}
			public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
				bool ret = StreamHelper.Load(stream, out seqKey, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out errorCode, bRequareByteOrder);
				if(!ret) return false;
				ret = userKey.Load(stream, bRequareByteOrder);
				if(!ret) return false;
				ret = StreamHelper.Load(stream, out tableUid, bRequareByteOrder);
				if(!ret) return false;
				return true;
			}
		public override string ToString() {
#if !NO_JSON_SUPPORT
			Net.Json.JsonObjectCollection root = new Net.Json.JsonObjectCollection();
			if(SaveJSON(root)) {
				return root.ToString();
			}
			else {
				return "{}";
			}
#else
			return "{}";
#endif
		}
#if !NO_JSON_SUPPORT
		public bool SaveJSON(Net.Json.JsonObjectCollection Json_root) {
			Json_root.Add(new Net.Json.JsonNumericValue("seqKey",seqKey));
			Json_root.Add(new Net.Json.JsonNumericValue("errorCode",errorCode));
			{
				Net.Json.JsonObjectCollection cur_col = new Net.Json.JsonObjectCollection("userKey");
				bool ret = userKey.SaveJSON(cur_col);
				if(!ret) return false;
				Json_root.Add(cur_col);
			}
			Json_root.Add(new Net.Json.JsonStringValue("tableUid",tableUid.ToString()));
			return true;
		}
#endif
		public static uint msgid_ = 1202617346U;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetAllChannelRecommendedTableInfo_Res";
	}
}
