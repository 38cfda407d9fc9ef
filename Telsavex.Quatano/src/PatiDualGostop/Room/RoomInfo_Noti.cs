/*
 * Carries one room-state message with generic, Gostop and dual room objects, player, practice,
 * viewer and reserve lists, board cards, a deck count and a mission log, and converts it to and
 * from a binary stream and to JSON. GetLength, Save and Load walk the same fields in the same
 * order: each nested object encodes itself, each list is a 4-byte count followed by its items, and
 * Save ends with one optional-count byte that Load reads before skipping any tagged entries.
 * SaveWithoutOptional and LoadWithoutOptional make the same walk without that trailing byte, so
 * each must be paired with its own counterpart. Load appends to the lists, so an instance is
 * cleared before it is filled again.
 */
using System;

namespace Telsavex.Quatano.PatiDualGostop.Room {
	///==----------------------
	///<summary>
	///방 정보 NOTI
	///
	///기존에는 방생성 시에는 대기방 전문을 사용하여 공용으로 사용
	///방생성시에는 대기방 전문을 사용하도록 한다.
	///_RoomInfo_Noti -> _GoStop_RoomInfo_Noti(고스톱 방 생성 시) | _PokerRoomInfo_Noti(포커 방 생성 시)
	///방 입장, 랜덤 시작 등에는 방생성 NOTI를 사용하여 사용
	///_PlayingRoomInfo_Noti -> _GoStop_PlayingRoomInfo_Noti(고스톱 방 입장 시) | _PokerPlayingRoomInfo_Noti(포커 방 입장 시)
	///</summary>
	public class RoomInfo_Noti : IDarMsg 
	{
		/// <summary>
		/// Every instance reports this value through GetMessageId, so changing it changes the
		/// identity each instance reports.
		/// </summary>
		public static UInt32 msgid_ = 2768663539;
		/// <summary>
		/// Returned by GetMessageName; it uses :: separators rather than the C# namespace dots.
		/// </summary>
		public static string msgname_ = "PatiDualGostop::Room::RoomInfo_Noti";
		public UInt32 GetMessageId() { return msgid_; }

