/*
 * Binary and JSON serialization for four request/response message types, each implementing IDarMsg
 * with a static id and name. Save writes the required fields in a fixed order and then an
 * optional-count byte followed by that many tagged optional entries. Load reads the required
 * fields in the same order, then walks the optional entries, decoding a known tag or skipping by
 * the data type held in the low three bits of each entry header. GetLength predicts the size of
 * Save's output, and the WithoutOptional pair writes and reads only the required part, so those
 * two must be used together. Only GetChannelInfoListAll2_Res writes an optional entry (tag 281);
 * the other three write an optional count of 0.
 */
using System.Collections.Generic;
using System.Net.Json;
using System;
using System.IO;

namespace Telsavex.Quatano.ESS.HostManager
{
    // CreateTable_Req
    public class CreateTable_Req : IDarMsg
    {
        /// <summary>
        /// Written first by Save and read first by Load, four bytes as counted in GetLength; this
        /// class only stores and copies it.
        /// </summary>
        public UInt32		seqKey;
        /// <summary>
        /// GetMessageId returns this for every instance; it is static and not readonly, so
        /// assigning it changes the id reported by all instances of this class.
        /// </summary>
        public static UInt32 msgid_ = 1686398389;
        public static string msgname_ = "ESS::HostManager::CreateTable_Req";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Created by its field initializer, not by Init, so Init leaves it alone while Clear
        /// resets it; Save, Load and SaveJSON delegate to it and stop as soon as it reports
        /// failure.
        /// </summary>
        public Telsavex.Quatano.Odin.HostManager.CreateTableInfo	createInfo = new Telsavex.Quatano.Odin.HostManager.CreateTableInfo();

        /// <summary>
        /// Init only needs to set scalars because createInfo already exists from its initializer
        /// when the constructor body runs.
        /// </summary>
        public CreateTable_Req() { Init();}

        public void Init()
        {
            this.seqKey = 0;
		}

        /// <summary>
        /// Unlike Init, also clears the nested createInfo, so this is the reset to use before
        /// reusing an instance.
        /// </summary>
        public void Clear()
        {
            this.seqKey = 0;
			
			this.createInfo.Clear();
		}

        /// <summary>
        /// Lets code holding any IDarMsg build an empty message of the same concrete type, for
        /// example before calling Load on it.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new CreateTable_Req();
        }
        /// <summary>
        /// Matches the bytes written by Save: 4 for seqKey, the nested length, then 1 for the
        /// optional-count byte; SaveWithoutOptional writes one byte fewer than this.
        /// </summary>
        public int GetLength()
        {
            int iLen = 0; 
            iLen += 4;
			
			iLen += this.createInfo.GetLength();
			
			// The trailing byte is the optional count Save writes as 0, and no optional entries
			// follow it, so nothing more is added.
			iLen++;
            return iLen;

		}

