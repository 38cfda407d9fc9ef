/*
 * Defines four binary messages for the user manager, each implementing IDarMsg: a bonus reward
 * entry, a list of those entries, and the results of a buy-in and a buy-out. Save writes the fixed
 * fields in declared order through StreamHelper, then a one-byte tag count, then any tagged
 * optional fields; Load reads them back in that same order. A tag packs a field number in its
 * upper bits and a wire type in its low three bits, so a reader can skip fields it does not
 * recognise. GetLength adds up the sizes of the same layout, tag section included. The
 * WithoutOptional pair drops the tag section, so writer and reader must use the same pair.
 */
namespace Telsavex.Quatano.Odin.UserManager {

	// 유저 Bonus Reward 상세 정보
	public class BonusRewardUserInfo : IDarMsg
	{
		/// <summary>
		/// Holds one bonus reward entry. The first three fields are always written, while
		/// createDate travels as tagged field 1767, which a reader that does not know that field
		/// number skips. GetMessageId returns the static msgid_, so the id names the type, not the
		/// instance.
		/// </summary>
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		// 보너스 리워드 key
		public string bonusMainKey;
	
		// 보너스 리워드 상태 (odin_const.xml Value:OdinBonusRewardStatus ProtocolUser:==)
		public int status;
	
		// 최근 갱신시간
		public int updateDate;
	
		// 최초 발급시간
		public int createDate;
	
			// Message Id (호환성을 위해 값을 수정하지 마세요. 새로 값을 부여해야 합니다.)
			public static uint msgid_ =248055141;
			// Message Name
			public static string msgname_ = "Odin::UserManager::BonusRewardUserInfo";
	
		// 생성자
		public BonusRewardUserInfo()
		{
			// Without this call bonusMainKey would start as null; Init makes it an empty string,
			// so GetLength and Save see a non-null key on a fresh instance.
			Init();	
		}
		public void Init()
		{
			bonusMainKey = "";
			status = 0;
			updateDate = 0;
			createDate = 0;
		}
		/// <summary>
		/// Does the same resets as Init and exists so an instance can be reused, for example before
		/// a second Load.
		/// </summary>
		public void Clear()
		{
			this.bonusMainKey = "";
			this.status = 0;
			this.updateDate = 0;
			this.createDate = 0;
		}
	
		// 인스턴스 생성
		public IDarMsg NewInstance()
		{ 
			// Gives an empty object of the same type, so code that holds only an IDarMsg can
			// create a target to Load into.
			return new BonusRewardUserInfo();
		}
	
		// msgBuffer 길이(bytes)
		public int GetLength()
		{
			System.Int32 Length_;
	
			// init
			Length_ = 0;
	
			// get length
			Length_ += sizeof(System.Int32);
			// The key costs 4 bytes plus its encoded byte count. If the encoder gives 3 bytes for
			// the key, the total is 4+3+4+4+1+2+4 = 22.
			Length_ += StreamHelper.defaultEncoder_.GetByteCount(bonusMainKey);
			Length_ += sizeof(System.Int32);
			Length_ += sizeof(System.Int32);
	
			// tag
			Length_ += sizeof(System.Byte);
			// tag
			Length_ += sizeof(System.UInt16);
			// The tag count byte, the 2-byte tag and the 4-byte createDate together make the
			// optional section 7 bytes long, which matches what Save writes after updateDate.
			Length_ += sizeof(System.Int32);
			return Length_;
		}
	
		// field(tlv)를 몰라도 저장가능한 저장함수
	
		public bool Save(System.IO.BinaryWriter stream)
		{
			// bonusMainKey
			StreamHelper.Save(stream, bonusMainKey);
			// status
			StreamHelper.Save(stream, status);
			// updateDate
			StreamHelper.Save(stream, updateDate);
			{
				// Exactly one tagged field, createDate, follows. This count must match the number
				// of tag/value pairs written below, or Load will misread the stream.
				byte tagCount = 1;
	
				StreamHelper.Save(stream, tagCount);
			}
	
			// tag info
			{
				// 14138 is 1767 << 3 | 2, meaning field number 1767 with wire type 2. A reader
				// that does not know the field skips 4 bytes, which is the size of the Int32
				// createDate. Load matches on 1767, so changing either part breaks round trips.
				ushort userTag = 14138;// create_date:1767
				StreamHelper.Save(stream, userTag);// create_date
			}
			// create_date
			StreamHelper.Save(stream, createDate);
			return true;
		}
	