		public string GetMessageName() { return msgname_; }
		///<summary>
		///방 정보
		///</summary>
		public Telsavex.Quatano.Service.Room._RoomInfo clRoomInfo = new Telsavex.Quatano.Service.Room._RoomInfo();
		///<summary>
		///게임 플레이어 정보
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstGamePlayerInfo = new System.Collections.Generic.List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();
		///<summary>
		///예매 대기자 리스트
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Service.Room._ReserveSitdownOrder> lstReserveOrderInfo = new System.Collections.Generic.List<Telsavex.Quatano.Service.Room._ReserveSitdownOrder>();
		///<summary>
		///고스톱 방 정보
		///</summary>
		public Telsavex.Quatano.Gostop.Room._RoomInfo clGostopRoomInfo = new Telsavex.Quatano.Gostop.Room._RoomInfo();
		///<summary>
		///고스톱 게임 플레이어 정보
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo> lstGostopGamePlayerInfo = new System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo>();
		///<summary>
		///방 연습 플레이어 정보
		///클라에서 나누어 사용한다
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstPracticePlayerInfo = new System.Collections.Generic.List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();
		///<summary>
		///고스톱 방 연습 플레이어 정보
		///클라에서 나누어 사용한다
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo> lstGostopPracticePlayerInfo = new System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo>();
		///<summary>
		///방 관전 플레이어 정보
		///클라에서 나누어 사용한다
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstViewerInfo = new System.Collections.Generic.List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();
		///<summary>
		///고스톱 방 관전 플레이어 정보
		///클라에서 나누어 사용한다
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo> lstGostopViewerInfo = new System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo>();
		///<summary>
		///플레이어 연습모드 아이디 리스트
		///</summary>
		public System.Collections.Generic.List<string> PracticePlayerId = new System.Collections.Generic.List<string>();
		///<summary>
		///바닥에 깔린카드
		///</summary>
		public System.Collections.Generic.List<UInt32> BoardCard = new System.Collections.Generic.List<UInt32>();
		///<summary>
		///덱 카드 개수
		///</summary>
		public UInt32 DeckCardNum = 0;
		///<summary>
		///미션로그
		///</summary>
		public System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room.MissionInfo> msinfo = new System.Collections.Generic.List<Telsavex.Quatano.Gostop.Room.MissionInfo>();
		///<summary>
		///듀얼 방 플레이어 정보
		///</summary>
		public System.Collections.Generic.List<_GamePlayerInfo> lstDualGostopPlayerInfo = new System.Collections.Generic.List<_GamePlayerInfo>();
		///<summary>
		///듀얼 방 정보
		///</summary>
		public _DualGostopRoomInfo clDualGostopRoomInfo = new _DualGostopRoomInfo();
		/// <summary>
		/// Field initializers have already created every nested object and empty list before this
		/// body runs, so Init here resets values that are already at their defaults.
		/// </summary>
		public RoomInfo_Noti()
		{
			Init();
		}
		/// <summary>
		/// Resets only PracticePlayerId, BoardCard and DeckCardNum; the nested room objects and the
		/// other lists keep their contents, so a full reset before reuse goes through Clear.
		/// </summary>
		public void Init()
		{
			PracticePlayerId.Clear();
			BoardCard.Clear();
			DeckCardNum =	0;
		}
		/// <summary>
		/// Empties every list and calls Clear on the three nested room objects. Load only appends,
		/// so an instance must be cleared between two loads or each list would hold the items of
		/// both messages.
		/// </summary>
		public void Clear()
		{
			clRoomInfo.Clear();
			lstGamePlayerInfo.Clear();
			lstReserveOrderInfo.Clear();
			clGostopRoomInfo.Clear();
			lstGostopGamePlayerInfo.Clear();
			lstPracticePlayerInfo.Clear();
			lstGostopPracticePlayerInfo.Clear();
			lstViewerInfo.Clear();
			lstGostopViewerInfo.Clear();
			PracticePlayerId.Clear();
			BoardCard.Clear();
			DeckCardNum =	0;
			msinfo.Clear();
			lstDualGostopPlayerInfo.Clear();
			clDualGostopRoomInfo.Clear();
		}

		/// <summary>
		/// Returns a new empty instance, not a copy; none of this object's data carries over.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new RoomInfo_Noti();
		}

