using System.IO;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
    /// <summary>
    /// Reward notice with one long and no optional fields of its own. Load still reads and skips
    /// any optional entries a sender adds.
    /// </summary>
    public class SuccessWinWatedPlayer_Noti : IDarMsg
    {
        /**
	 * long llRewardFriendMoney
	 */
		public long llRewardFriendMoney;
        public static uint msgid_ = 3119500834;
        public static string msgname_ = "PatiDualGostop::Room::SuccessWinWatedPlayer_Noti";
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}

        public SuccessWinWatedPlayer_Noti() {
			Init();
        }

        /**
         * 초기화 메쏘드
         *
         */
        public void Init()
        {
			llRewardFriendMoney = 0;
        }
		/**
		 * 객체 누수 방지 및 성능 개선을 위한 메서드로 같은 객체를 다시 사용할때 호출 됩니다. (객체 초기화 메서드와 역할이 동일)
		 */
		public void Clear()
		{
			llRewardFriendMoney = 0;
		}

        /**
         * 객체 생성자 생성 메쏘드, 복제 시 사용됨.
         *
         */
        public IDarMsg NewInstance() { return new SuccessWinWatedPlayer_Noti(); }

        /**
         * 바이트 스트림 크기 반환
         *
         * @return 바이트 스트림 크기 반환
         */
        public int GetLength() 
        {
            int defaultValuesSize = 0;
			defaultValuesSize += 8;	// long llRewardFriendMoney
		// This byte is the optional-entry count, written as 0, so the encoded size is always 8 + 1
		// = 9 bytes.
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
            
			StreamHelper.Save(stream, llRewardFriendMoney);	// long llRewardFriendMoney
            // Always written because Load reads this byte as the entry count and fails without it.
            byte optionalField = 0;
			StreamHelper.Save(stream, optionalField);	// option_coding_flag
            //add Optional elements at here
            return true;
        }

        /// <summary>
        /// Writes only the 8-byte value with no count byte, so it must be read with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
			StreamHelper.Save(stream, llRewardFriendMoney);	// long llRewardFriendMoney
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
			 * long llRewardFriendMoney
			 */
			if(!StreamHelper.Load(stream, out llRewardFriendMoney, bRequareByteOrder))
			{
				return false;
			}
			// On any failed read the method returns false, and llRewardFriendMoney may already
			// hold the new value.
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
				// Only the size class in the low three bits is used, since no field ids are known
				// here and every entry is skipped.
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
				// Size class 4 reads a 4-byte length and skips that many bytes. Classes 5 to 7
				// skip nothing.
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
			 * long llRewardFriendMoney
			 */
			if(!StreamHelper.Load(stream, out llRewardFriendMoney, bRequareByteOrder))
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
            {Json_root.Add(new System.Net.Json.JsonStringValue("llRewardFriendMoney", llRewardFriendMoney.ToString()));}
            return true;
        }


        #endregion

    }
}
