using System;
using System.IO;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
    /// <summary>
    /// Game-start details. nNagariCount is the only optional field and is sent as a fixed 4-byte
    /// entry with no length prefix.
    /// </summary>
    public class StartGame_Ans : IDarMsg
    {
        /**
	 * int eResult
	 */
		public int eResult;
        /**
	 * string strPlayerId
	 */
		public string strPlayerId;
        /**
	 * int nTotalCardNum
	 */
		public int nTotalCardNum;
        /**
	 * int nBonusCardNum
	 */
		public int nBonusCardNum;
        /**
	 * int nPlayerHandCardNum
	 */
		public int nPlayerHandCardNum;
        /**
	 * int nBoardCardNum
	 */
		public int nBoardCardNum;
        /**
	 * int bSunGame
	 */
		public int bSunGame;
        /**
	 * string SunPlayerId
	 */
		public string SunPlayerId;
        /**
	 * bool bDayAndNightFlag
	 */
		public bool bDayAndNightFlag;
        /**
	 * int nNagariCount
	 */
		public int nNagariCount;
        public static uint msgid_ = 1781453644;
        public static string msgname_ = "PatiDualGostop::Room::StartGame_Ans";
        public uint GetMessageId() {return msgid_;}
        public string GetMessageName() {return msgname_;}

        public StartGame_Ans() {
			Init();
        }

        /**
         * 초기화 메쏘드
         *
         */
        public void Init()
        {
			eResult = 0;
			strPlayerId = "";
			nTotalCardNum = 0;
			nBonusCardNum = 0;
			nPlayerHandCardNum = 0;
			nBoardCardNum = 0;
			// bSunGame is an int despite its prefix. It is sent as 4 bytes and printed as a JSON
			// number.
			bSunGame = 0;
			SunPlayerId = "";
			bDayAndNightFlag = false;
			nNagariCount = 0;
        }
		/**
		 * 객체 누수 방지 및 성능 개선을 위한 메서드로 같은 객체를 다시 사용할때 호출 됩니다. (객체 초기화 메서드와 역할이 동일)
		 */
		public void Clear()
		{
			eResult = 0;
			strPlayerId = "";
			nTotalCardNum = 0;
			nBonusCardNum = 0;
			nPlayerHandCardNum = 0;
			nBoardCardNum = 0;
			bSunGame = 0;
			SunPlayerId = "";
			bDayAndNightFlag = false;
			nNagariCount = 0;
		}

        /**
         * 객체 생성자 생성 메쏘드, 복제 시 사용됨.
         *
         */
        public IDarMsg NewInstance() { return new StartGame_Ans(); }

        /**
         * 바이트 스트림 크기 반환
         *
         * @return 바이트 스트림 크기 반환
         */
        public int GetLength() 
        {
            int defaultValuesSize = 0;
			defaultValuesSize += 4;	// int eResult
			defaultValuesSize += 4;	// string strPlayerId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(strPlayerId);	// string strPlayerId
			defaultValuesSize += 4;	// int nTotalCardNum
			defaultValuesSize += 4;	// int nBonusCardNum
			defaultValuesSize += 4;	// int nPlayerHandCardNum
			defaultValuesSize += 4;	// int nBoardCardNum
			// 4 bytes because bSunGame is an int, unlike bDayAndNightFlag, which counts 1 byte
			// below.
			defaultValuesSize += 4;	// int bSunGame
			defaultValuesSize += 4;	// string SunPlayerId
			defaultValuesSize += StreamHelper.defaultEncoder_.GetByteCount(SunPlayerId);	// string SunPlayerId
			defaultValuesSize++;	// bool bDayAndNightFlag
		// This byte is the optional-entry count read back by Load.
		defaultValuesSize++;	// option_coding_flag

		// The optional int costs a 2-byte tag plus 4 bytes. With both ids empty the total is
		// 4+4+16+4+4+1+1+2+4 = 40 bytes.
		defaultValuesSize += 2;	// int nNagariCount:optional_type_length
			defaultValuesSize += 4;	// int nNagariCount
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
			StreamHelper.Save(stream, nTotalCardNum);	// int nTotalCardNum
			StreamHelper.Save(stream, nBonusCardNum);	// int nBonusCardNum
			StreamHelper.Save(stream, nPlayerHandCardNum);	// int nPlayerHandCardNum
			StreamHelper.Save(stream, nBoardCardNum);	// int nBoardCardNum
			StreamHelper.Save(stream, bSunGame);	// int bSunGame
			StreamHelper.Save(stream, SunPlayerId);	// string SunPlayerId
			StreamHelper.Save(stream, bDayAndNightFlag);	// bool bDayAndNightFlag
            // The count of 1 matches the one entry written below. A new optional field must raise
            // it and be added to GetLength.
            byte optionalField = 1;
			StreamHelper.Save(stream, optionalField);	// option_coding_flag
            //add Optional elements at here
			//int nNagariCount
			//Fixed Field
			StreamHelper.Save(stream, (ushort)(4594));
			// The tag above is 574 << 3 | 2 = 4594: field id 574 and size class 2 (4 bytes), so a
			// reader that does not know id 574 skips exactly this int.
			StreamHelper.Save(stream, nNagariCount);
            return true;
        }

        /// <summary>
        /// Omits the count byte and nNagariCount, so the output pairs only with
        /// LoadWithoutOptional.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            
			StreamHelper.Save(stream, eResult);	// int eResult
			StreamHelper.Save(stream, strPlayerId);	// string strPlayerId
			StreamHelper.Save(stream, nTotalCardNum);	// int nTotalCardNum
			StreamHelper.Save(stream, nBonusCardNum);	// int nBonusCardNum
			StreamHelper.Save(stream, nPlayerHandCardNum);	// int nPlayerHandCardNum
			StreamHelper.Save(stream, nBoardCardNum);	// int nBoardCardNum
			StreamHelper.Save(stream, bSunGame);	// int bSunGame
			StreamHelper.Save(stream, SunPlayerId);	// string SunPlayerId
			StreamHelper.Save(stream, bDayAndNightFlag);	// bool bDayAndNightFlag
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
				return false;
			}
			/**
			 * string strPlayerId
			 */
			if(!StreamHelper.Load(stream, out strPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nTotalCardNum
			 */
			if(!StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nBonusCardNum
			 */
			if(!StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nPlayerHandCardNum
			 */
			if(!StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nBoardCardNum
			 */
			if(!StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int bSunGame
			 */
			if(!StreamHelper.Load(stream, out bSunGame, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string SunPlayerId
			 */
			if(!StreamHelper.Load(stream, out SunPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * bool bDayAndNightFlag
			 */
			if(!StreamHelper.Load(stream, out bDayAndNightFlag, bRequareByteOrder))
			{
				return false;
			}
			// Only optional fields present in the stream are overwritten. Clear a reused object
			// first, or an absent nNagariCount keeps its earlier value.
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
				// Upper 13 bits are the field id and the low 3 bits the size class.
				ushort optionalType = (ushort)(optionalTypeLength >> 3);
				ushort optionalFieldType = (ushort)(optionalTypeLength & 0x0007);
				switch(optionalType)
				{
				// 574 matches 4594 >> 3. The value is a bare 4-byte int with no length in front.
				case 574: //int nNagariCount
					//Fixed Field
					if(!StreamHelper.Load(stream, out nNagariCount, bRequareByteOrder))
					{
						return false;
					}
					continue;
				}
				// Unmatched ids fall through and are skipped by size class alone.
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
			/**
			 * int nTotalCardNum
			 */
			if(!StreamHelper.Load(stream, out nTotalCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nBonusCardNum
			 */
			if(!StreamHelper.Load(stream, out nBonusCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nPlayerHandCardNum
			 */
			if(!StreamHelper.Load(stream, out nPlayerHandCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int nBoardCardNum
			 */
			if(!StreamHelper.Load(stream, out nBoardCardNum, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * int bSunGame
			 */
			if(!StreamHelper.Load(stream, out bSunGame, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * string SunPlayerId
			 */
			if(!StreamHelper.Load(stream, out SunPlayerId, bRequareByteOrder))
			{
				return false;
			}
			/**
			 * bool bDayAndNightFlag
			 */
			if(!StreamHelper.Load(stream, out bDayAndNightFlag, bRequareByteOrder))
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
            {Json_root.Add(new System.Net.Json.JsonNumericValue("nTotalCardNum", nTotalCardNum));}
            {Json_root.Add(new System.Net.Json.JsonNumericValue("nBonusCardNum", nBonusCardNum));}
            {Json_root.Add(new System.Net.Json.JsonNumericValue("nPlayerHandCardNum", nPlayerHandCardNum));}
            {Json_root.Add(new System.Net.Json.JsonNumericValue("nBoardCardNum", nBoardCardNum));}
            {Json_root.Add(new System.Net.Json.JsonNumericValue("bSunGame", bSunGame));}
            {Json_root.Add(new System.Net.Json.JsonStringValue("SunPlayerId", SunPlayerId));}
            {Json_root.Add(new System.Net.Json.JsonBooleanValue("bDayAndNightFlag", new System.Nullable<bool>(bDayAndNightFlag)));}
            {Json_root.Add(new System.Net.Json.JsonNumericValue("nNagariCount", nNagariCount));}
            return true;
        }


        #endregion

    }
}