		/// <summary>
		/// Computes the byte size Save writes by walking the fields in Save's order: nested objects
		/// report their own length, every list adds a 4-byte count, and fixed values add their
		/// width. With all lists empty the total is the three nested lengths plus 49: eleven counts
		/// of 4 bytes, 4 for DeckCardNum and 1 for the optional byte. SaveWithoutOptional writes
		/// one byte less than this.
		/// </summary>
		public int GetLength()
		{
			int len = 0;
			// The message has no header of its own; the first bytes are the nested room object's
			// encoding, so its reported length is counted first.
			len += clRoomInfo.GetLength();
			// sizeof array count
			len += 4;
			// Each item reports its own length, so items of different sizes add different amounts
			// after the shared 4-byte count.
			for ( int i=0; i<lstGamePlayerInfo.Count; ++i)
				len += lstGamePlayerInfo[i].GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstReserveOrderInfo.Count; ++i)
				len += lstReserveOrderInfo[i].GetLength();
			len += clGostopRoomInfo.GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstGostopGamePlayerInfo.Count; ++i)
				len += lstGostopGamePlayerInfo[i].GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstPracticePlayerInfo.Count; ++i)
				len += lstPracticePlayerInfo[i].GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstGostopPracticePlayerInfo.Count; ++i)
				len += lstGostopPracticePlayerInfo[i].GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstViewerInfo.Count; ++i)
				len += lstViewerInfo[i].GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstGostopViewerInfo.Count; ++i)
				len += lstGostopViewerInfo[i].GetLength();
			// sizeof array count
			len += 4;
			// Each id is counted as a 4-byte length prefix plus its encoded bytes under the shared
			// encoder. For example, an id whose encoding takes 5 bytes adds 9. The total matches
			// Save's output only while the string writer uses that same prefix and encoder.
			for ( int i=0; i<PracticePlayerId.Count; ++i)
				len += 4 + (StreamHelper.defaultEncoder_.GetByteCount(PracticePlayerId[i]));
			// sizeof array count
			len += 4;
			// Cards are fixed 4-byte values, so three cards add 12 bytes after their count.
			len += BoardCard.Count * 4;
			// sizeof basic type
			len += 4;
			// sizeof array count
			len += 4;
			for ( int i=0; i<msinfo.Count; ++i)
				len += msinfo[i].GetLength();
			// sizeof array count
			len += 4;
			for ( int i=0; i<lstDualGostopPlayerInfo.Count; ++i)
				len += lstDualGostopPlayerInfo[i].GetLength();
			// The dual room object is the last regular field, matching its place at the end of
			// Save and Load.
			len += clDualGostopRoomInfo.GetLength();
			// 최상위 Optional 필드를 보장하기 위한 추가
			len += 1;
			return len;
		}
		
		/// <summary>
		/// Writes the fields in the order GetLength and Load share and stops at the first nested
		/// Save that returns false. Bytes already written stay in the stream, so a false result
		/// leaves a partial message behind. The StreamHelper writes for counts, ids, cards and
		/// DeckCardNum return nothing that is checked here.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{
			int Size;
			int i;
			// The stream begins directly with the room object's own encoding, with no count or tag
			// before it.
			System.Boolean _ret = clRoomInfo.Save(stream);
			if (false ==_ret) return false;
			// Save array count
			Size = lstGamePlayerInfo.Count;
			// The count goes first so Load knows how many items to read; the items follow with
			// nothing between them.
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGamePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstReserveOrderInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstReserveOrderInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			_ret = clGostopRoomInfo.Save(stream);
			if (false ==_ret) return false;
			// Save array count
			Size = lstGostopGamePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGostopGamePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstPracticePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstPracticePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstGostopPracticePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGostopPracticePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstViewerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstViewerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstGostopViewerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGostopViewerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			StreamHelper.Save(stream, PracticePlayerId.Count);
			// Ids follow their count directly, each written through the string overload whose size
			// GetLength counts as a prefix plus encoded bytes.
			for ( i=0; i<PracticePlayerId.Count; ++i)
				StreamHelper.Save(stream, PracticePlayerId[i]);
			// Save array count
			StreamHelper.Save(stream, BoardCard.Count);
			for ( i=0; i<BoardCard.Count; ++i)
				StreamHelper.Save(stream, BoardCard[i]);
			// DeckCardNum is a bare 4-byte value with no count, sitting between the card list and
			// the mission list.
			StreamHelper.Save(stream, DeckCardNum);
			// Save array count
			Size = msinfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = msinfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstDualGostopPlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstDualGostopPlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Load expects this object immediately before the optional byte, so nothing may be
			// inserted between them without changing both sides.
			_ret = clDualGostopRoomInfo.Save(stream);
			if (false ==_ret) return false;
			// 최상위 Optional 필드를 보장하기 위한 추가
			byte optionalCount = 0x00;
			// This is the trailing 1 counted by GetLength, and the only byte by which Save's
			// output differs from SaveWithoutOptional's.
			StreamHelper.Save(stream, optionalCount);

			return true;
		}
		/// <summary>
		/// Makes the same walk as Save but leaves out the trailing optional byte, so the output is
		/// one byte shorter than GetLength reports. It pairs with LoadWithoutOptional. Load reading
		/// this output would take the next byte in the stream as its optional count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{
			int Size;
			int i;
			System.Boolean _ret = clRoomInfo.Save(stream);
			if (false ==_ret) return false;
			// Save array count
			Size = lstGamePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGamePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstReserveOrderInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstReserveOrderInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			_ret = clGostopRoomInfo.Save(stream);
			if (false ==_ret) return false;
			// Save array count
			Size = lstGostopGamePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGostopGamePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstPracticePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstPracticePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstGostopPracticePlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGostopPracticePlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstViewerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstViewerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstGostopViewerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstGostopViewerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			StreamHelper.Save(stream, PracticePlayerId.Count);
			for ( i=0; i<PracticePlayerId.Count; ++i)
				StreamHelper.Save(stream, PracticePlayerId[i]);
			// Save array count
			StreamHelper.Save(stream, BoardCard.Count);
			for ( i=0; i<BoardCard.Count; ++i)
				StreamHelper.Save(stream, BoardCard[i]);
			StreamHelper.Save(stream, DeckCardNum);
			// Save array count
			Size = msinfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = msinfo[i].Save(stream);
				if (false == _ret) return false;
			}
			// Save array count
			Size = lstDualGostopPlayerInfo.Count;
			StreamHelper.Save(stream, Size);
			for ( i=0; i<Size; ++i)
			{
				_ret = lstDualGostopPlayerInfo[i].Save(stream);
				if (false == _ret) return false;
			}
			_ret = clDualGostopRoomInfo.Save(stream);
			if (false ==_ret) return false;

			return true;
		}
		/// <summary>
		/// Reads fields in Save's order and passes bRequareByteOrder to every nested and primitive
		/// read, so all of them interpret byte order the same way. Each list is appended to, not
		/// replaced. The first false result ends the method and leaves the fields read so far in
		/// place.
		/// </summary>
		public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int Size;
			System.Boolean _ret = clRoomInfo.Load(stream, bRequareByteOrder);
			if (false == _ret) return false;
			// Load array count
			Size = 0;
			// Size is a signed int; a negative count makes the loop below run zero times instead
			// of failing.
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				// Each item is built fresh and added only after its own Load succeeds, so a
				// failing item is never appended, though earlier items remain.
				Telsavex.Quatano.Service.Room._GamePlayerInfo data = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGamePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._ReserveSitdownOrder data = new Telsavex.Quatano.Service.Room._ReserveSitdownOrder();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstReserveOrderInfo.Add(data);
			}
			_ret = clGostopRoomInfo.Load(stream, bRequareByteOrder);
			if (false == _ret) return false;
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room._GamePlayerInfo data = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGostopGamePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo data = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstPracticePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room._GamePlayerInfo data = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGostopPracticePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo data = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstViewerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room._GamePlayerInfo data = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGostopViewerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				// Each id is read with the string overload that matches the one Save uses.
				string _string = "";
				_ret = StreamHelper.Load(stream, out _string, bRequareByteOrder);
				if (false == _ret) return false;
				PracticePlayerId.Add(_string);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			// Cards are read one 4-byte value at a time and appended after any already in the
			// list.
			for ( int i=0; i<Size; i++)
			{
				UInt32 _v = 0;
				_ret = StreamHelper.Load(stream, out _v, bRequareByteOrder);
				if (false == _ret) return false;
				BoardCard.Add(_v);
			}
			// Read straight into the field with no count before it, matching the bare value Save
			// writes here.
			_ret = StreamHelper.Load(stream, out DeckCardNum, bRequareByteOrder);
			if (false == _ret) return false;
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room.MissionInfo data = new Telsavex.Quatano.Gostop.Room.MissionInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				msinfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				// _GamePlayerInfo is unqualified here, unlike the Service and Gostop player types
				// above, so it is resolved from this namespace or an enclosing one.
				_GamePlayerInfo data = new _GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstDualGostopPlayerInfo.Add(data);
			}
			// This is the last regular field; the optional byte Save appends comes right after it.
			_ret = clDualGostopRoomInfo.Load(stream, bRequareByteOrder);
			if (false == _ret) return false;
			// 최상위 Optional 필드를 보장하기 위한 추가
			byte optionalCount = 0x00;
			UInt32 unIndex2 = 0;
			// Reads the trailing byte Save writes. A stream produced by SaveWithoutOptional has no
			// such byte, so this read would consume whatever follows in the stream.
			_ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (false == _ret) return false;

			// optionalCount is the number of tagged optional entries that follow. Each
			// entry is a UInt16 tag followed by a body whose width the tag selects. Save always
			// writes 0, so a stream from Save runs no iterations here. A stream carrying entries
			// still has them consumed up to the end of this message.
			for (unIndex2 = 0; unIndex2 < optionalCount; ++unIndex2)
			{
				UInt16 Type = 0;
				_ret = StreamHelper.Load(stream, out Type, bRequareByteOrder);
				if (false == _ret) return false;
				// Only the low three bits choose the body width; the higher bits of the tag are
				// not used here. For example, tag 0x0013 masks to 3, and 8 bytes are skipped.
				UInt16 sType = (UInt16)(Type & 0x0007);
				
				// Widths 0 to 3 mark fixed bodies of 1, 2, 4 and 8 bytes; each branch skips that
				// many bytes and moves to the next tag.
				if ( sType == 0 )
				{
					StreamHelper.Skip(stream, 1);
					continue;
				}
				if ( sType == 1 )
				{
					StreamHelper.Skip(stream, 2);
					continue;
				}
				if ( sType == 2 )
				{
					StreamHelper.Skip(stream, 4);
					continue;
				}
				if ( sType == 3 )
				{
					StreamHelper.Skip(stream, 8);
					continue;
				}
				// Width 4 marks a variable body: a 4-byte signed length is read first, and then
				// that many bytes are skipped.
				if ( sType == 4 )
				{
					int skipLength = 0;
					_ret = StreamHelper.Load(stream, out skipLength, bRequareByteOrder);
					if (false == _ret) return false;
					StreamHelper.Skip(stream, skipLength);
					continue;
				}

			}

			// Tags whose low bits are 5, 6 or 7 match no branch, so only their 2 tag bytes were
			// consumed. Skip results are not checked, so only the tag and length reads can make
			// this loop return false.
			return true;

		}
		/// <summary>
		/// Makes the same reads as Load without the trailing optional byte, for streams written by
		/// SaveWithoutOptional. Given Save's output, it stops one byte early and leaves the
		/// optional count unread.
		/// </summary>
		public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
		{
			int Size;
			System.Boolean _ret = clRoomInfo.Load(stream, bRequareByteOrder);
			if (false == _ret) return false;
			// Load array count
			Size = 0;
			// As in Load, a negative count reads as zero items, and each item is appended only
			// after its own Load succeeds.
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo data = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGamePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._ReserveSitdownOrder data = new Telsavex.Quatano.Service.Room._ReserveSitdownOrder();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstReserveOrderInfo.Add(data);
			}
			_ret = clGostopRoomInfo.Load(stream, bRequareByteOrder);
			if (false == _ret) return false;
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room._GamePlayerInfo data = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGostopGamePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo data = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstPracticePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room._GamePlayerInfo data = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGostopPracticePlayerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo data = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstViewerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room._GamePlayerInfo data = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstGostopViewerInfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				string _string = "";
				_ret = StreamHelper.Load(stream, out _string, bRequareByteOrder);
				if (false == _ret) return false;
				PracticePlayerId.Add(_string);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				UInt32 _v = 0;
				_ret = StreamHelper.Load(stream, out _v, bRequareByteOrder);
				if (false == _ret) return false;
				BoardCard.Add(_v);
			}
			_ret = StreamHelper.Load(stream, out DeckCardNum, bRequareByteOrder);
			if (false == _ret) return false;
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				Telsavex.Quatano.Gostop.Room.MissionInfo data = new Telsavex.Quatano.Gostop.Room.MissionInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				msinfo.Add(data);
			}
			// Load array count
			Size = 0;
			_ret = StreamHelper.Load(stream, out Size, bRequareByteOrder);
			if (false == _ret) return false;
			for ( int i=0; i<Size; i++)
			{
				_GamePlayerInfo data = new _GamePlayerInfo();
				_ret = data.Load(stream, bRequareByteOrder);
				if (false == _ret) return false;
				lstDualGostopPlayerInfo.Add(data);
			}
			// Ends right after the dual room object; nothing after it is read, so any byte that
			// follows stays in the stream for the caller.
			_ret = clDualGostopRoomInfo.Load(stream, bRequareByteOrder);
			if (false == _ret) return false;

			return true;

		}

		/// <summary>
		/// !!To send by json as string.!!
		/// </summary>
		/// <returns>System.String. json data.</returns>
		public override string ToString()
		{ 
			// Builds a fresh root collection and fills it through SaveJSON. Any nested failure
			// yields the literal empty object instead of a partly filled one.
			System.Net.Json.JsonObjectCollection Json_root = new System.Net.Json.JsonObjectCollection();
			if (false == SaveJSON(Json_root))
			{
				return "{}";
			}
						
			return Json_root.ToString();
		}
		
		///==----------------------
		/// <summary>
		/// json 형식으로 string으로 영역에 Save 한다.
		/// </summary>
		/// <param name="Json_root">JSON 영역</param>
		/// <returns>boolean. 성공여부.</returns>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{
			// Adds one entry per field to Json_root in Save's order, each named after its field;
			// nested objects become named object collections and lists become named arrays. The
			// caller's root is changed in place, so entries added before a failing nested SaveJSON
			// stay in it when false is returned.
			int i = 0;
			System.Net.Json.JsonObjectCollection objclRoomInfo = new System.Net.Json.JsonObjectCollection("clRoomInfo");
			bool _ret = clRoomInfo.SaveJSON(objclRoomInfo);
			if (false ==_ret)
				return false;
			Json_root.Add(objclRoomInfo);
			
			// An array is added to the root only after all its items succeed, so a failure inside
			// a list leaves that list out of the root entirely.
			System.Net.Json.JsonArrayCollection arrstlGamePlayerInfo = new System.Net.Json.JsonArrayCollection("lstGamePlayerInfo");
			for (i=0; i<lstGamePlayerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstGamePlayerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlGamePlayerInfo.Add(data);
			}
			Json_root.Add(arrstlGamePlayerInfo);
			
			System.Net.Json.JsonArrayCollection arrstlReserveOrderInfo = new System.Net.Json.JsonArrayCollection("lstReserveOrderInfo");
			for (i=0; i<lstReserveOrderInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstReserveOrderInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlReserveOrderInfo.Add(data);
			}
			Json_root.Add(arrstlReserveOrderInfo);
			
			System.Net.Json.JsonObjectCollection objclGostopRoomInfo = new System.Net.Json.JsonObjectCollection("clGostopRoomInfo");
			_ret = clGostopRoomInfo.SaveJSON(objclGostopRoomInfo);
			if (false ==_ret)
				return false;
			Json_root.Add(objclGostopRoomInfo);
			
			System.Net.Json.JsonArrayCollection arrstlGostopGamePlayerInfo = new System.Net.Json.JsonArrayCollection("lstGostopGamePlayerInfo");
			for (i=0; i<lstGostopGamePlayerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstGostopGamePlayerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlGostopGamePlayerInfo.Add(data);
			}
			Json_root.Add(arrstlGostopGamePlayerInfo);
			
			System.Net.Json.JsonArrayCollection arrstlPracticePlayerInfo = new System.Net.Json.JsonArrayCollection("lstPracticePlayerInfo");
			for (i=0; i<lstPracticePlayerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstPracticePlayerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlPracticePlayerInfo.Add(data);
			}
			Json_root.Add(arrstlPracticePlayerInfo);
			
			System.Net.Json.JsonArrayCollection arrstlGostopPracticePlayerInfo = new System.Net.Json.JsonArrayCollection("lstGostopPracticePlayerInfo");
			for (i=0; i<lstGostopPracticePlayerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstGostopPracticePlayerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlGostopPracticePlayerInfo.Add(data);
			}
			Json_root.Add(arrstlGostopPracticePlayerInfo);
			
			System.Net.Json.JsonArrayCollection arrstlViewerInfo = new System.Net.Json.JsonArrayCollection("lstViewerInfo");
			for (i=0; i<lstViewerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstViewerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlViewerInfo.Add(data);
			}
			Json_root.Add(arrstlViewerInfo);
			
			System.Net.Json.JsonArrayCollection arrstlGostopViewerInfo = new System.Net.Json.JsonArrayCollection("lstGostopViewerInfo");
			for (i=0; i<lstGostopViewerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstGostopViewerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlGostopViewerInfo.Add(data);
			}
			Json_root.Add(arrstlGostopViewerInfo);
			
			System.Net.Json.JsonArrayCollection arrPracticePlayerId = new System.Net.Json.JsonArrayCollection("PracticePlayerId");
			// Each id becomes a string value that also carries the name PracticePlayerId, while
			// the card values below are added unnamed.
			for (i=0; i<PracticePlayerId.Count; ++i)
				arrPracticePlayerId.Add(new System.Net.Json.JsonStringValue("PracticePlayerId",(PracticePlayerId[i])));
			Json_root.Add(arrPracticePlayerId);
			
			System.Net.Json.JsonArrayCollection arrBoardCard = new System.Net.Json.JsonArrayCollection("BoardCard");
			// Cards are widened to long for the numeric JSON value; every UInt32 fits, so no value
			// changes.
			for (i=0; i<BoardCard.Count; ++i)
				arrBoardCard.Add(new System.Net.Json.JsonNumericValue((long)(BoardCard[i])));
			Json_root.Add(arrBoardCard);
			
			// DeckCardNum is written as a plain named number, not inside an array, mirroring its
			// bare 4-byte slot in the binary form.
			Json_root.Add(new System.Net.Json.JsonNumericValue("DeckCardNum",(long)(DeckCardNum)));
			
			System.Net.Json.JsonArrayCollection arrstlmsinfo = new System.Net.Json.JsonArrayCollection("msinfo");
			for (i=0; i<msinfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = msinfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlmsinfo.Add(data);
			}
			Json_root.Add(arrstlmsinfo);
			
			System.Net.Json.JsonArrayCollection arrstlDualGostopPlayerInfo = new System.Net.Json.JsonArrayCollection("lstDualGostopPlayerInfo");
			for (i=0; i<lstDualGostopPlayerInfo.Count; ++i)
			{
				System.Net.Json.JsonObjectCollection data = new System.Net.Json.JsonObjectCollection();
				_ret = lstDualGostopPlayerInfo[i].SaveJSON(data);
				if (false == _ret)
					return false;
				arrstlDualGostopPlayerInfo.Add(data);
			}
			Json_root.Add(arrstlDualGostopPlayerInfo);
			
			System.Net.Json.JsonObjectCollection objclDualGostopRoomInfo = new System.Net.Json.JsonObjectCollection("clDualGostopRoomInfo");
			// The dual room object is added last, as in the binary layout, and only if its own
			// SaveJSON succeeds.
			_ret = clDualGostopRoomInfo.SaveJSON(objclDualGostopRoomInfo);
			if (false ==_ret)
				return false;
			Json_root.Add(objclDualGostopRoomInfo);
			

			// Reached only when every nested SaveJSON returned true.
			return true;
		}

	}
}