		// 옵션을 제외하는 저장 함수
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// bonusMainKey
			StreamHelper.Save(stream, bonusMainKey);
			// status
			StreamHelper.Save(stream, status);
			// updateDate
			StreamHelper.Save(stream, updateDate);
			// Writes no tag count and no createDate, so the bytes must be read with
			// LoadWithoutOptional. Load would take the next byte in the stream as a tag count.
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// bonusMainKey
				bool result = StreamHelper.Load(stream, out bonusMainKey, bRequareByteOrder);
				// Each step returns false at the first failed read. Fields already read keep their
				// new values and the rest keep whatever they held before.
				if (!result) return false;
			}
			{
				// status
				bool result = StreamHelper.Load(stream, out status, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// updateDate
				bool result = StreamHelper.Load(stream, out updateDate, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// tagCount
				System.Byte tagCount = 0;
				// The count is one byte, so a message can carry at most 255 tagged fields.
				bool result = StreamHelper.Load(stream, out tagCount, bRequareByteOrder);
				if (!result) return false;
	
				// tag loop
	
				for(System.UInt32 tagLoop = 0; tagLoop < tagCount; tagLoop++)
				{
					System.UInt16 userTag = 0;
					result = StreamHelper.Load(stream, out userTag, bRequareByteOrder);
					if (result == false) {
						return false;
					}
	
					// get tag info
					System.UInt16 fieldNumber	= (System.UInt16)(userTag >> 3);
					System.UInt16 fieldType   = (System.UInt16)(userTag & 7);
	
					// get field
					switch ( fieldNumber )
					{
						// The only known field. It is read as Int32 whatever the tag's wire type
						// says.
						case 1767: // create_date
						{
							result = StreamHelper.Load(stream, out createDate, bRequareByteOrder);
							if (!result) return false;
						}
						break;
						// skip default
						default:
						{
							// Unknown fields are skipped by wire type. Types 0 to 3 are fixed
							// sizes of 1, 2, 4 and 8 bytes; type 4 is an Int32 length followed by
							// that many bytes.
							if ( 0 == fieldType ) { 
								StreamHelper.Skip(stream, sizeof(System.Byte));
							}
							else if ( 1 == fieldType ) { 
								StreamHelper.Skip(stream, sizeof(System.UInt16));
							}
							else if ( 2 == fieldType ) { 
								StreamHelper.Skip(stream, sizeof(System.UInt32));
							}
							else if ( 3 == fieldType ) { 
								StreamHelper.Skip(stream, sizeof(System.UInt64));
							}
							else if ( 4 == fieldType ) { 
								System.Int32 length_ = 0;
								// The length prefix is read with the same byte-order flag as every
								// other value, so a sender with a different byte order still gives
								// the right skip length.
								result = StreamHelper.Load(stream, out length_, bRequareByteOrder);
								if (!result) return false;
								StreamHelper.Skip(stream, length_);
							}
						}
						break;
					}
				}
			}
			// When the tag count is 0, createDate is not assigned and keeps its prior value, which
			// is 0 on a fresh instance.
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// bonusMainKey
				bool result = StreamHelper.Load(stream, out bonusMainKey, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// status
				bool result = StreamHelper.Load(stream, out status, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// updateDate
				bool result = StreamHelper.Load(stream, out updateDate, bRequareByteOrder);
				if (!result) return false;
			}
			// createDate is neither read nor reset here, so it keeps whatever value the instance
			// already had.
			return true;
		}
	
		/// <summary>
		/// Builds a JSON object through SaveJSON. The "{}" fallback is used only when SaveJSON
		/// returns false, which this class's SaveJSON never does.
		/// </summary>
		public override string ToString() {
			System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
			if (false == this.SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}
	
		/// <summary>
		/// The int fields go out as JSON numbers and the key as a JSON string. The keys are the C#
		/// field names, so createDate appears under that name, not as create_date.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
	
			// bonusMainKey
			Json_root.Add(new System.Net.Json.JsonStringValue("bonusMainKey", bonusMainKey));
			// status
			Json_root.Add(new System.Net.Json.JsonNumericValue("status", status));
			// updateDate
			Json_root.Add(new System.Net.Json.JsonNumericValue("updateDate", updateDate));
			// createDate
			Json_root.Add(new System.Net.Json.JsonNumericValue("createDate", createDate));
			return true;
		}
	};
	// 유저 Bonus Reward 상세 정보 @endclass

	// 유저 Bonus Reward 정보 리스트
	public class BonusRewardUserInfoList : IDarMsg
	{
		/// <summary>
		/// Wraps a list of BonusRewardUserInfo. The layout is an Int32 count, then each entry in
		/// its full Save format with its own tag section, then the list's own tag count, which is
		/// always 0.
		/// </summary>
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		// 리스트
		public System.Collections.Generic.List<BonusRewardUserInfo> infoList = new System.Collections.Generic.List<BonusRewardUserInfo>();
	
			// Message Id (호환성을 위해 값을 수정하지 마세요. 새로 값을 부여해야 합니다.)
			public static uint msgid_ =264172314;
			// Message Name
			public static string msgname_ = "Odin::UserManager::BonusRewardUserInfoList";
	
		// 생성자
		public BonusRewardUserInfoList()
		{
			// Init does nothing because infoList is created where it is declared, so a new
			// instance starts with an empty, non-null list.
			Init();	
		}
		public void Init()
		{
		}
		public void Clear()
		{
	
			// Empties the list. Load appends to infoList, so a reused instance needs Clear first,
			// or earlier entries stay in front of the newly loaded ones.
			this.infoList.Clear();
		}
	
		// 인스턴스 생성
		public IDarMsg NewInstance()
		{ 
			return new BonusRewardUserInfoList();
		}
	
		// msgBuffer 길이(bytes)
		public int GetLength()
		{
			System.Int32 Length_;
	
			// init
			Length_ = 0;
	
			// get length
			Length_ += sizeof(System.Int32);
			// Each entry contributes its own GetLength, optional section included. Worked example:
			// two 22-byte entries give 4 + 44 + 1 = 49 bytes.
			for (int Index0_=0;Index0_<infoList.Count; Index0_++)
			{
				// infoList
				Length_ += infoList[Index0_].GetLength();
			}
	
			// tag
			Length_ += sizeof(System.Byte);
			return Length_;
		}
	
		// field(tlv)를 몰라도 저장가능한 저장함수
	
		public bool Save(System.IO.BinaryWriter stream)
		{
			// infoList
			StreamHelper.Save(stream, infoList.Count);
			for (int index=0; index < infoList.Count; index++)
			{
				// infoList
				bool result = infoList[index].Save(stream);
				// A failing entry stops the write at once. The count has already been written, so
				// the stream then holds fewer entries than announced.
				if (!result) return false;
			}
			{
				// The list has no optional fields of its own, so only the zero count byte is
				// written.
				byte tagCount = 0;
	
				StreamHelper.Save(stream, tagCount);
			}
	
			return true;
		}
	
		// 옵션을 제외하는 저장 함수
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// infoList
			StreamHelper.Save(stream, infoList.Count);
			for (int index=0; index < infoList.Count; index++)
			{
				// infoList
				bool result = infoList[index].Save(stream);
				if (!result) return false;
			}
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// infoList
				int infoListCount = 0;
				// A count of zero or a negative count runs no iterations and leaves the list as it
				// was.
				bool result = StreamHelper.Load(stream, out infoListCount, bRequareByteOrder);
				if (!result) return false;
				for (int infoListLoop = 0; infoListLoop < infoListCount; infoListLoop++)
	{
		// infoList
		BonusRewardUserInfo value = new BonusRewardUserInfo();
		result = value.Load(stream, bRequareByteOrder);
		if (!result) return false;
	
		// Each entry is added only after it loaded fully. If an entry fails, the entries before it
		// stay in the list.
		infoList.Add(value);
	}
			}
			{
				// tagCount
				System.Byte tagCount = 0;
				bool result = StreamHelper.Load(stream, out tagCount, bRequareByteOrder);
				if (!result) return false;
	
				// tag loop
	
				for(System.UInt32 tagLoop = 0; tagLoop < tagCount; tagLoop++)
				{
					System.UInt16 userTag = 0;
					result = StreamHelper.Load(stream, out userTag, bRequareByteOrder);
					if (result == false) {
						return false;
					}
	
					// get tag info
					System.UInt16 fieldType   = (System.UInt16)(userTag & 7);
	
					// skip default
					if ( 0 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.Byte));
					}
					else if ( 1 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt16));
					}
					else if ( 2 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt32));
					}
					else if ( 3 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt64));
					}
					else if ( 4 == fieldType ) { 
						System.Int32 length_ = 0;
						result = StreamHelper.Load(stream, out length_, bRequareByteOrder);
						if (!result) return false;
						StreamHelper.Skip(stream, length_);
					}
				}
			}
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// infoList
				int infoListCount = 0;
				bool result = StreamHelper.Load(stream, out infoListCount, bRequareByteOrder);
				if (!result) return false;
				for (int infoListLoop = 0; infoListLoop < infoListCount; infoListLoop++)
	{
		// infoList
		BonusRewardUserInfo value = new BonusRewardUserInfo();
		// Entries use the full Load to match SaveWithoutOptional, which writes entries with the
		// full Save.
		result = value.Load(stream, bRequareByteOrder);
		if (!result) return false;
	
		infoList.Add(value);
	}
			}
			return true;
		}
	
		/// <summary>
		/// Renders the list as one JSON object whose only member is the infoList array.
		/// </summary>
		public override string ToString() {
			System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
			if (false == this.SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}
	
		/// <summary>
		/// An empty list still yields an "infoList" member holding an empty array.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
	
			// infoList
			System.Net.Json.JsonArrayCollection Json_array_infoList = new System.Net.Json.JsonArrayCollection("infoList");
			for(int i1=0;i1<infoList.Count; i1++)
			{
				System.Net.Json.JsonObjectCollection Json_root4 = new System.Net.Json.JsonObjectCollection();
				// Each entry fills its own JSON object, which becomes one element of the array, in
				// list order.
				bool result = infoList[i1].SaveJSON(Json_root4);
				if (!result) return false;
				Json_array_infoList.Add(Json_root4);
			}
			Json_root.Add(Json_array_infoList);
			return true;
		}
	};
	// 유저 Bonus Reward 정보 리스트 @endclass

	// 유저 바이인(충전) 결과
	public class BuyInResult : IDarMsg
	{
		/// <summary>
		/// Result of a buy-in: four Int64 values and no optional fields. The fixed layout is 32
		/// bytes, followed by a zero tag count.
		/// </summary>
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		// 충전 SubPotKey
		public System.Int64 subPotKey;
	
		// 충전 머니
		public System.Int64 subPotMoney;
	
		// 충전후 메인팟머니
		public System.Int64 mainPotMoney;
	
		// 충전후 총 메인팟머니
		public System.Int64 totPotMoney;
	
			// Message Id (호환성을 위해 값을 수정하지 마세요. 새로 값을 부여해야 합니다.)
			public static uint msgid_ =1919637264;
			// Message Name
			public static string msgname_ = "Odin::UserManager::BuyInResult";
	
		// 생성자
		public BuyInResult()
		{
			// Sets all four amounts to 0 so a new instance never carries stale values into Save.
			Init();	
		}
		public void Init()
		{
			subPotKey = 0;
			subPotMoney = 0;
			mainPotMoney = 0;
			totPotMoney = 0;
		}
		public void Clear()
		{
			this.subPotKey = 0;
			this.subPotMoney = 0;
			this.mainPotMoney = 0;
			this.totPotMoney = 0;
		}
	
		// 인스턴스 생성
		public IDarMsg NewInstance()
		{ 
			return new BuyInResult();
		}
	
		// msgBuffer 길이(bytes)
		public int GetLength()
		{
			System.Int32 Length_;
	
			// init
			Length_ = 0;
	
			// get length
			Length_ += sizeof(System.Int64);
			Length_ += sizeof(System.Int64);
			Length_ += sizeof(System.Int64);
			// Four 8-byte values plus the tag count byte come to 4 * 8 + 1 = 33 bytes.
			Length_ += sizeof(System.Int64);
	
			// tag
			Length_ += sizeof(System.Byte);
			return Length_;
		}
	
		// field(tlv)를 몰라도 저장가능한 저장함수
	
		public bool Save(System.IO.BinaryWriter stream)
		{
			// subPotKey
			StreamHelper.Save(stream, subPotKey);
			// subPotMoney
			StreamHelper.Save(stream, subPotMoney);
			// mainPotMoney
			StreamHelper.Save(stream, mainPotMoney);
			// totPotMoney
			StreamHelper.Save(stream, totPotMoney);
			{
				// No optional fields, so the tag count is always 0 when this class writes.
				byte tagCount = 0;
	
				StreamHelper.Save(stream, tagCount);
			}
	
			return true;
		}
	
		// 옵션을 제외하는 저장 함수
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// subPotKey
			StreamHelper.Save(stream, subPotKey);
			// subPotMoney
			StreamHelper.Save(stream, subPotMoney);
			// mainPotMoney
			StreamHelper.Save(stream, mainPotMoney);
			// totPotMoney
			StreamHelper.Save(stream, totPotMoney);
			// Writes only the 32 fixed bytes, with no tag count, so it must be paired with
			// LoadWithoutOptional.
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// subPotKey
				bool result = StreamHelper.Load(stream, out subPotKey, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// subPotMoney
				bool result = StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// mainPotMoney
				bool result = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// totPotMoney
				bool result = StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// tagCount
				System.Byte tagCount = 0;
				bool result = StreamHelper.Load(stream, out tagCount, bRequareByteOrder);
				if (!result) return false;
	
				// tag loop
	
				for(System.UInt32 tagLoop = 0; tagLoop < tagCount; tagLoop++)
				{
					// Tagged fields in incoming data are still accepted, each skipped by its wire
					// type, so they do not shift the fields that follow.
					System.UInt16 userTag = 0;
					result = StreamHelper.Load(stream, out userTag, bRequareByteOrder);
					if (result == false) {
						return false;
					}
	
					// get tag info
					System.UInt16 fieldType   = (System.UInt16)(userTag & 7);
	
					// skip default
					if ( 0 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.Byte));
					}
					else if ( 1 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt16));
					}
					else if ( 2 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt32));
					}
					else if ( 3 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt64));
					}
					else if ( 4 == fieldType ) { 
						System.Int32 length_ = 0;
						result = StreamHelper.Load(stream, out length_, bRequareByteOrder);
						if (!result) return false;
						StreamHelper.Skip(stream, length_);
					}
				}
			}
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// subPotKey
				bool result = StreamHelper.Load(stream, out subPotKey, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// subPotMoney
				bool result = StreamHelper.Load(stream, out subPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// mainPotMoney
				bool result = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// totPotMoney
				bool result = StreamHelper.Load(stream, out totPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			// Reads exactly the 32 bytes written by SaveWithoutOptional and looks for no tag
			// count.
			return true;
		}
	
		public override string ToString() {
			System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
			if (false == this.SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}
	
		/// <summary>
		/// The Int64 amounts are written as JSON strings via ToString, not as JSON numbers, unlike
		/// the int fields of BonusRewardUserInfo.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
	
			// subPotKey
			Json_root.Add(new System.Net.Json.JsonStringValue("subPotKey", subPotKey.ToString()));
			// subPotMoney
			Json_root.Add(new System.Net.Json.JsonStringValue("subPotMoney", subPotMoney.ToString()));
			// mainPotMoney
			Json_root.Add(new System.Net.Json.JsonStringValue("mainPotMoney", mainPotMoney.ToString()));
			// totPotMoney
			Json_root.Add(new System.Net.Json.JsonStringValue("totPotMoney", totPotMoney.ToString()));
			return true;
		}
	};
	// 유저 바이인(충전) 결과 @endclass

	// 유저 바이<strike>아</strike>웃(환급) 결과
	public class BuyOutResult : IDarMsg
	{
		/// <summary>
		/// Result of a buy-out: three Int64 values and no optional fields. The fixed layout is 24
		/// bytes, followed by a zero tag count.
		/// </summary>
		public uint GetMessageId() {
			return msgid_;
		}
		public string GetMessageName() {
			return msgname_;
		}
		// 환급 SubPotKey
		public System.Int64 subPotKey;
	
		// 환급받은 머니
		public System.Int64 buyOutMoney;
	
		// 환급후 메인팟머니
		public System.Int64 mainPotMoney;
	
			// Message Id (호환성을 위해 값을 수정하지 마세요. 새로 값을 부여해야 합니다.)
			public static uint msgid_ =553825273;
			// Message Name
			public static string msgname_ = "Odin::UserManager::BuyOutResult";
	
		// 생성자
		public BuyOutResult()
		{
			Init();	
		}
		public void Init()
		{
			// Sets the key and both amounts to 0, so a freshly built result reports nothing until
			// it is loaded or filled in.
			subPotKey = 0;
			buyOutMoney = 0;
			mainPotMoney = 0;
		}
		public void Clear()
		{
			this.subPotKey = 0;
			this.buyOutMoney = 0;
			this.mainPotMoney = 0;
		}
	
		// 인스턴스 생성
		public IDarMsg NewInstance()
		{ 
			return new BuyOutResult();
		}
	
		// msgBuffer 길이(bytes)
		public int GetLength()
		{
			System.Int32 Length_;
	
			// init
			Length_ = 0;
	
			// get length
			Length_ += sizeof(System.Int64);
			Length_ += sizeof(System.Int64);
			// Three 8-byte values plus the tag count byte come to 3 * 8 + 1 = 25 bytes.
			Length_ += sizeof(System.Int64);
	
			// tag
			Length_ += sizeof(System.Byte);
			return Length_;
		}
	
		// field(tlv)를 몰라도 저장가능한 저장함수
	
		public bool Save(System.IO.BinaryWriter stream)
		{
			// subPotKey
			StreamHelper.Save(stream, subPotKey);
			// buyOutMoney
			StreamHelper.Save(stream, buyOutMoney);
			// mainPotMoney
			StreamHelper.Save(stream, mainPotMoney);
			{
				// No optional fields, so the count byte is always 0 when this class writes.
				byte tagCount = 0;
	
				StreamHelper.Save(stream, tagCount);
			}
	
			return true;
		}
	
		// 옵션을 제외하는 저장 함수
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			// subPotKey
			StreamHelper.Save(stream, subPotKey);
			// buyOutMoney
			StreamHelper.Save(stream, buyOutMoney);
			// mainPotMoney
			StreamHelper.Save(stream, mainPotMoney);
			// Writes only the 24 fixed bytes, so the reader must use LoadWithoutOptional.
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// subPotKey
				bool result = StreamHelper.Load(stream, out subPotKey, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// buyOutMoney
				bool result = StreamHelper.Load(stream, out buyOutMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// mainPotMoney
				bool result = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// tagCount
				System.Byte tagCount = 0;
				bool result = StreamHelper.Load(stream, out tagCount, bRequareByteOrder);
				if (!result) return false;
	
				// tag loop
	
				for(System.UInt32 tagLoop = 0; tagLoop < tagCount; tagLoop++)
				{
					// As in BuyInResult, every tag is skipped by wire type, because this class
					// knows no tagged fields.
					System.UInt16 userTag = 0;
					result = StreamHelper.Load(stream, out userTag, bRequareByteOrder);
					if (result == false) {
						return false;
					}
	
					// get tag info
					System.UInt16 fieldType   = (System.UInt16)(userTag & 7);
	
					// skip default
					if ( 0 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.Byte));
					}
					else if ( 1 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt16));
					}
					else if ( 2 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt32));
					}
					else if ( 3 == fieldType ) { 
						StreamHelper.Skip(stream, sizeof(System.UInt64));
					}
					else if ( 4 == fieldType ) { 
						System.Int32 length_ = 0;
						result = StreamHelper.Load(stream, out length_, bRequareByteOrder);
						if (!result) return false;
						StreamHelper.Skip(stream, length_);
					}
				}
			}
			// Reaching here means all three amounts and the whole tag section were consumed,
			// leaving the stream positioned after this message.
			return true;
		}
	
		// field number 를 알고 있다면 tag는 제외하고 로딩합니다.
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			{
				// subPotKey
				bool result = StreamHelper.Load(stream, out subPotKey, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// buyOutMoney
				bool result = StreamHelper.Load(stream, out buyOutMoney, bRequareByteOrder);
				if (!result) return false;
			}
			{
				// mainPotMoney
				bool result = StreamHelper.Load(stream, out mainPotMoney, bRequareByteOrder);
				if (!result) return false;
			}
			// Leaves the stream right after the three amounts, since no tag count is expected.
			return true;
		}
	
		public override string ToString() {
			System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
			if (false == this.SaveJSON(json_root)) {
				return "{}";
			}
			return json_root.ToString();
		}
	
		/// <summary>
		/// The three Int64 values appear as JSON strings under their C# field names.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root) {
	
			// subPotKey
			Json_root.Add(new System.Net.Json.JsonStringValue("subPotKey", subPotKey.ToString()));
			// buyOutMoney
			Json_root.Add(new System.Net.Json.JsonStringValue("buyOutMoney", buyOutMoney.ToString()));
			// mainPotMoney
			Json_root.Add(new System.Net.Json.JsonStringValue("mainPotMoney", mainPotMoney.ToString()));
			return true;
		}
	};
	// 유저 바이<strike>아</strike>웃(환급) 결과 @endclass

}