		/// <summary>
		/// A failed nested Save returns false with seqKey already written, so the stream then holds
		/// a truncated message.
		/// </summary>
		public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);

			if (false == this.createInfo.Save(stream)) { return false; }
			
			// Load reads this byte as the number of optional entries, so 0 tells the reader the
			// message ends here.
			byte _hExistFlag = 0;
            StreamHelper.Save(stream, _hExistFlag);
            return true;
		}

		/// <summary>
		/// Writes no optional-count byte, so its output must be read back with LoadWithoutOptional;
		/// Load would take whatever byte comes next as the count.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);

			if (false == this.createInfo.Save(stream)) { return false; }
			
			return true;
		}

		/// <summary>
		/// Reads in the same order Save wrote, passing bRequareByteOrder unchanged to every read; a
		/// failed read returns false with the fields read so far already assigned.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			byte _hOptionalCount = 0;
            UInt32 _iOptionalCountFor = 0;
            UInt16 _nTotal = 0;
            UInt16 _nDataType = 0;
            int _iSkipByteSize = 0;

			if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {return false;}

			if (false == this.createInfo.Load(stream, bRequareByteOrder)) {return false;}
			
			// required field까지 체크하기 위해서 영향이 없는 optional을 읽었는지 체크한다.
            if (false == StreamHelper.Load(stream, out _hOptionalCount, bRequareByteOrder)) { return false; }
            
            // This message decodes no optional tags, so every entry a sender appends is stepped
            // over and the required fields stay valid.
            for (_iOptionalCountFor = 0; _iOptionalCountFor < _hOptionalCount; ++_iOptionalCountFor)
            {
                if (false == StreamHelper.Load(stream, out _nTotal, bRequareByteOrder)) { return false; }    // Protocol Info
                // Each entry begins with a 16-bit header: tag in the upper bits, data type in the
                // low three; for example header 2252 gives tag 281 (2252 >> 3) and type 4 (2252 &
                // 7).
                _nDataType = (byte)(_nTotal & 7);     // Protocol Info
                // Types 0 to 3 are fixed-width values of 1, 2, 4 and 8 bytes, skipped without
                // being read.
                if (0 == _nDataType) { StreamHelper.Skip(stream, 1); continue; }
                if (1 == _nDataType) { StreamHelper.Skip(stream, 2); continue; }
                if (2 == _nDataType) { StreamHelper.Skip(stream, 4); continue; }
                if (3 == _nDataType) { StreamHelper.Skip(stream, 8); continue; }
                // Type 4 is length-prefixed: a 4-byte size follows the header and that many bytes
                // are skipped, so a size of 24 advances the stream 28 bytes past the header.
                if (4 == _nDataType)
                {
                    if (false == StreamHelper.Load(stream, out _iSkipByteSize, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, _iSkipByteSize); continue;
                }
            }

            return true;
		}
		
		/// <summary>
		/// Counterpart of SaveWithoutOptional: consumes no optional-count byte and leaves the
		/// stream just after createInfo.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) { return false; }

			if (false == this.createInfo.Load(stream, bRequareByteOrder)) {return false;}
			
			return  true;
		}
		
		/// <summary>
		/// Renders through SaveJSON and returns "{}" whenever a nested conversion fails, rather
		/// than a partly filled object.
		/// </summary>
		public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (true != SaveJSON(root))
            {
                return "{}";
            }

            return root.ToString();
        }

		/// <summary>
		/// The child object is attached only after its own SaveJSON succeeds; on failure seqKey has
		/// already been added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));

			JsonObjectCollection createInfo_Json_root = new JsonObjectCollection("createInfo");
			
			if (false == this.createInfo.SaveJSON(createInfo_Json_root))
			{
				return false;
			}

			Json_root.Add(createInfo_Json_root);
			
			return true;
		}
    }

    // CreateTable_Res
    public class CreateTable_Res : IDarMsg
    {
        /// <summary>
        /// On the wire seqKey comes first and errorCode second, each four bytes, ahead of the
        /// nested result.
        /// </summary>
        public UInt32		seqKey;
        public UInt32		errorCode;
        public static UInt32 msgid_ = 3843675665;
        public static string msgname_ = "ESS::HostManager::CreateTable_Res";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Like createInfo in the request, built by its initializer, reset only by Clear, and
        /// written after both scalar fields.
        /// </summary>
        public Telsavex.Quatano.Odin.HostManager.CreateTableResult	result = new Telsavex.Quatano.Odin.HostManager.CreateTableResult();

        public CreateTable_Res() { Init();}

        /// <summary>
        /// Resets the two scalars only; result is left to its initializer and to Clear.
        /// </summary>
        public void Init()
        {
            this.seqKey = 0;
            this.errorCode = 0;
		}

        public void Clear()
        {
            this.seqKey = 0;
            this.errorCode = 0;
			
			this.result.Clear();
		}

        public IDarMsg NewInstance()
        {
            return new CreateTable_Res();
        }
        /// <summary>
        /// Two 4-byte scalars, the nested length, and 1 byte for the optional count that Save
        /// writes as 0.
        /// </summary>
        public int GetLength()
        {
            int iLen = 0; 
            iLen += 4;
            iLen += 4;
			
			iLen += this.result.GetLength();
			
			iLen++;
            return iLen;

		}

		/// <summary>
		/// Write order seqKey, errorCode, result, optional count 0 must stay in step with Load and
		/// GetLength.
		/// </summary>
		public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);
            StreamHelper.Save(stream, this.errorCode);

			if (false == this.result.Save(stream)) { return false; }
			
			byte _hExistFlag = 0;
            StreamHelper.Save(stream, _hExistFlag);
            return true;
		}

		/// <summary>
		/// Same as Save without the final optional-count byte; pairs only with LoadWithoutOptional.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);
            StreamHelper.Save(stream, this.errorCode);

			if (false == this.result.Save(stream)) { return false; }
			
			return true;
		}

		/// <summary>
		/// Reads seqKey, errorCode and result in Save's order, then skips any optional entries
		/// since this message decodes none.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			byte _hOptionalCount = 0;
            UInt32 _iOptionalCountFor = 0;
            UInt16 _nTotal = 0;
            UInt16 _nDataType = 0;
            int _iSkipByteSize = 0;

			if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder)) {return false;}

			if (false == this.result.Load(stream, bRequareByteOrder)) {return false;}
			
			// required field까지 체크하기 위해서 영향이 없는 optional을 읽었는지 체크한다.
            if (false == StreamHelper.Load(stream, out _hOptionalCount, bRequareByteOrder)) { return false; }
            
            // Same skip rule as the request: the low three header bits choose a fixed width of 1,
            // 2, 4 or 8 bytes, or a 4-byte length prefix for type 4.
            for (_iOptionalCountFor = 0; _iOptionalCountFor < _hOptionalCount; ++_iOptionalCountFor)
            {
                if (false == StreamHelper.Load(stream, out _nTotal, bRequareByteOrder)) { return false; }    // Protocol Info
                _nDataType = (byte)(_nTotal & 7);     // Protocol Info
                if (0 == _nDataType) { StreamHelper.Skip(stream, 1); continue; }
                if (1 == _nDataType) { StreamHelper.Skip(stream, 2); continue; }
                if (2 == _nDataType) { StreamHelper.Skip(stream, 4); continue; }
                if (3 == _nDataType) { StreamHelper.Skip(stream, 8); continue; }
                if (4 == _nDataType)
                {
                    if (false == StreamHelper.Load(stream, out _iSkipByteSize, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, _iSkipByteSize); continue;
                }
            }

            return true;
		}
		
		/// <summary>
		/// Reads only the required fields and stops after result, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) { return false; }
            if (false == StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder)) { return false; }

			if (false == this.result.Load(stream, bRequareByteOrder)) {return false;}
			
			return  true;
		}
		
		public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (true != SaveJSON(root))
            {
                return "{}";
            }

            return root.ToString();
        }

		/// <summary>
		/// errorCode is added after seqKey and before the result child, which is attached only when
		/// its conversion succeeds.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));

			JsonObjectCollection result_Json_root = new JsonObjectCollection("result");
			
			if (false == this.result.SaveJSON(result_Json_root))
			{
				return false;
			}

			Json_root.Add(result_Json_root);
			
			return true;
		}
    }

    // GetChannelInfoListAll2_Req
    public class GetChannelInfoListAll2_Req : IDarMsg
    {
        public UInt32		seqKey;
        public static UInt32 msgid_ = 64022831;
        public static string msgname_ = "ESS::HostManager::GetChannelInfoListAll2_Req";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// This request carries only seqKey, so Init and Clear do the same work.
        /// </summary>
        public GetChannelInfoListAll2_Req() { Init();}

        public void Init()
        {
            this.seqKey = 0;
		}

        public void Clear()
        {
            this.seqKey = 0;
		}

        public IDarMsg NewInstance()
        {
            return new GetChannelInfoListAll2_Req();
        }
        /// <summary>
        /// 4 bytes for seqKey plus 1 for the optional count, 5 bytes in all.
        /// </summary>
        public int GetLength()
        {
            int iLen = 0; 
            iLen += 4;
			
			iLen++;
            return iLen;

		}

		/// <summary>
		/// Writes seqKey and an optional count of 0, giving the 5 bytes GetLength reports.
		/// </summary>
		public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);

			byte _hExistFlag = 0;
            StreamHelper.Save(stream, _hExistFlag);
            return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);

			return true;
		}

		/// <summary>
		/// After seqKey only the optional section remains, and each entry in it is skipped.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			byte _hOptionalCount = 0;
            UInt32 _iOptionalCountFor = 0;
            UInt16 _nTotal = 0;
            UInt16 _nDataType = 0;
            int _iSkipByteSize = 0;

			if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {return false;}

			// required field까지 체크하기 위해서 영향이 없는 optional을 읽었는지 체크한다.
            if (false == StreamHelper.Load(stream, out _hOptionalCount, bRequareByteOrder)) { return false; }
            
            // Entries are skipped by header type so that optional data appended by a sender does
            // not break this reader.
            for (_iOptionalCountFor = 0; _iOptionalCountFor < _hOptionalCount; ++_iOptionalCountFor)
            {
                if (false == StreamHelper.Load(stream, out _nTotal, bRequareByteOrder)) { return false; }    // Protocol Info
                _nDataType = (byte)(_nTotal & 7);     // Protocol Info
                if (0 == _nDataType) { StreamHelper.Skip(stream, 1); continue; }
                if (1 == _nDataType) { StreamHelper.Skip(stream, 2); continue; }
                if (2 == _nDataType) { StreamHelper.Skip(stream, 4); continue; }
                if (3 == _nDataType) { StreamHelper.Skip(stream, 8); continue; }
                if (4 == _nDataType)
                {
                    if (false == StreamHelper.Load(stream, out _iSkipByteSize, bRequareByteOrder)) { return false; }
                    StreamHelper.Skip(stream, _iSkipByteSize); continue;
                }
            }

            return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
            if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) { return false; }

			return  true;
		}
		
		public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (true != SaveJSON(root))
            {
                return "{}";
            }

            return root.ToString();
        }

		/// <summary>
		/// Cannot fail, so ToString always yields an object holding just seqKey.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));

			return true;
		}
    }

    // GetChannelInfoListAll2_Res
    public class GetChannelInfoListAll2_Res : IDarMsg
    {
        public UInt32		seqKey;
        public UInt32		errorCode;
        public static UInt32 msgid_ = 3990918249;
        public static string msgname_ = "ESS::HostManager::GetChannelInfoListAll2_Res";

        public UInt32 GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// The first four lists are required fields, each written as a 4-byte count followed by its
        /// items in list order.
        /// </summary>
        public List<HoldemChannelInfo>	holdemChannelList = new List<HoldemChannelInfo>();
		public List<BlackjackChannelInfo>	BlackjackChannelList = new List<BlackjackChannelInfo>();
		public List<BaccaratChannelInfo>	BaccaratChannelList = new List<BaccaratChannelInfo>();
		public List<SlotChannelInfo>	slotChannelList = new List<SlotChannelInfo>();
		/// <summary>
		/// Carried as optional entry tag 281, so readers using LoadWithoutOptional never see it.
		/// </summary>
		public List<HoldemPineAppleChannelInfo>	holdemPineAppleChannelList = new List<HoldemPineAppleChannelInfo>();

        public GetChannelInfoListAll2_Res() { Init();}

        public void Init()
        {
            this.seqKey = 0;
            this.errorCode = 0;
		}

        /// <summary>
        /// Empties all five lists; Load appends to them, so an instance reused for a second Load
        /// keeps old entries unless this runs first.
        /// </summary>
        public void Clear()
        {
            this.seqKey = 0;
            this.errorCode = 0;
			
			this.holdemChannelList.Clear();
			this.BlackjackChannelList.Clear();
			this.BaccaratChannelList.Clear();
			this.slotChannelList.Clear();
			this.holdemPineAppleChannelList.Clear();
		}

        public IDarMsg NewInstance()
        {
            return new GetChannelInfoListAll2_Res();
        }
        /// <summary>
        /// Mirrors Save byte for byte, including the optional section; for example with all lists
        /// empty it gives 4+4+4+4+4+4+1+2+4+4 = 35.
        /// </summary>
        public int GetLength()
        {
            int iLen = 0; 
            iLen += 4;
            iLen += 4;
            // This third 4 is the count of holdemChannelList; the other three list counts are
            // added after each preceding list's items.
            iLen += 4;

			int i = 0;
			for (i = 0; i < this.holdemChannelList.Count; ++i)
			{
				iLen += this.holdemChannelList[i].GetLength();
			}
            iLen += 4;

			for (i = 0; i < this.BlackjackChannelList.Count; ++i)
			{
				iLen += this.BlackjackChannelList[i].GetLength();
			}
            iLen += 4;

			for (i = 0; i < this.BaccaratChannelList.Count; ++i)
			{
				iLen += this.BaccaratChannelList[i].GetLength();
			}
            iLen += 4;

			for (i = 0; i < this.slotChannelList.Count; ++i)
			{
				iLen += this.slotChannelList[i].GetLength();
			}
            // Optional-count byte, which Save sets to 1 because exactly one optional entry
            // follows.
            iLen += 1;
            // The 16-bit header holding tag 281 and data type 4.
            iLen += 2;
            // The 4-byte size of the length-prefixed entry payload.
            iLen += 4;
            // The count of holdemPineAppleChannelList, which starts that entry's payload.
            iLen += 4;

			for (i = 0; i < this.holdemPineAppleChannelList.Count; ++i)
			{
				iLen += this.holdemPineAppleChannelList[i].GetLength();
			}
			
			return iLen;

		}

		/// <summary>
		/// Writes the four required lists and then a single optional entry; a failed item Save
		/// returns false with part of the message already written.
		/// </summary>
		public bool Save(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);
            StreamHelper.Save(stream, this.errorCode);

			// Count and i are reused across every list, so each list's count is taken from that
			// list just before writing.
			int Count = 0;
			int i = 0;
			Count = this.holdemChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.holdemChannelList[i].Save(stream)) { return false; }
			}
			
			Count = this.BlackjackChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.BlackjackChannelList[i].Save(stream)) { return false; }
			}
			
			Count = this.BaccaratChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.BaccaratChannelList[i].Save(stream)) { return false; }
			}
			
			Count = this.slotChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.slotChannelList[i].Save(stream)) { return false; }
			}
			
			// Exactly one optional entry follows, so the count is 1 even when
			// holdemPineAppleChannelList is empty.
			byte _hExistFlag = 1;
            StreamHelper.Save(stream, _hExistFlag);

            // Tag 281 shifted over the three type bits and combined with type 4 (length-prefixed)
            // gives header 2252.
            UInt16 _nTotal = (UInt16)((281 << 3)
					 | 4);
            StreamHelper.Save(stream, _nTotal);
			// The payload size starts at 4 for the count field and adds each item's length, so two
			// 10-byte items give 24.
			UInt32 _nTotalSize = 4;
			for (i = 0; i < this.holdemPineAppleChannelList.Count; ++i)
			{
				_nTotalSize += (UInt32)this.holdemPineAppleChannelList[i].GetLength();
			}
			// Writing the size before the payload lets a reader that does not know tag 281 skip
			// the whole entry with the type 4 rule.
			StreamHelper.Save(stream, _nTotalSize);

			// Items follow their count in list order, as the tag 281 branch in Load reads them.
			Count = this.holdemPineAppleChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.holdemPineAppleChannelList[i].Save(stream)) { return false; }
			}
			
			return true;
		}

		/// <summary>
		/// Writes only the four required lists with no optional-count byte, so
		/// holdemPineAppleChannelList is not sent at all.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
        {
            StreamHelper.Save(stream, this.seqKey);
            StreamHelper.Save(stream, this.errorCode);

			int Count = 0;
			int i = 0;
			Count = this.holdemChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.holdemChannelList[i].Save(stream)) { return false; }
			}
			
			Count = this.BlackjackChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.BlackjackChannelList[i].Save(stream)) { return false; }
			}
			
			Count = this.BaccaratChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.BaccaratChannelList[i].Save(stream)) { return false; }
			}
			
			Count = this.slotChannelList.Count;
			StreamHelper.Save(stream, Count);
			for (i = 0; i < Count; ++i)
			{
				if (false == this.slotChannelList[i].Save(stream)) { return false; }
			}
			
			return true;
		}

		/// <summary>
		/// Reads the four lists in Save's order, creating and appending one item per count; then
		/// decodes tag 281 into holdemPineAppleChannelList and skips any other entry by its type.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
        {
			byte _hOptionalCount = 0;
            UInt32 _iOptionalCountFor = 0;
            UInt16 _nTotal = 0;
            UInt16 _nTag = 0;
            UInt16 _nDataType = 0;
            UInt32 _nTotalSize = 0;
            int _iSkipByteSize = 0;

			int Count = 0;
			int i = 0;
			if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder)) {return false;}

			// A count of zero or less runs no iterations, leaving that list unchanged.
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				HoldemChannelInfo newHoldemChannelInfo = new HoldemChannelInfo();
				if (false == newHoldemChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.holdemChannelList.Add(newHoldemChannelInfo);
			}
			
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				BlackjackChannelInfo newBlackjackChannelInfo = new BlackjackChannelInfo();
				if (false == newBlackjackChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.BlackjackChannelList.Add(newBlackjackChannelInfo);
			}
			
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				BaccaratChannelInfo newBaccaratChannelInfo = new BaccaratChannelInfo();
				if (false == newBaccaratChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.BaccaratChannelList.Add(newBaccaratChannelInfo);
			}
			
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				SlotChannelInfo newSlotChannelInfo = new SlotChannelInfo();
				if (false == newSlotChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.slotChannelList.Add(newSlotChannelInfo);
			}
			
			// required field까지 체크하기 위해서 영향이 없는 optional을 읽었는지 체크한다.
            if (false == StreamHelper.Load(stream, out _hOptionalCount, bRequareByteOrder)) { return false; }
            
            // Tag 281 is decoded; every other tag falls through to the type-based skip, so unknown
            // entries may appear before or after it.
            for (_iOptionalCountFor = 0; _iOptionalCountFor < _hOptionalCount; ++_iOptionalCountFor)
            {
                if (false == StreamHelper.Load(stream, out _nTotal, bRequareByteOrder)) { return false; }    // Protocol Info
                // Tag is the header shifted right by three, for example 2252 >> 3 = 281.
                _nTag = (UInt16)(_nTotal >> 3);     // Protocol Info
                _nDataType = (byte)(_nTotal & 7);     // Protocol Info
                // In this branch the size prefix is read to move past it, and the items are then
                // parsed directly from the count that follows.
                if (281 == _nTag)
				{
	                if (false == StreamHelper.Load(stream, out _nTotalSize, bRequareByteOrder)) { return false; }

					// The payload layout here must match Save: a 4-byte count followed by each
					// item's own encoding.
					if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
					for (i = 0; i < Count; ++i)
					{
						HoldemPineAppleChannelInfo newHoldemPineAppleChannelInfo = new HoldemPineAppleChannelInfo();
						if (false == newHoldemPineAppleChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
						this.holdemPineAppleChannelList.Add(newHoldemPineAppleChannelInfo);
					}
					continue;
				}
                else
                {
                    // Any other tag is skipped by its type: fixed widths of 1, 2, 4 or 8 bytes, or
                    // a 4-byte length prefix for type 4.
                    if (0 == _nDataType) { StreamHelper.Skip(stream, 1); continue; }
                    if (1 == _nDataType) { StreamHelper.Skip(stream, 2); continue; }
                    if (2 == _nDataType) { StreamHelper.Skip(stream, 4); continue; }
                    if (3 == _nDataType) { StreamHelper.Skip(stream, 8); continue; }
                    if (4 == _nDataType)
                    {
                        if (false == StreamHelper.Load(stream, out _iSkipByteSize, bRequareByteOrder)) { return false; }
                        StreamHelper.Skip(stream, _iSkipByteSize); continue;
                    }
                }
            }

            return true;
		}
		
		/// <summary>
		/// Reads the four required lists only; holdemPineAppleChannelList stays as it was, and the
		/// stream is left after slotChannelList.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
        {
			int Count = 0;
			int i = 0;
			if (false == StreamHelper.Load(stream, out this.seqKey, bRequareByteOrder)) {return false;}
            if (false == StreamHelper.Load(stream, out this.errorCode, bRequareByteOrder)) {return false;}

			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				HoldemChannelInfo newHoldemChannelInfo = new HoldemChannelInfo();
				if (false == newHoldemChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.holdemChannelList.Add(newHoldemChannelInfo);
			}
			
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				BlackjackChannelInfo newBlackjackChannelInfo = new BlackjackChannelInfo();
				if (false == newBlackjackChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.BlackjackChannelList.Add(newBlackjackChannelInfo);
			}
			
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				BaccaratChannelInfo newBaccaratChannelInfo = new BaccaratChannelInfo();
				if (false == newBaccaratChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.BaccaratChannelList.Add(newBaccaratChannelInfo);
			}
			
			if (false == StreamHelper.Load(stream, out Count, bRequareByteOrder)) {return false;}
			for (i = 0; i < Count; ++i)
			{
				SlotChannelInfo newSlotChannelInfo = new SlotChannelInfo();
				if (false == newSlotChannelInfo.Load(stream, bRequareByteOrder)) {return false;}
				this.slotChannelList.Add(newSlotChannelInfo);
			}
			
			return  true;
		}
		
		public override string ToString()
        {
            JsonObjectCollection root = new JsonObjectCollection();

            if (true != SaveJSON(root))
            {
                return "{}";
            }

            return root.ToString();
        }

		/// <summary>
		/// Each list becomes a named JSON array of objects, in the same order the binary form uses;
		/// a failed item conversion returns false with earlier arrays already added to Json_root.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
        {
			Json_root.Add(new JsonNumericValue("seqKey", this.seqKey));
			Json_root.Add(new JsonNumericValue("errorCode", this.errorCode));

			JsonArrayCollection HoldemChannelList_Json_root = new JsonArrayCollection("holdemChannelList");
			
			for (int i = 0; i < this.holdemChannelList.Count; ++i)
			{
				JsonObjectCollection HoldemChannelInfo_Json_root = new JsonObjectCollection();
				if (false == this.holdemChannelList[i].SaveJSON(HoldemChannelInfo_Json_root))
				{
					return false;
				}

				HoldemChannelList_Json_root.Add(HoldemChannelInfo_Json_root);
			}
			Json_root.Add(HoldemChannelList_Json_root);

			JsonArrayCollection BlackjackChannelList_Json_root = new JsonArrayCollection("BlackjackChannelList");
			
			for (int i = 0; i < this.BlackjackChannelList.Count; ++i)
			{
				JsonObjectCollection BlackjackChannelInfo_Json_root = new JsonObjectCollection();
				if (false == this.BlackjackChannelList[i].SaveJSON(BlackjackChannelInfo_Json_root))
				{
					return false;
				}

				BlackjackChannelList_Json_root.Add(BlackjackChannelInfo_Json_root);
			}
			Json_root.Add(BlackjackChannelList_Json_root);

			JsonArrayCollection BaccaratChannelList_Json_root = new JsonArrayCollection("BaccaratChannelList");
			
			for (int i = 0; i < this.BaccaratChannelList.Count; ++i)
			{
				JsonObjectCollection BaccaratChannelInfo_Json_root = new JsonObjectCollection();
				if (false == this.BaccaratChannelList[i].SaveJSON(BaccaratChannelInfo_Json_root))
				{
					return false;
				}

				BaccaratChannelList_Json_root.Add(BaccaratChannelInfo_Json_root);
			}
			Json_root.Add(BaccaratChannelList_Json_root);

			JsonArrayCollection SlotChannelList_Json_root = new JsonArrayCollection("slotChannelList");
			
			for (int i = 0; i < this.slotChannelList.Count; ++i)
			{
				JsonObjectCollection SlotChannelInfo_Json_root = new JsonObjectCollection();
				if (false == this.slotChannelList[i].SaveJSON(SlotChannelInfo_Json_root))
				{
					return false;
				}

				SlotChannelList_Json_root.Add(SlotChannelInfo_Json_root);
			}
			Json_root.Add(SlotChannelList_Json_root);

			// Emitted like the required lists even though in binary form it travels as an optional
			// entry, so an empty list gives an empty array.
			JsonArrayCollection HoldemPineAppleChannelList_Json_root = new JsonArrayCollection("holdemPineAppleChannelList");
			
			for (int i = 0; i < this.holdemPineAppleChannelList.Count; ++i)
			{
				JsonObjectCollection HoldemPineAppleChannelInfo_Json_root = new JsonObjectCollection();
				if (false == this.holdemPineAppleChannelList[i].SaveJSON(HoldemPineAppleChannelInfo_Json_root))
				{
					return false;
				}

				HoldemPineAppleChannelList_Json_root.Add(HoldemPineAppleChannelInfo_Json_root);
			}
			Json_root.Add(HoldemPineAppleChannelList_Json_root);
			
			return true;
		}
    }
}
