using System.IO;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
    /// <summary>
    /// Request naming a wanted player. strLosedKaUserId is its one optional field and is sent as a
    /// tagged entry after the count byte.
    /// </summary>
    public class SetWantedPlayer_Req : IDarMsg
    {
        /**
	 * string strPlayerId
	 */
		public string strPlayerId;
        /**
	 * string strGameId
	 */
		public string strGameId;
        /**
	 * string strRequestedKaUserId
	 */
		public string strRequestedKaUserId;
        /**
	 * string strWantedPlayerId
	 */
		public string strWantedPlayerId;
        /**
	 * long llLosedMoney
	 */
		public long llLosedMoney;
        /**
	 * string strLosedKaUserId
	 */
		public string strLosedKaUserId;
        public static uint msgid_ = 154181269;
        public static string msgname_ = "PatiDualGostop::Room::SetWantedPlayer_Req";
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}

        public SetWantedPlayer_Req() {
			Init();
        }

        /**
         * 초기화 메쏘드
         *
         */
        public void Init()
        {
			strPlayerId = "";
			strGameId = "";
			strRequestedKaUserId = "";
			strWantedPlayerId = "";
			llLosedMoney = 0;
			strLosedKaUserId = "";
        }
		/**
		 * 객체 누수 방지 및 성능 개선을 위한 메서드로 같은 객체를 다시 사용할때 호출 됩니다. (객체 초기화 메서드와 역할이 동일)
		 */
		public void Clear()
		{
			// Must stay identical to Init. A field left out here carries its old value into the
			// next use of a reused object.
			strPlayerId = "";
			strGameId = "";
			strRequestedKaUserId = "";
			strWantedPlayerId = "";
			llLosedMoney = 0;
			strLosedKaUserId = "";
		}

        /**
         * 객체 생성자 생성 메쏘드, 복제 시 사용됨.
         *
         */
        public IDarMsg NewInstance() { return new SetWantedPlayer_Req(); }

        /**
         * 바이트 스트림 크기 반환
         *
         * @return 바이트 스트림 크기 반환
         */
        public int GetLength() 
        {
            int defaultValuesSize = 0;
			defaultValuesSize += 4;	// string strPlayerId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);	// string strPlayerId
			defaultValuesSize += 4;	// string strGameId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strGameId);	// string strGameId
			defaultValuesSize += 4;	// string strRequestedKaUserId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strRequestedKaUserId);	// string strRequestedKaUserId
			defaultValuesSize += 4;	// string strWantedPlayerId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strWantedPlayerId);	// string strWantedPlayerId
			defaultValuesSize += 8;	// long llLosedMoney
			// This byte is the optional-entry count, not part of any field.
			defaultValuesSize++;	// option_coding_flag

		// The optional string costs a 2-byte tag, a 4-byte entry length, and then the string with
		// its own 4-byte prefix. An empty id still adds 10 bytes.
		defaultValuesSize += 2;	// string strLosedKaUserId:optional_type_length
		defaultValuesSize += 4;	// string strLosedKaUserId:length
			defaultValuesSize += 4;	// string strLosedKaUserId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strLosedKaUserId);	// string strLosedKaUserId
            return  defaultValuesSize;
        }

        /**
         * 바이트 스트림으로 객체를 인코딩 함.
         *
         * @param stream
         *            인코딩될 스트림
         * @return
         */
        public bool Save(System.IO.BinaryWriter stream)
        {
            
			StreamHelper.Save(stream, strPlayerId);	// string strPlayerId
			StreamHelper.Save(stream, strGameId);	// string strGameId
			StreamHelper.Save(stream, strRequestedKaUserId);	// string strRequestedKaUserId
			StreamHelper.Save(stream, strWantedPlayerId);	// string strWantedPlayerId
			StreamHelper.Save(stream, llLosedMoney);	// long llLosedMoney
            // The count of 1 matches the single entry written below. A new optional field must
            // raise this count and add its bytes in GetLength.
            byte optionalField = 1;
			StreamHelper.Save(stream, optionalField);	// option_coding_flag
            //add Optional elements at here
			//string strLosedKaUserId
			//None-fixed Field
			StreamHelper.Save(stream, (ushort)(13604));
			// The tag above is 1700 << 3 | 4 = 13604: field id 1700, which Load recovers by
			// shifting right 3, and size class 4, a length-prefixed entry.
			uint optionalLength = (uint)((uint)(StreamHelper.defaultEncoder_.GetByteCount(strLosedKaUserId) + 4));
			// The entry length covers the string's bytes plus its own 4-byte prefix, so a reader
			// that does not know id 1700 skips exactly the string. A 3-byte id gives 7.
			StreamHelper.Save(stream, optionalLength);
			StreamHelper.Save(stream, strLosedKaUserId);
            return true;
        }

        /// <summary>
        /// Omits the count byte and strLosedKaUserId, so the output pairs only with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
			StreamHelper.Save(stream, strPlayerId);	// string strPlayerId
			StreamHelper.Save(stream, strGameId);	// string strGameId
			StreamHelper.Save(stream, strRequestedKaUserId);	// string strRequestedKaUserId
			StreamHelper.Save(stream, strWantedPlayerId);	// string strWantedPlayerId
			StreamHelper.Save(stream, llLosedMoney);	// long llLosedMoney
            return true;
        }

        /**
         * Stream으로부터 객체를 디코딩 함.
         *
         * @param stream
         *            디코딩할 스트림
         * @return
         */
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            /**
             *  optional fields.
             */
	    uint strLosedKaUserId_length;
            byte optionalFieldsCount;
			/**
			 * string strPlayerId
			 */
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strGameId
			 */
			if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strRequestedKaUserId
			 */
			if(!StreamHelper.Load(stream, out strRequestedKaUserId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strWantedPlayerId
			 */
			if(!StreamHelper.Load(stream, out strWantedPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * long llLosedMoney
			 */
			if(!StreamHelper.Load(stream, out llLosedMoney, bRequareByteOrder))
			{
				return false;
			}
			// Load only overwrites optional fields present in the stream. Clear a reused object
			// first, or an absent strLosedKaUserId keeps its earlier value.
			optionalFieldsCount = 0;
			if(!StreamHelper.Load(stream, out optionalFieldsCount, bRequareByteOrder))
			{
				return false;
			}
			for(uint optionalLoop = 0 ; optionalLoop < optionalFieldsCount ; optionalLoop++)
			{
				ushort optionalTypeLength = 0;
				if(!StreamHelper.Load(stream, out optionalTypeLength, bRequareByteOrder))
				{
					return false;
				}
				// The tag splits into a field id in the upper 13 bits and a size class in the low
				// 3 bits.
				ushort optionalType = (ushort)(optionalTypeLength >> 3);
				ushort optionalFieldType = (ushort)(optionalTypeLength & 0x0007);
				switch(optionalType)
				{
				// 1700 matches 13604 >> 3. The entry length is read and then the string is read by
				// its own prefix.
				case 1700: //string strLosedKaUserId
					//None-fixed Field
					strLosedKaUserId_length = 0;
						if(!StreamHelper.Load(stream, out strLosedKaUserId_length, bRequareByteOrder))
						{
							return false;
						}
					if(!StreamHelper.Load(stream, out strLosedKaUserId, bRequareByteOrder))
					{
						return false;
					}
					continue;
				}
				// Ids not matched above fall through here and are skipped by size class alone.
				if(0 == optionalFieldType) //dummy byte 1
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if(1 == optionalFieldType) //dummy byte 2
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if(2 == optionalFieldType) //dummy byte 4
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if(3 == optionalFieldType) //dummy byte 8
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				if(4 == optionalFieldType) //dummy n byte
				{
					int lengthSize = 0;
					if(!StreamHelper.Load(stream, out lengthSize, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, lengthSize);
					continue;
				}
			}
            return true;
        }

        /**
         * Stream으로부터 객체를 디코딩 함. optional field 는 디코딩 하지 않음
         *
         * @param stream
         *            디코딩할 스트림
         * @return
         */
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
			/**
			 * string strPlayerId
			 */
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strGameId
			 */
			if(!StreamHelper.Load(stream, out strGameId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strRequestedKaUserId
			 */
			if(!StreamHelper.Load(stream, out strRequestedKaUserId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strWantedPlayerId
			 */
			if(!StreamHelper.Load(stream, out strWantedPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * long llLosedMoney
			 */
			if(!StreamHelper.Load(stream, out llLosedMoney, bRequareByteOrder))
			{
				return false;
			}
            return true;
        }

        #region Util Methods

        public override string ToString()
        {
            System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
            if (false == SaveJSON(Json_root))
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
        {
            {Json_root.Add(new System.Net.Json.JsonStringValue("strPlayerId", strPlayerId));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("strGameId", strGameId));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("strRequestedKaUserId", strRequestedKaUserId));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("strWantedPlayerId", strWantedPlayerId));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("llLosedMoney", llLosedMoney.ToString()));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("strLosedKaUserId", strLosedKaUserId));}
            return true;
        }


        #endregion

    }
}
