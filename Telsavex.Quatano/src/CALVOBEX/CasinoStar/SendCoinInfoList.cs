/*
 * Serializes a message that carries a list of coin entries, a list of ID strings, and an optional
 * section with a tournament notice list, a date and an inbox message list. The output is binary
 * through StreamHelper, or JSON through SaveJSON, which ToString also uses. Save writes the two
 * lists and then a count byte followed by three tagged blocks. Load reads them back in the same
 * order and accepts the tagged blocks in any order. GetLength must stay in step with Save. The
 * WithoutOptional pair handles only the two leading lists.
 */
using System;
using System.IO;

using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{

	public class SendCoinInfoList : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		/// <summary>
		/// Both are static and not readonly, so assigning either changes the id and name that every
		/// instance reports.
		/// </summary>
		public static uint msgid_ = 3233278154u;
		public static string msgname_ = "CALVOBEX::CasinoStar::SendCoinInfoList";

		public System.Collections.Generic.List< SendCoinInfo > coinInfoList = new System.Collections.Generic.List< SendCoinInfo >();
		public System.Collections.Generic.List< string > myLastSendGiftFbidList = new System.Collections.Generic.List< string >();
		/// <summary>
		/// This field, currentDate and userInboxMessageInfoList travel only in the optional
		/// section, so SaveWithoutOptional and LoadWithoutOptional never touch them.
		/// </summary>
		public System.Collections.Generic.List< InboxTournamentResultNoti > tournamentNotiList = new System.Collections.Generic.List< InboxTournamentResultNoti >();
		public long currentDate;
		public System.Collections.Generic.List< UserInboxMessageInfo > userInboxMessageInfoList = new System.Collections.Generic.List< UserInboxMessageInfo >();

		public SendCoinInfoList()
		{
			Init();
		}
		
		/// <summary>
		/// Resets only the ID string list and currentDate; Clear resets all five fields.
		/// </summary>
		public void Init()
		{
			myLastSendGiftFbidList.Clear();
			currentDate = 0;
		}

		/// <summary>
		/// Load appends to the lists rather than replacing them, so a reused instance needs Clear
		/// first.
		/// </summary>
		public void Clear()
		{
			coinInfoList.Clear();
			myLastSendGiftFbidList.Clear();
			tournamentNotiList.Clear();
			currentDate = 0;
			userInboxMessageInfoList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new SendCoinInfoList();
		}
		/// <summary>
		/// Sums the bytes Save writes, field by field in Save's order, so a change to one method
		/// needs a matching change to the other.
		/// </summary>
		public int GetLength()
		{
			int nTotalSize = 0;
			nTotalSize += 4;
			int nSubListIndex = 0;
			for ( ; nSubListIndex < coinInfoList.Count; ++nSubListIndex )
			{
				nTotalSize += coinInfoList[nSubListIndex].GetLength();
			}
			nTotalSize += 4;
			nSubListIndex = 0;
			for ( ; nSubListIndex < myLastSendGiftFbidList.Count; ++nSubListIndex )
			{
				// Each string counts as a 4-byte length prefix plus its byte count under
				// StreamHelper's default encoder.
				nTotalSize += 4;
				nTotalSize += StreamHelper.defaultEncoder_.GetByteCount(myLastSendGiftFbidList[nSubListIndex]);
			}
			// One byte for the optional count, then the tournament block: 2-byte tag, 4-byte size,
			// 4-byte item count, then the items.
			nTotalSize += 1;
			nTotalSize += 2;
			nTotalSize += 4;
			nTotalSize += 4;
			nSubListIndex = 0;
			for ( ; nSubListIndex < tournamentNotiList.Count; ++nSubListIndex )
			{
				nTotalSize += tournamentNotiList[nSubListIndex].GetLength();
			}
			// The date block is a 2-byte tag plus the 8-byte long, followed by the inbox block
			// laid out like the tournament block.
			nTotalSize += 2;
			nTotalSize += 8;
			nTotalSize += 2;
			nTotalSize += 4;
			nTotalSize += 4;
			nSubListIndex = 0;
			for ( ; nSubListIndex < userInboxMessageInfoList.Count; ++nSubListIndex )
			{
				nTotalSize += userInboxMessageInfoList[nSubListIndex].GetLength();
			}
			// With every list empty this returns 4+4+1+2+4+4+2+8+2+4+4 = 39.
			return nTotalSize;
		}

		/// <summary>
		/// Stops at the first element whose Save returns false, and the bytes already written stay
		/// in the stream.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			int nCount_coinInfoList = coinInfoList.Count;
			StreamHelper.Save( stream, nCount_coinInfoList );
			int nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_coinInfoList; ++nSubListIndex )
			{
				if ( false == ( coinInfoList[nSubListIndex].Save( stream ) ) )
				{
					return false;
				}
			}
			StreamHelper.Save(stream, myLastSendGiftFbidList.Count);
			nSubListIndex = 0;
			for ( ; nSubListIndex < myLastSendGiftFbidList.Count; ++nSubListIndex )
			{
				StreamHelper.Save(stream, myLastSendGiftFbidList[nSubListIndex]);
			}
			// This must equal the number of tagged blocks written below, which is three, because
			// Load loops exactly this many times.
			byte optionalCount = 3;
			StreamHelper.Save(stream, optionalCount);
			// 55900 is 6987<<3 | 4, meaning optional id 6987 with wire type 4 (length-prefixed),
			// which is what Load's case 6987 decodes.
			ushort optionalid_tournamentNotiList = 55900;
			StreamHelper.Save(stream, optionalid_tournamentNotiList);
			// Starts at 4 for the item-count int and adds each item's length, so it covers the
			// count and the items but not itself. A reader without case 6987 reads this int and
			// skips that many bytes.
			uint optionalsize_tournamentNotiList = 4;
			nSubListIndex = 0;
			for ( ; nSubListIndex < tournamentNotiList.Count; ++nSubListIndex )
			{
				optionalsize_tournamentNotiList += (uint)tournamentNotiList[nSubListIndex].GetLength();
			}
			StreamHelper.Save(stream, optionalsize_tournamentNotiList);
			int nCount_tournamentNotiList = tournamentNotiList.Count;
			StreamHelper.Save( stream, nCount_tournamentNotiList );
			nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_tournamentNotiList; ++nSubListIndex )
			{
				if ( false == ( tournamentNotiList[nSubListIndex].Save( stream ) ) )
				{
					return false;
				}
			}
			// 31707 is 3963<<3 | 3, meaning id 3963 with wire type 3, so an unaware reader skips 8
			// bytes, the size of the long.
			ushort optionalid_currentDate = 31707;
			StreamHelper.Save(stream, optionalid_currentDate);
			StreamHelper.Save(stream, currentDate);
			// 34036 is 4254<<3 | 4, meaning id 4254, length-prefixed like the tournament block.
			ushort optionalid_userInboxMessageInfoList = 34036;
			StreamHelper.Save(stream, optionalid_userInboxMessageInfoList);
			uint optionalsize_userInboxMessageInfoList = 4;
			nSubListIndex = 0;
			for ( ; nSubListIndex < userInboxMessageInfoList.Count; ++nSubListIndex )
			{
				optionalsize_userInboxMessageInfoList += (uint)userInboxMessageInfoList[nSubListIndex].GetLength();
			}
			StreamHelper.Save(stream, optionalsize_userInboxMessageInfoList);
			int nCount_userInboxMessageInfoList = userInboxMessageInfoList.Count;
			StreamHelper.Save( stream, nCount_userInboxMessageInfoList );
			nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_userInboxMessageInfoList; ++nSubListIndex )
			{
				if ( false == ( userInboxMessageInfoList[nSubListIndex].Save( stream ) ) )
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Writes the two leading lists with no optional count byte. GetLength does not describe
		/// this output, and only LoadWithoutOptional reads it back.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			int nCount_coinInfoList = coinInfoList.Count;
			StreamHelper.Save( stream, nCount_coinInfoList );
			int nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_coinInfoList; ++nSubListIndex )
			{
				if ( false == ( coinInfoList[nSubListIndex].Save( stream ) ) )
				{
					return false;
				}
			}
			StreamHelper.Save(stream, myLastSendGiftFbidList.Count);
			nSubListIndex = 0;
			for ( ; nSubListIndex < myLastSendGiftFbidList.Count; ++nSubListIndex )
			{
				StreamHelper.Save(stream, myLastSendGiftFbidList[nSubListIndex]);
			}
			return true;
		}

		/// <summary>
		/// Returns false at the first failed read, leaving whatever was already appended in place.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			int coinInfoList_sublist = 0;
			if ( false == StreamHelper.Load( stream, out coinInfoList_sublist, bRequareByteOrder ) )
			{
				return false;
			}
			// A count of zero or a negative count reads no items.
			for ( ; 0 < coinInfoList_sublist; --coinInfoList_sublist )
			{
				SendCoinInfo tempcoinInfoList = new SendCoinInfo();
				
				if ( false == tempcoinInfoList.Load( stream, bRequareByteOrder ) )
				{
					return false;
				}
				coinInfoList.Add(tempcoinInfoList);
			}
			int myLastSendGiftFbidList_sublist = 0;
			if ( false == StreamHelper.Load( stream, out myLastSendGiftFbidList_sublist, bRequareByteOrder ) )
			{
				return false;
			}
			for ( ; 0 < myLastSendGiftFbidList_sublist; --myLastSendGiftFbidList_sublist )
			{
				string tempmyLastSendGiftFbidList = "";
				
				if ( false == StreamHelper.Load( stream, out tempmyLastSendGiftFbidList, bRequareByteOrder ) )
				{
					return false;
				}
				myLastSendGiftFbidList.Add(tempmyLastSendGiftFbidList);
			}
			// Each pass reads one tagged block. A repeated tag appends to a list again, or
			// overwrites currentDate.
			byte optionalCount = 0;
			if ( false == StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) )
			{
				return false;
			}
			uint optionalindex=0;
			for ( ; optionalindex<optionalCount; ++optionalindex)
			{
				ushort recvEncoded = 0;
				if ( false == StreamHelper.Load(stream, out recvEncoded, bRequareByteOrder))
				{
					return false;
				}
				// The low 3 bits give the wire type and the rest gives the id, so 55900 splits
				// into wire type 4 and id 6987.
				ushort wireType = (ushort)(recvEncoded&0x07);
				ushort recvOptionalId = (ushort)(recvEncoded>>3);
				switch(recvOptionalId)
				{
				case 6987:
				{
					// The size is read only to move past it; the count and items that follow are
					// parsed directly.
					uint fullsize=0;
					if ( false == StreamHelper.Load(stream, out fullsize, bRequareByteOrder))
					{
						return false;
					}
					int tournamentNotiList_sublist = 0;
					if ( false == StreamHelper.Load( stream, out tournamentNotiList_sublist, bRequareByteOrder ) )
					{
						return false;
					}
					for ( ; 0 < tournamentNotiList_sublist; --tournamentNotiList_sublist )
					{
						InboxTournamentResultNoti temptournamentNotiList = new InboxTournamentResultNoti();
						
						if ( false == temptournamentNotiList.Load( stream, bRequareByteOrder ) )
						{
							return false;
						}
						tournamentNotiList.Add(temptournamentNotiList);
					}
				} break;
				case 3963:
					if ( false == StreamHelper.Load(stream, out currentDate, bRequareByteOrder))
					{
						return false;
					}
					break;
				case 4254:
				{
					uint fullsize=0;
					if ( false == StreamHelper.Load(stream, out fullsize, bRequareByteOrder))
					{
						return false;
					}
					int userInboxMessageInfoList_sublist = 0;
					if ( false == StreamHelper.Load( stream, out userInboxMessageInfoList_sublist, bRequareByteOrder ) )
					{
						return false;
					}
					for ( ; 0 < userInboxMessageInfoList_sublist; --userInboxMessageInfoList_sublist )
					{
						UserInboxMessageInfo tempuserInboxMessageInfoList = new UserInboxMessageInfo();
						
						if ( false == tempuserInboxMessageInfoList.Load( stream, bRequareByteOrder ) )
						{
							return false;
						}
						userInboxMessageInfoList.Add(tempuserInboxMessageInfoList);
					}
				} break;
				// Unknown ids are skipped by wire type so the remaining blocks stay aligned. Type
				// 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int length and
				// skips that many bytes.
				default:
					if ( 0 == wireType )
					{
						StreamHelper.Skip(stream, 1);
					}
					else if ( 1 == wireType )
					{
						StreamHelper.Skip(stream, 2);
					}
					else if ( 2 == wireType )
					{
						StreamHelper.Skip(stream, 4);
					}
					else if ( 3 == wireType )
					{
						StreamHelper.Skip(stream, 8);
					}
					else if ( 4 == wireType )
					{
						int moveSize = 0;
						if ( false == StreamHelper.Load(stream, out moveSize, bRequareByteOrder))
						{
							return false;
						}
						StreamHelper.Skip(stream, moveSize);
					}
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads only the layout SaveWithoutOptional writes, with no optional count byte after the
		/// ID list.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			int coinInfoList_sublist = 0;
			if ( false == StreamHelper.Load( stream, out coinInfoList_sublist, bRequareByteOrder ) )
			{
				return false;
			}
			for ( ; 0 < coinInfoList_sublist; --coinInfoList_sublist )
			{
				SendCoinInfo tempcoinInfoList = new SendCoinInfo();
				
				if ( false == tempcoinInfoList.Load( stream, bRequareByteOrder ) )
				{
					return false;
				}
				coinInfoList.Add(tempcoinInfoList);
			}
			int myLastSendGiftFbidList_sublist = 0;
			if ( false == StreamHelper.Load( stream, out myLastSendGiftFbidList_sublist, bRequareByteOrder ) )
			{
				return false;
			}
			for ( ; 0 < myLastSendGiftFbidList_sublist; --myLastSendGiftFbidList_sublist )
			{
				string tempmyLastSendGiftFbidList = "";
				
				if ( false == StreamHelper.Load( stream, out tempmyLastSendGiftFbidList, bRequareByteOrder ) )
				{
					return false;
				}
				myLastSendGiftFbidList.Add(tempmyLastSendGiftFbidList);
			}
			return true;
		}

		/// <summary>
		/// Falls back to "{}" when SaveJSON reports a failed element.
		/// </summary>
		public override string ToString() 
		{ 
			JsonObjectCollection json_root = new JsonObjectCollection();
			if ( false == SaveJSON( json_root ) )
			{
				return "{}";
			}
			return json_root.ToString(); 
		}

		/// <summary>
		/// Each list becomes a named JSON array. If an element fails, this returns false and the
		/// arrays already added stay in Json_root.
		/// </summary>
		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			int nCount_coinInfoList = coinInfoList.Count;
			JsonArrayCollection vector_Json_coinInfoList = new JsonArrayCollection("coinInfoList");
			int nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_coinInfoList; ++nSubListIndex )
			{
				JsonObjectCollection class_Json_coinInfoList = new JsonObjectCollection();
		
				if ( false == coinInfoList[nSubListIndex].SaveJSON( class_Json_coinInfoList ))
				{
					return false;
				}
				vector_Json_coinInfoList.Add(class_Json_coinInfoList);
			}
			Json_root.Add(vector_Json_coinInfoList);
			JsonArrayCollection vector_Json_myLastSendGiftFbidList = new JsonArrayCollection("myLastSendGiftFbidList");
			nSubListIndex = 0;
			for ( ; nSubListIndex < myLastSendGiftFbidList.Count; ++nSubListIndex )
			{
				// Every string is wrapped in a value named after the list itself.
				vector_Json_myLastSendGiftFbidList.Add(new JsonStringValue( "myLastSendGiftFbidList", myLastSendGiftFbidList[nSubListIndex] ));
			}
			Json_root.Add(vector_Json_myLastSendGiftFbidList);
			int nCount_tournamentNotiList = tournamentNotiList.Count;
			JsonArrayCollection vector_Json_tournamentNotiList = new JsonArrayCollection("tournamentNotiList");
			nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_tournamentNotiList; ++nSubListIndex )
			{
				JsonObjectCollection class_Json_tournamentNotiList = new JsonObjectCollection();
		
				if ( false == tournamentNotiList[nSubListIndex].SaveJSON( class_Json_tournamentNotiList ))
				{
					return false;
				}
				vector_Json_tournamentNotiList.Add(class_Json_tournamentNotiList);
			}
			Json_root.Add(vector_Json_tournamentNotiList);
			// The long is stored as its decimal string, not as a JSON number.
			Json_root.Add(new JsonStringValue( "currentDate", currentDate.ToString() ));
			int nCount_userInboxMessageInfoList = userInboxMessageInfoList.Count;
			JsonArrayCollection vector_Json_userInboxMessageInfoList = new JsonArrayCollection("userInboxMessageInfoList");
			nSubListIndex = 0;
			for ( ; nSubListIndex < nCount_userInboxMessageInfoList; ++nSubListIndex )
			{
				JsonObjectCollection class_Json_userInboxMessageInfoList = new JsonObjectCollection();
		
				if ( false == userInboxMessageInfoList[nSubListIndex].SaveJSON( class_Json_userInboxMessageInfoList ))
				{
					return false;
				}
				vector_Json_userInboxMessageInfoList.Add(class_Json_userInboxMessageInfoList);
			}
			Json_root.Add(vector_Json_userInboxMessageInfoList);
			return true;
		}
	};
}
