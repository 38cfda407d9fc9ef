/*
 * Holds string pay codes as public constants inside a message type that has no instance fields.
 * Its binary form from Save is a single zero byte. Load reads that byte as the optional-field
 * count and skips any optional fields that follow it. The WithoutOptional methods write and read
 * nothing, and SaveJSON adds no members.
 */
#pragma warning disable 414, 1591
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Odin.HostManager {
	#region Messages
	public class PayCode : IDarMsg
	{
		public uint GetMessageId(){
			return msgid_;
		}

		public string GetMessageName() {
			return msgname_;
		}

		public static uint msgid_ = 3771109421;

		public static string msgname_ = "Odin::HostManager::PayCode";

		// 테이블 생성 과금 - 테이블 생성, 재시작
		public const string CreateTable_PayCode = "T2000001";
		// 테이블 이동 과금               - 테이블 이동
		public const string ChangeTable_PayCode = "T2000002";
		// 수익금 인출 과금 - 수익금 인출
		public const string WithdrawRevenue_PayCode = "T2000003";
		// 테이블 종료 과금               - 테이블 종료
		public const string CloseTable_PayCode = "T2000004";

		// 카지노 인출
		public const string CasinoWithdrawal_PayCode = "T1000005";
		// 게임 결과 과금                 - 라운드 단위로 발생.
		public const string GameResult_PayCode = "T1000006";

		// 잭팟 축적
		public const string JackpotReserve_PayCode = "T1000007";


		// 업데이트되지 않은 입금액
		public const string NotUpdatedDeposit_PayCode = "T1000008";

		// 테이블 이벤트
		public const string TableEvent_PayCode = "T1000009";

		// 출금형 테이블
		public const string SystemWithdrawal_PayCode = "T2000010";

		// 튜토리얼 테이블 생성 과금 - 테이블 생성, 재시작
		public const string CreateTable_Tutorial_PayCode = "T2000011";
		// 카지노 보장 마이너스 금액
		public const string CasinoGuaranteeMinusMoney_PayCode = "T1000012";


		public PayCode()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
		}

		public IDarMsg NewInstance()
		{
			return new PayCode();
		}

		/// <summary>
		/// Only the end byte counts, so the length is always 1, which matches Save.
		/// </summary>
		public int GetLength()
		{
			int field_length_ = 0;

			field_length_ += 1;
			return field_length_;
		}

		public bool Save(BinaryWriter stream)
		{
			byte tag_end = 0;
			StreamHelper.Save(stream, tag_end);
			return true;
		}

		/// <summary>
		/// Writes nothing, to match LoadWithoutOptional, which reads nothing; if this were mixed
		/// with Load, Load would expect a count byte that is not there.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			return true;
		}

		/// <summary>
		/// Reads the count byte that Save writes as zero; any optional fields are skipped by the
		/// low three bits of each head, and type 4 reads an int length before skipping.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			byte optionalCount = 0;
			bool retval = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if(retval == false) return false;

			for (uint i=0; i<optionalCount; ++i) {
				ushort head = 0;
				retval = StreamHelper.Load(stream, out head, bRequareByteOrder);
				if(retval == false) return false;
				ushort w_type = (ushort)(head & 0x0007);

				if (w_type == 0) {
					StreamHelper.Skip(stream, 1);
				}
				else if (w_type == 1) {
					StreamHelper.Skip(stream, 2);
				}
				else if (w_type == 2) {
					StreamHelper.Skip(stream, 4);
				}
				else if (w_type == 3) {
					StreamHelper.Skip(stream, 8);
				}
				else if (w_type == 4) {
					int length = 0;
					retval = StreamHelper.Load(stream, out length, bRequareByteOrder);
					if(retval == false) return false;
					StreamHelper.Skip(stream, length);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			return true;
		}

		public override String ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			bool retval = SaveJSON(Json_root);
			if(retval == false) return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds nothing and always succeeds, so ToString never takes the "{}" fallback and returns
		/// the text of an empty collection.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			return true;
		}


	}

	#endregion
}
