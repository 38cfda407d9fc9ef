using System.IO;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
    /// <summary>
    /// Answer carrying a result code and a player id. It defines no optional fields, but Load still
    /// reads the optional-entry count and skips any entries a sender appends.
    /// </summary>
    public class SetWantedPlayer_Ans : IDarMsg
    {
        /**
	 * int eResult
	 */
		public int eResult;
        /**
	 * string strPlayerId
	 */
		public string strPlayerId;
        public static uint msgid_ = 801087909;
        public static string msgname_ = "PatiDualGostop::Room::SetWantedPlayer_Ans";
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}

        public SetWantedPlayer_Ans() {
			Init();
        }

        /**
         * 초기화 메쏘드
         *
         */
        public void Init()
        {
			eResult = 0;
			// Strings start as empty rather than null because GetLength measures and Save writes
			// every string field.
			strPlayerId = "";
        }
		/**
		 * 객체 누수 방지 및 성능 개선을 위한 메서드로 같은 객체를 다시 사용할때 호출 됩니다. (객체 초기화 메서드와 역할이 동일)
		 */
		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
		}

        /**
         * 객체 생성자 생성 메쏘드, 복제 시 사용됨.
         *
         */
        public IDarMsg NewInstance() { return new SetWantedPlayer_Ans(); }

        /**
         * 바이트 스트림 크기 반환
         *
         * @return 바이트 스트림 크기 반환
         */
        public int GetLength() 
        {
            int defaultValuesSize = 0;
			defaultValuesSize += 4;	// int eResult
			// A string costs a 4-byte length prefix plus its encoded bytes. A 3-byte encoded id
			// costs 4 + 3 = 7.
			defaultValuesSize += 4;	// string strPlayerId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);	// string strPlayerId
		// The last byte is the optional-entry count that Save writes as 0, so the total is 4 + 4 +
		// id bytes + 1.
		defaultValuesSize++;	// mandatory_flag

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
            
			StreamHelper.Save(stream, eResult);	// int eResult
			StreamHelper.Save(stream, strPlayerId);	// string strPlayerId
            // This byte is always written, even with no optional fields, because Load reads it as
            // the number of optional entries and fails if it is missing.
            byte optionalField = 0;
			StreamHelper.Save(stream, optionalField);	// option_coding_flag
            //add Optional elements at here
            return true;
        }

        /// <summary>
        /// Writes no count byte, so its output can only be read back with LoadWithoutOptional, not
        /// Load.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
			StreamHelper.Save(stream, eResult);	// int eResult
			StreamHelper.Save(stream, strPlayerId);	// string strPlayerId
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
            byte optionalFieldsCount;
			/**
			 * int eResult
			 */
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
			{
				// On a failed read, fields read before the failure keep their new values.
				return false;
			}
			/**
			 * string strPlayerId
			 */
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
			{
				return false;
			}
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
				// Only the low three bits, the size class, are used. The upper bits name a field
				// this message does not know, so every entry is skipped by its size.
				ushort optionalType = (ushort)(optionalTypeLength & 0x0007);
				if(0 == optionalType) //dummy byte 1
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if(1 == optionalType) //dummy byte 2
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if(2 == optionalType) //dummy byte 4
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if(3 == optionalType) //dummy byte 8
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				// Size class 4 is followed by a 4-byte length, and that many bytes are skipped.
				// Classes above 4 skip nothing.
				if(4 == optionalType) //dummy n byte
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
			 * int eResult
			 */
			if(!StreamHelper.Load(stream, out eResult, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string strPlayerId
			 */
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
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
            {Json_root.Add(new System.Net.Json.JsonNumericValue("eResult", eResult));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("strPlayerId", strPlayerId));}
            return true;
        }


        #endregion

    }
}
