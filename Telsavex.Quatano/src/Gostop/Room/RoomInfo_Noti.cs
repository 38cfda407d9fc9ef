/*
 * Carries a room-state notification and converts it between objects, a length-prefixed binary
 * stream and JSON. GetLength, Save, SaveWithoutOptional, Load and LoadWithoutOptional all walk the
 * same fixed field order. That order is the service room info, two service lists, the Gostop room
 * info, five more lists, practice player ids, board cards, the deck count and the mission list.
 * Each list goes out as a count, which GetLength sizes at 4 bytes, followed by its items, and
 * nested objects serialize themselves. Save adds a trailing optional-field count byte that Load
 * reads and skips past, while the WithoutOptional pair leaves it out, so a stream must be read
 * with the variant that wrote it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.Gostop.Room
{
	public class RoomInfo_Noti : IDarMsg
	{
		/// <summary>
		/// Shared by every instance and returned by GetMessageId; the value is not interpreted
		/// anywhere in this class.
		/// </summary>
		public static uint msgid_ = 596725974U;

		/// <summary>
		/// Returned by GetMessageName; it takes no part in either the binary or the JSON encoding.
		/// </summary>
		public static string msgname_ = "Gostop::Room::RoomInfo_Noti";

		/// <summary>
		/// Serialized first by every encoder; this fully qualified Service.Room type is distinct
		/// from the unqualified _RoomInfo used for clGostopRoomInfo.
		/// </summary>
		public Telsavex.Quatano.Service.Room._RoomInfo clRoomInfo = new Telsavex.Quatano.Service.Room._RoomInfo();

		/// <summary>
		/// Written right after clRoomInfo as a count followed by items of the Service.Room player
		/// type.
		/// </summary>
		public List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstGamePlayerInfo = new List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();

		/// <summary>
		/// Second service list; Load fills it with new _ReserveSitdownOrder instances, one per
		/// counted item.
		/// </summary>
		public List<Telsavex.Quatano.Service.Room._ReserveSitdownOrder> lstReserveOrderInfo = new List<Telsavex.Quatano.Service.Room._ReserveSitdownOrder>();

		/// <summary>
		/// The unqualified _RoomInfo is resolved outward from the Gostop.Room namespace, so it is
		/// not the Service.Room type of clRoomInfo; it is encoded after the two service lists.
		/// </summary>
		public _RoomInfo clGostopRoomInfo = new _RoomInfo();

		/// <summary>
		/// Gostop-side player list encoded right after clGostopRoomInfo; the practice and viewer
		/// groups below keep the same service-then-Gostop pairing in every encoder.
		/// </summary>
		public List<_GamePlayerInfo> lstGostopGamePlayerInfo = new List<_GamePlayerInfo>();

		public List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstPracticePlayerInfo = new List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();

		public List<_GamePlayerInfo> lstGostopPracticePlayerInfo = new List<_GamePlayerInfo>();

		public List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstViewerInfo = new List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();

		public List<_GamePlayerInfo> lstGostopViewerInfo = new List<_GamePlayerInfo>();

		/// <summary>
		/// Each id is sized by GetLength as 4 bytes plus the default encoder's byte count for the
		/// string.
		/// </summary>
		public List<string> PracticePlayerId = new List<string>();

		/// <summary>
		/// Encoded as a count followed by 4 bytes per card; JSON stores the values as an unnamed
		/// numeric array.
		/// </summary>
		public List<uint> BoardCard = new List<uint>();

		/// <summary>
		/// Encoded between BoardCard and msinfo; both Load variants read straight into this field.
		/// </summary>
		public uint DeckCardNum;

		/// <summary>
		/// Last field before the optional section in every binary encoder and last entry in the
		/// JSON.
		/// </summary>
		public List<MissionInfo> msinfo = new List<MissionInfo>();

		/// <summary>
		/// Init only resets the practice ids, board cards and deck count, which are already empty
		/// or zero from their initializers here.
		/// </summary>
		public RoomInfo_Noti()
		{
			Init();
		}

		/// <summary>
		/// Leaves both room infos and all seven player and order lists untouched, so on a used
		/// instance it is not a full reset; Clear is.
		/// </summary>
		public void Init()
		{
			PracticePlayerId.Clear();
			BoardCard.Clear();
			DeckCardNum = 0u;
		}

		/// <summary>
		/// Full reset, needed before reusing an instance for Load, because every Load variant
		/// appends to the lists instead of replacing them; skipping it would leave earlier players,
		/// cards and missions ahead of the newly loaded ones.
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
			DeckCardNum = 0u;
			msinfo.Clear();
		}

		/// <summary>
		/// Returns a new, empty RoomInfo_Noti typed as IDarMsg, with the same initial state as the
		/// constructor produces.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new RoomInfo_Noti();
		}

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		/// <summary>
		/// Returns the byte size Save writes by mirroring its order: each list adds a 4-byte count
		/// plus its items, nested objects report their own size, and the final 1 is the
		/// optional-count byte. With every list empty the total is clRoomInfo's length plus
		/// clGostopRoomInfo's length plus 45, that is eleven 4-byte fields and the trailing byte.
		/// SaveWithoutOptional writes one byte less than this.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += clRoomInfo.GetLength();
			length += 4;
			int index = 0;
			while (index < lstGamePlayerInfo.Count)
			{
				length += lstGamePlayerInfo[index].GetLength();
				index++;
			}
			length += 4;
			index = 0;
			while (index < lstReserveOrderInfo.Count)
			{
				length += lstReserveOrderInfo[index].GetLength();
				index++;
			}
			length += clGostopRoomInfo.GetLength();
			length += 4;
			index = 0;
			while (index < lstGostopGamePlayerInfo.Count)
			{
				length += lstGostopGamePlayerInfo[index].GetLength();
				index++;
			}
			length += 4;
			index = 0;
			while (index < lstPracticePlayerInfo.Count)
			{
				length += lstPracticePlayerInfo[index].GetLength();
				index++;
			}
			length += 4;
			index = 0;
			while (index < lstGostopPracticePlayerInfo.Count)
			{
				length += lstGostopPracticePlayerInfo[index].GetLength();
				index++;
			}
			length += 4;
			index = 0;
			while (index < lstViewerInfo.Count)
			{
				length += lstViewerInfo[index].GetLength();
				index++;
			}
			length += 4;
			index = 0;
			while (index < lstGostopViewerInfo.Count)
			{
				length += lstGostopViewerInfo[index].GetLength();
				index++;
			}
			length += 4;
			index = 0;
			// Each id costs a 4-byte prefix plus its encoded bytes, so an id whose encoding takes
			// 3 bytes adds 7; this matches Save only if StreamHelper writes strings with the same
			// encoder.
			while (index < PracticePlayerId.Count)
			{
				length += 4;
				length += StreamHelper.defaultEncoder_.GetByteCount(PracticePlayerId[index]);
				index++;
			}
			// Count prefix plus 4 bytes per uint card, so five cards add 4 + 20 = 24.
			length += 4;
			length += BoardCard.Count * 4;
			// The first 4 here is DeckCardNum, the second is the mission list count.
			length += 4;
			length += 4;
			index = 0;
			while (index < msinfo.Count)
			{
				length += msinfo[index].GetLength();
				index++;
			}
			// The single optional-count byte that Save writes and SaveWithoutOptional does not.
			length++;
			return length;
		}

		/// <summary>
		/// Writes every field in the shared order and returns false at the first nested Save that
		/// fails. Bytes already written are not rolled back, so after a false return the stream
		/// holds a partial message.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			// A failing room info ends Save before any list count reaches the stream.
			bool flag = clRoomInfo.Save(stream);
			int count;
			if (!flag)
			{
				flag = false;
			}
			else
			{
				count = lstGamePlayerInfo.Count;
				// The count precedes the items so Load knows how many to read back before the next
				// field starts.
				StreamHelper.Save(stream, count);
				int index = 0;
				while (index < count)
				{
					flag = lstGamePlayerInfo[index].Save(stream);
					if (!flag)
					{
						return false;
					}
					index++;
				}
				count = lstReserveOrderInfo.Count;
				StreamHelper.Save(stream, count);
				index = 0;
				while (index < count)
				{
					flag = lstReserveOrderInfo[index].Save(stream);
					if (!flag)
					{
						return false;
					}
					index++;
				}
				// The Gostop room info sits between the two service lists and the remaining five
				// lists; if it fails, the earlier bytes are already in the stream.
				flag = clGostopRoomInfo.Save(stream);
				if (!flag)
				{
					flag = false;
				}
				else
				{
					count = lstGostopGamePlayerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstGostopGamePlayerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstPracticePlayerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstPracticePlayerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstGostopPracticePlayerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstGostopPracticePlayerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstViewerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstViewerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstGostopViewerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstGostopViewerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					// No result is checked for these StreamHelper writes, so only the
					// nested-object Saves can make this method return false.
					StreamHelper.Save(stream, PracticePlayerId.Count);
					index = 0;
					while (index < PracticePlayerId.Count)
					{
						StreamHelper.Save(stream, PracticePlayerId[index]);
						index++;
					}
					StreamHelper.Save(stream, BoardCard.Count);
					index = 0;
					while (index < BoardCard.Count)
					{
						StreamHelper.Save(stream, BoardCard[index]);
						index++;
					}
					StreamHelper.Save(stream, DeckCardNum);
					count = msinfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = msinfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					// Zero optional fields follow, so Load reads this byte and skips nothing.
					byte optionalCount = 0;
					StreamHelper.Save(stream, optionalCount);
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// Same writes as Save except the trailing optional-count byte, so its output is
		/// GetLength() - 1 bytes and has to be read with LoadWithoutOptional; Load would take its
		/// optional count from whatever byte follows in the stream.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			bool flag = clRoomInfo.Save(stream);
			int count;
			if (!flag)
			{
				flag = false;
			}
			else
			{
				count = lstGamePlayerInfo.Count;
				StreamHelper.Save(stream, count);
				int index = 0;
				while (index < count)
				{
					flag = lstGamePlayerInfo[index].Save(stream);
					if (!flag)
					{
						return false;
					}
					index++;
				}
				count = lstReserveOrderInfo.Count;
				StreamHelper.Save(stream, count);
				index = 0;
				while (index < count)
				{
					flag = lstReserveOrderInfo[index].Save(stream);
					if (!flag)
					{
						return false;
					}
					index++;
				}
				flag = clGostopRoomInfo.Save(stream);
				if (!flag)
				{
					flag = false;
				}
				else
				{
					count = lstGostopGamePlayerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstGostopGamePlayerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstPracticePlayerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstPracticePlayerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstGostopPracticePlayerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstGostopPracticePlayerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstViewerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstViewerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					count = lstGostopViewerInfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = lstGostopViewerInfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					StreamHelper.Save(stream, PracticePlayerId.Count);
					index = 0;
					while (index < PracticePlayerId.Count)
					{
						StreamHelper.Save(stream, PracticePlayerId[index]);
						index++;
					}
					StreamHelper.Save(stream, BoardCard.Count);
					index = 0;
					while (index < BoardCard.Count)
					{
						StreamHelper.Save(stream, BoardCard[index]);
						index++;
					}
					StreamHelper.Save(stream, DeckCardNum);
					count = msinfo.Count;
					StreamHelper.Save(stream, count);
					index = 0;
					while (index < count)
					{
						flag = msinfo[index].Save(stream);
						if (!flag)
						{
							return false;
						}
						index++;
					}
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// Reads fields in the Save order and appends to the existing lists, so a reused instance
		/// needs Clear first. bRequareByteOrder is passed unchanged to every nested and
		/// StreamHelper read. On the first failed read it returns false, leaving the fields read so
		/// far populated and the stream positioned mid-message.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			bool flag = clRoomInfo.Load(stream, bRequareByteOrder);
			int count;
			if (!flag)
			{
				flag = false;
			}
			else
			{
				count = 0;
				// A zero or negative count makes the loop below run no times, leaving that list as
				// it was.
				flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
				if (!flag)
				{
					flag = false;
				}
				else
				{
					int index = 0;
					while (index < count)
					{
						// A new object is created per item, so loaded items never share state with
						// each other.
						Telsavex.Quatano.Service.Room._GamePlayerInfo item = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
						flag = item.Load(stream, bRequareByteOrder);
						if (!flag)
						{
							return false;
						}
						lstGamePlayerInfo.Add(item);
						index++;
					}
					count = 0;
					flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
					if (!flag)
					{
						flag = false;
					}
					else
					{
						index = 0;
						while (index < count)
						{
							Telsavex.Quatano.Service.Room._ReserveSitdownOrder item2 = new Telsavex.Quatano.Service.Room._ReserveSitdownOrder();
							flag = item2.Load(stream, bRequareByteOrder);
							if (!flag)
							{
								return false;
							}
							lstReserveOrderInfo.Add(item2);
							index++;
						}
						// Read in the same position as Save wrote it, after the reserve order
						// list.
						flag = clGostopRoomInfo.Load(stream, bRequareByteOrder);
						if (!flag)
						{
							flag = false;
						}
						else
						{
							count = 0;
							flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
							if (!flag)
							{
								flag = false;
							}
							else
							{
								index = 0;
								while (index < count)
								{
									_GamePlayerInfo item3 = new _GamePlayerInfo();
									flag = item3.Load(stream, bRequareByteOrder);
									if (!flag)
									{
										return false;
									}
									lstGostopGamePlayerInfo.Add(item3);
									index++;
								}
								count = 0;
								flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
								if (!flag)
								{
									flag = false;
								}
								else
								{
									index = 0;
									while (index < count)
									{
										Telsavex.Quatano.Service.Room._GamePlayerInfo item4 = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
										flag = item4.Load(stream, bRequareByteOrder);
										if (!flag)
										{
											return false;
										}
										lstPracticePlayerInfo.Add(item4);
										index++;
									}
									count = 0;
									flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
									if (!flag)
									{
										flag = false;
									}
									else
									{
										index = 0;
										while (index < count)
										{
											_GamePlayerInfo item5 = new _GamePlayerInfo();
											flag = item5.Load(stream, bRequareByteOrder);
											if (!flag)
											{
												return false;
											}
											lstGostopPracticePlayerInfo.Add(item5);
											index++;
										}
										count = 0;
										flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
										if (!flag)
										{
											flag = false;
										}
										else
										{
											index = 0;
											while (index < count)
											{
												Telsavex.Quatano.Service.Room._GamePlayerInfo item6 = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
												flag = item6.Load(stream, bRequareByteOrder);
												if (!flag)
												{
													return false;
												}
												lstViewerInfo.Add(item6);
												index++;
											}
											count = 0;
											flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
											if (!flag)
											{
												flag = false;
											}
											else
											{
												index = 0;
												while (index < count)
												{
													_GamePlayerInfo item7 = new _GamePlayerInfo();
													flag = item7.Load(stream, bRequareByteOrder);
													if (!flag)
													{
														return false;
													}
													lstGostopViewerInfo.Add(item7);
													index++;
												}
												count = 0;
												flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
												if (!flag)
												{
													flag = false;
												}
												else
												{
													index = 0;
													while (index < count)
													{
														string item8 = "";
														// A failed string read abandons the rest of the
														// message, including board cards, deck count and
														// missions.
														flag = StreamHelper.Load(stream, out item8, bRequareByteOrder);
														if (!flag)
														{
															return false;
														}
														PracticePlayerId.Add(item8);
														index++;
													}
													count = 0;
													flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
													if (!flag)
													{
														flag = false;
													}
													else
													{
														index = 0;
														while (index < count)
														{
															uint item9 = 0u;
															flag = StreamHelper.Load(stream, out item9, bRequareByteOrder);
															if (!flag)
															{
																return false;
															}
															BoardCard.Add(item9);
															index++;
														}
														// Read through out directly into the field, so
														// DeckCardNum is overwritten even when the read
														// reports failure.
														flag = StreamHelper.Load(stream, out DeckCardNum, bRequareByteOrder);
														if (!flag)
														{
															flag = false;
														}
														else
														{
															count = 0;
															flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
															if (!flag)
															{
																flag = false;
															}
															else
															{
																index = 0;
																while (index < count)
																{
																	MissionInfo missionInfo = new MissionInfo();
																	flag = missionInfo.Load(stream, bRequareByteOrder);
																	if (!flag)
																	{
																		return false;
																	}
																	msinfo.Add(missionInfo);
																	index++;
																}
																// Trailing optional section: a byte count of tagged
																// fields, none of which this class stores.
																byte optionalCount = 0;
																flag = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
																if (!flag)
																{
																	flag = false;
																}
																else
																{
																	// Each field starts with a 2-byte tag whose low
																	// three bits give its size so it can be skipped: 0
																	// is 1 byte, 1 is 2, 2 is 4, 3 is 8, and 4 means a
																	// 4-byte length followed by that many bytes. A tag
																	// of 0x0012 has low bits 2, so 4 bytes are skipped.
																	// Low bits 5 to 7 skip nothing and the next tag is
																	// read straight after.
																	for (uint optionalIndex = 0u; optionalIndex < optionalCount; optionalIndex++)
																	{
																		ushort tag = 0;
																		flag = StreamHelper.Load(stream, out tag, bRequareByteOrder);
																		if (!flag)
																		{
																			return false;
																		}
																		int length;
																		if ((tag & 7) == 0)
																		{
																			StreamHelper.Skip(stream, 1);
																		}
																		else if ((tag & 7) == 1)
																		{
																			StreamHelper.Skip(stream, 2);
																		}
																		else if ((tag & 7) == 2)
																		{
																			StreamHelper.Skip(stream, 4);
																		}
																		else if ((tag & 7) == 3)
																		{
																			StreamHelper.Skip(stream, 8);
																		}
																		else if ((tag & 7) == 4)
																		{
																			length = 0;
																			flag = StreamHelper.Load(stream, out length, bRequareByteOrder);
																			if (!flag)
																			{
																				return false;
																			}
																			// Skip results are not checked, so only a failed tag
																			// or length read ends this loop early.
																			StreamHelper.Skip(stream, length);
																		}
																	}
																	// Reached only after the whole message and its
																	// optional section were consumed.
																	flag = true;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return flag;
		}

		/// <summary>
		/// Same reads and order as Load, written with early returns, but it stops after the mission
		/// list without reading the optional-count byte, pairing it with SaveWithoutOptional. On a
		/// stream written by Save it leaves that trailing byte unread. It also appends to the
		/// lists, so Clear is needed first on a reused instance.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			bool flag = clRoomInfo.Load(stream, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			int count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo item = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				flag = item.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstGamePlayerInfo.Add(item);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				Telsavex.Quatano.Service.Room._ReserveSitdownOrder item2 = new Telsavex.Quatano.Service.Room._ReserveSitdownOrder();
				flag = item2.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstReserveOrderInfo.Add(item2);
			}
			flag = clGostopRoomInfo.Load(stream, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				_GamePlayerInfo item3 = new _GamePlayerInfo();
				flag = item3.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstGostopGamePlayerInfo.Add(item3);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo item4 = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				flag = item4.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstPracticePlayerInfo.Add(item4);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				_GamePlayerInfo item5 = new _GamePlayerInfo();
				flag = item5.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstGostopPracticePlayerInfo.Add(item5);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				Telsavex.Quatano.Service.Room._GamePlayerInfo item6 = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
				flag = item6.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstViewerInfo.Add(item6);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				_GamePlayerInfo item7 = new _GamePlayerInfo();
				flag = item7.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				lstGostopViewerInfo.Add(item7);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				string item8 = "";
				flag = StreamHelper.Load(stream, out item8, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				PracticePlayerId.Add(item8);
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				uint item9 = 0u;
				flag = StreamHelper.Load(stream, out item9, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				BoardCard.Add(item9);
			}
			// As in Load, DeckCardNum is assigned through out even when the read reports failure.
			flag = StreamHelper.Load(stream, out DeckCardNum, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			count = 0;
			flag = StreamHelper.Load(stream, out count, bRequareByteOrder);
			if (!flag)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				MissionInfo missionInfo = new MissionInfo();
				flag = missionInfo.Load(stream, bRequareByteOrder);
				if (!flag)
				{
					return false;
				}
				msinfo.Add(missionInfo);
			}
			// No trailing byte is consumed, so the stream ends right after the last mission.
			return true;
		}

		/// <summary>
		/// Builds a fresh JSON object and returns its text, or "{}" if any nested SaveJSON fails;
		/// partial output from a failed attempt is discarded with the local collection.
		/// </summary>
		public override string ToString()
		{
			JsonObjectCollection jsonObjectCollection = new JsonObjectCollection();
			if (!SaveJSON(jsonObjectCollection))
			{
				return "{}";
			}
			return jsonObjectCollection.ToString();
		}

		/// <summary>
		/// Adds one named entry per field to Json_root, using the field names as keys and the
		/// binary field order. On a nested failure it returns false at once, leaving Json_root with
		/// the entries added up to that point.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection jsonObjectCollection = new JsonObjectCollection("clRoomInfo");
			bool flag = clRoomInfo.SaveJSON(jsonObjectCollection);
			if (!flag)
			{
				return false;
			}
			// The nested object is attached only after it saved successfully, so a failing room
			// info adds nothing to the root.
			Json_root.Add(jsonObjectCollection);
			// Each list becomes a JSON array holding one unnamed object per item.
			JsonArrayCollection jsonArrayCollection = new JsonArrayCollection("lstGamePlayerInfo");
			int num = 0;
			while (num < lstGamePlayerInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection2 = new JsonObjectCollection();
				flag = lstGamePlayerInfo[num].SaveJSON(jsonObjectCollection2);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection2);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("lstReserveOrderInfo");
			num = 0;
			while (num < lstReserveOrderInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection3 = new JsonObjectCollection();
				flag = lstReserveOrderInfo[num].SaveJSON(jsonObjectCollection3);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection3);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			JsonObjectCollection jsonObjectCollection4 = new JsonObjectCollection("clGostopRoomInfo");
			flag = clGostopRoomInfo.SaveJSON(jsonObjectCollection4);
			if (!flag)
			{
				return false;
			}
			Json_root.Add(jsonObjectCollection4);
			jsonArrayCollection = new JsonArrayCollection("lstGostopGamePlayerInfo");
			num = 0;
			while (num < lstGostopGamePlayerInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection5 = new JsonObjectCollection();
				flag = lstGostopGamePlayerInfo[num].SaveJSON(jsonObjectCollection5);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection5);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("lstPracticePlayerInfo");
			num = 0;
			while (num < lstPracticePlayerInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection6 = new JsonObjectCollection();
				flag = lstPracticePlayerInfo[num].SaveJSON(jsonObjectCollection6);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection6);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("lstGostopPracticePlayerInfo");
			num = 0;
			while (num < lstGostopPracticePlayerInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection7 = new JsonObjectCollection();
				flag = lstGostopPracticePlayerInfo[num].SaveJSON(jsonObjectCollection7);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection7);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("lstViewerInfo");
			num = 0;
			while (num < lstViewerInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection8 = new JsonObjectCollection();
				flag = lstViewerInfo[num].SaveJSON(jsonObjectCollection8);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection8);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("lstGostopViewerInfo");
			num = 0;
			while (num < lstGostopViewerInfo.Count)
			{
				JsonObjectCollection jsonObjectCollection9 = new JsonObjectCollection();
				flag = lstGostopViewerInfo[num].SaveJSON(jsonObjectCollection9);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection9);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("PracticePlayerId");
			num = 0;
			while (num < PracticePlayerId.Count)
			{
				// Each string value carries the name PracticePlayerId, the same name as the array
				// that holds it.
				jsonArrayCollection.Add(new JsonStringValue("PracticePlayerId", PracticePlayerId[num]));
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			jsonArrayCollection = new JsonArrayCollection("BoardCard");
			num = 0;
			while (num < BoardCard.Count)
			{
				// Card values are added as unnamed numbers, unlike the named string entries above.
				jsonArrayCollection.Add(new JsonNumericValue(BoardCard[num]));
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			// DeckCardNum is the only scalar placed directly on the root.
			Json_root.Add(new JsonNumericValue("DeckCardNum", DeckCardNum));
			jsonArrayCollection = new JsonArrayCollection("msinfo");
			num = 0;
			while (num < msinfo.Count)
			{
				JsonObjectCollection jsonObjectCollection10 = new JsonObjectCollection();
				flag = msinfo[num].SaveJSON(jsonObjectCollection10);
				if (!flag)
				{
					return false;
				}
				jsonArrayCollection.Add(jsonObjectCollection10);
				num++;
			}
			Json_root.Add(jsonArrayCollection);
			// Returns true only after every field, msinfo last, has been added.
			return true;
		}
	}
}
