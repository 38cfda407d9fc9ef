/*
 * Holds one room-state notification and converts it between its public fields, a binary stream and
 * a JSON tree through the IDarMsg members. Save writes every section in a fixed order, and Load
 * reads it back in the same order. Each list goes out as an Int32 count followed by its items,
 * nested room objects write themselves, and a single zero byte closes the message. Load then
 * treats that closing byte as a count of extra tagged fields to skip. The WithoutOptional pair is
 * the same without that byte, and GetLength adds up the same sections plus the byte. Load only
 * appends to lists, so a reused instance needs Clear before Load.
 */
using System;
using System.Collections.Generic;

namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
    /// <summary>
    /// The id and name are static and shared by the whole type, while the whole payload sits in
    /// public instance fields that callers fill before Save or read after Load.
    /// </summary>
    public class RoomInfo_Noti : IDarMsg
    {
        /// <summary>
        /// Field initializers already create every list and nested object before this body runs, so
        /// Init here only has to bring the scalar fields to 0 and the ID and card lists to empty.
        /// </summary>
        public RoomInfo_Noti()
        {
            // Init touches only part of the state; the nested room objects keep whatever their own
            // constructors gave them.
            Init();
        }

        /// <summary>
        /// Returns the static msgid_, so every instance reports the same id, and any assignment to
        /// msgid_ changes it for all of them at once.
        /// </summary>
        public uint GetMessageId()
        {
            return msgid_;
        }

        /// <summary>
        /// Returns the static msgname_, one shared string for the whole type; its parts are the
        /// tail of this class's namespace and its class name joined by ::.
        /// </summary>
        public string GetMessageName()
        {
            return msgname_;
        }

        public static uint msgid_ = 1043494632;
        public static string msgname_ = "PatiDualGostop::Tournament::RoomInfo_Noti";
        /// <summary>
        /// First section everywhere: Save, Load, GetLength and SaveJSON all handle clRoomInfo
        /// before any list. It is reset through its own Clear rather than replaced by a new object.
        /// </summary>
        public Telsavex.Quatano.Service.Room._RoomInfo clRoomInfo = new Telsavex.Quatano.Service.Room._RoomInfo();
        /// <summary>
        /// Service-type player entries. On the wire this is an Int32 count followed by each entry's
        /// own Save output. lstPracticePlayerInfo and lstViewerInfo use the same element type and
        /// the same layout.
        /// </summary>
        public List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstGamePlayerInfo = new List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();
        /// <summary>
        /// Each _ReserveSitdownOrder writes and reads itself. This class only handles the count in
        /// front of the items and the order of the section, second among the lists.
        /// </summary>
        public List<Telsavex.Quatano.Service.Room._ReserveSitdownOrder> lstReserveOrderInfo = new List<Telsavex.Quatano.Service.Room._ReserveSitdownOrder>();
        /// <summary>
        /// A Gostop-namespace room object, a different type from clRoomInfo even though both are
        /// called _RoomInfo. It is written as one block after lstReserveOrderInfo, with no count in
        /// front.
        /// </summary>
        public Telsavex.Quatano.Gostop.Room._RoomInfo clGostopRoomInfo = new Telsavex.Quatano.Gostop.Room._RoomInfo();
        /// <summary>
        /// Gostop-type player list, written straight after clGostopRoomInfo. Its element type
        /// differs from lstGamePlayerInfo, so entries cannot be moved between the two lists.
        /// </summary>
        public List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo> lstGostopGamePlayerInfo = new List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo>();
        /// <summary>
        /// The practice section comes as a pair: this Service-type list first, then
        /// lstGostopPracticePlayerInfo, each with its own count.
        /// </summary>
        public List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstPracticePlayerInfo = new List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();
        public List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo> lstGostopPracticePlayerInfo = new List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo>();
        /// <summary>
        /// The viewer section is also a pair: this Service-type list, then lstGostopViewerInfo
        /// right after it, each with its own Int32 count.
        /// </summary>
        public List<Telsavex.Quatano.Service.Room._GamePlayerInfo> lstViewerInfo = new List<Telsavex.Quatano.Service.Room._GamePlayerInfo>();
        public List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo> lstGostopViewerInfo = new List<Telsavex.Quatano.Gostop.Room._GamePlayerInfo>();
        /// <summary>
        /// Plain strings. GetLength sizes each one as 4 bytes plus its byte count under
        /// StreamHelper.defaultEncoder_, so an ID that encodes to 5 bytes adds 9. Both Init and
        /// Clear empty this list.
        /// </summary>
        public List<string> PracticePlayerId = new List<string>();	// ïŋ―ïŋ―ÆŧÔ­ ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Ėĩïŋ― ID ïŋ―ßŋïŋ― 1ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Öū ïŋ―Ņ―ïŋ―ïŋ―Ïīïŋ―.
        /// <summary>
        /// Raw uint values after an Int32 count, 4 bytes each with no per-item header. Three cards
        /// take 4 + 12 = 16 bytes.
        /// </summary>
        public List<uint> BoardCard = new List<uint>();	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―?
        /// <summary>
        /// A single uint written right after the last BoardCard item, with no count or tag, so only
        /// its position in the sequence identifies it.
        /// </summary>
        public uint DeckCardNum = 0;	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―?
        /// <summary>
        /// MissionInfo entries, counted and written like the player lists. The locals used for this
        /// section in Save and Load carry the omsinfo prefix.
        /// </summary>
        public List<Telsavex.Quatano.Gostop.Room.MissionInfo> msinfo = new List<Telsavex.Quatano.Gostop.Room.MissionInfo>();
        /// <summary>
        /// A third _GamePlayerInfo type, from the PatiDualGostop namespace, beside the Service and
        /// Gostop ones. It is written after msinfo and before clDualGostopRoomInfo.
        /// </summary>
        public List<Telsavex.Quatano.PatiDualGostop.Room._GamePlayerInfo> lstDualGostopPlayerInfo = new List<Telsavex.Quatano.PatiDualGostop.Room._GamePlayerInfo>();
        /// <summary>
        /// A dual room object written and read as one block right after lstDualGostopPlayerInfo,
        /// with no count prefix.
        /// </summary>
        public Telsavex.Quatano.PatiDualGostop.Room._DualGostopRoomInfo clDualGostopRoomInfo = new Telsavex.Quatano.PatiDualGostop.Room._DualGostopRoomInfo();
        /// <summary>
        /// A bare int, 4 bytes on the wire, set to 0 by both Init and Clear. It is written just
        /// before nCurRound, and every method keeps these two in that order.
        /// </summary>
        public int nChannelWinStreakType = 0;				// ïŋ―ïŋ―Į―ïŋ―(ïŋ―ïŋ―ïŋ―į°ŠNone) ïŋ―Õīïŋ―ïŋ―ïŋ― ïŋ―Âļïŋ― ïŋ―ïŋ―7ÆŪïŋ―ïŋ―ïŋ―ïŋ―50ïŋ―ïŋ―
        /// <summary>
        /// A bare int that follows nChannelWinStreakType in every method. Nothing on the wire marks
        /// which is which, so only their order tells them apart.
        /// </summary>
        public int nCurRound = 0;							// 7ÆŪïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―?Ãģïŋ―ïŋ― ïŋ―Üĩïŋ―?ïŋ―ïŋ―ïŋ―?ïŋ―ÎĩŨ·ïŋ― ïŋ―ïŋ―7ÆŪïŋ―ïŋ―??50ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―
        /// <summary>
        /// _PlayerInfo entries form the last counted section. In Save the zero end byte is written
        /// immediately after the last item.
        /// </summary>
        public List<_PlayerInfo> lstJoinedPlayerInfo = new List<_PlayerInfo>();	// ïŋ―ïŋ―Ãķïŋ―ïŋ― ïŋ―ïŋ―Õ―ïŋ―ïŋ― ïŋ―ßŋïŋ― 1ïŋ―ïŋ― ïŋ―ïŋ―ŌĢïŋ―ïŋ―?ïŋ―ïŋ―.


        /// <summary>
        /// Resets only the ID list, the card list and the three scalar fields. The nested room
        /// objects and the other lists keep their contents, so an instance reused for Load needs
        /// Clear instead.
        /// </summary>
        public void Init()
        {
            // Both lists are empty already when Init runs from the constructor. A later call to
            // Init empties them for real.
            PracticePlayerId.Clear();
            BoardCard.Clear();
            DeckCardNum = 0;
            nChannelWinStreakType = 0;
            nCurRound = 0;
        }

        /// <summary>
        /// Empties every list and calls Clear on all three nested room objects. This is the state
        /// Load expects, because Load appends items rather than replacing the lists.
        /// </summary>
        public void Clear()
        {
            // The nested objects are cleared in place, so other code that holds a reference to
            // them sees the reset too.
            clRoomInfo.Clear();
            lstGamePlayerInfo.Clear();
            lstReserveOrderInfo.Clear();
            clGostopRoomInfo.Clear();
            lstGostopGamePlayerInfo.Clear();
            lstPracticePlayerInfo.Clear();
            lstGostopPracticePlayerInfo.Clear();
            lstViewerInfo.Clear();
            lstGostopViewerInfo.Clear();
            PracticePlayerId.Clear();	// ïŋ―ïŋ―ÆŧÔ­ ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Ėĩïŋ― ID ïŋ―ßŋïŋ― 1ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Öū ïŋ―Ņ―ïŋ―ïŋ―Ïīïŋ―.
            BoardCard.Clear();	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―?
	        DeckCardNum = 0;	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―?
            msinfo.Clear();
            lstDualGostopPlayerInfo.Clear();
            clDualGostopRoomInfo.Clear();
            nChannelWinStreakType = 0;				// ïŋ―ïŋ―Į―ïŋ―(ïŋ―ïŋ―ïŋ―į°ŠNone) ïŋ―Õīïŋ―ïŋ―ïŋ― ïŋ―Âļïŋ― ïŋ―ïŋ―7ÆŪïŋ―ïŋ―ïŋ―ïŋ―50ïŋ―ïŋ―
            nCurRound = 0;							// 7ÆŪïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―?Ãģïŋ―ïŋ― ïŋ―Üĩïŋ―?ïŋ―ïŋ―ïŋ―?ïŋ―ÎĩŨ·ïŋ― ïŋ―ïŋ―7ÆŪïŋ―ïŋ―??50ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―
            lstJoinedPlayerInfo.Clear();	// ïŋ―ïŋ―Ãķïŋ―ïŋ― ïŋ―ïŋ―Õ―ïŋ―ïŋ― ïŋ―ßŋïŋ― 1ïŋ―ïŋ― ïŋ―ïŋ―ŌĢïŋ―ïŋ―?ïŋ―ïŋ―.
        }

        /// <summary>
        /// Gives a fresh, empty message of this type from any instance. None of this instance's
        /// field values are copied.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new RoomInfo_Noti();
        }

        /// <summary>
        /// Adds up the byte size Save produces, section by section in Save's order. Nested objects
        /// and list items report their own lengths, each list adds 4 for its Int32 count, and
        /// DeckCardNum and the two int fields add 4 each. With every list empty there are 15 blocks
        /// of 4 bytes plus the end byte, 61 bytes on top of the three nested room object lengths.
        /// </summary>
        public int GetLength()
        {
            int ret = 0;
		    //------------------------------ïŋ―ïŋ―Ãę° ------------------------------
            ret += clRoomInfo.GetLength();
		    //------------------------------ ------------------------------
		    ret += 4;	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    // Each element reports its own size, so a list with entries of 30 and 42 bytes adds 4
		    // + 72 = 76.
		    for (int i=0; i<lstGamePlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstGamePlayerInfo[i].GetLength();	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― lstGamePlayerInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            }
		    //------------------------------ïŋ―ïŋ― ------------------------------
		    ret += 4;	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ―ïŋ―Ï·ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    // Reserve orders also size themselves; the 4 added just before is this list's count.
		    for (int i=0; i<lstReserveOrderInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstReserveOrderInfo[i].GetLength();	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― lstReserveOrderInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            }
		    //------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ ------------------------------
            ret += clGostopRoomInfo.GetLength();
		    //------------------------------Äŋïŋ―ïŋ―ÆŪ ïŋ―ÃžÒ°šïŋ― ------------------------------
		    ret += 4;	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    for (int i=0; i<lstGostopGamePlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstGostopGamePlayerInfo[i].GetLength();
            }
		    //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ------------------------------
		    ret += 4;	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    for (int i=0; i<lstPracticePlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstPracticePlayerInfo[i].GetLength();
            }
            ret += 4;	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    for (int i=0; i<lstGostopPracticePlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstGostopPracticePlayerInfo[i].GetLength();
            }
		    //------------------------------ïŋ―ïŋ― ------------------------------
		    ret += 4;	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ―ïŋ―Ï·ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    for (int i=0; i<lstViewerInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstViewerInfo[i].GetLength();
            }
		    ret += 4;	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ―ïŋ―Ï·ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    for (int i=0; i<lstGostopViewerInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstGostopViewerInfo[i].GetLength();
            }
		    //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ― ID ------------------------------
		    ret += 4;	// ïŋ―ïŋ―Ęŋ ïŋ―ßŋïŋ― 1ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Öūïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―?
		    // An empty ID list adds nothing beyond the 4-byte count counted just before.
		    for (int i=0; i<PracticePlayerId.Count; i++)	// ïŋ―Ę―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÆŧÔ­ ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ― ID ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
		    {
		        // This is a byte count, not a character count. If the encoder used 3 bytes for
		        // each of 3 characters, this ID would add 4 + 9 = 13, not 4 + 3.
		        ret += 4 + StreamHelper.defaultEncoder_.GetByteCount(PracticePlayerId[i]);
		    }
		    //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―ïŋ―ŨŪ ------------------------------
            ret += 4;	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―?
            // Cards have a fixed size, so no loop is needed: 10 cards add 40 bytes after the
            // 4-byte count.
            ret += BoardCard.Count * 4;
		    //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ------------------------------
		    ret += 4;	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―?
            //------------------------------ïŋ―ïŋ―?ïŋ― ïŋ―Ãģïŋ―ïŋ― ------------------------------
            ret += 4;	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    // Mission entries size themselves, the same way the player lists do.
		    for (int i=0; i<msinfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += msinfo[i].GetLength();	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― msinfo[i]ïŋ―ïŋ― ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            }
		    //------------------------------Ã°ïŋ―ïŋ―ïŋ―Ô°ïŋ―ïŋ―ïŋ― R ------------------------------
		    ret += 4;	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    // Dual player entries each report their own size. Two entries of 20 bytes add 4 + 40 =
		    // 44.
		    for (int i=0; i<lstDualGostopPlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                ret += lstDualGostopPlayerInfo[i].GetLength();	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― lstDualGostopPlayerInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            }
		    // ------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ ïŋ―ÃžÒ°ïŋ―(dual) ------------------------------
            ret += clDualGostopRoomInfo.GetLength();
            // ------------------------------ ïŋ―Âļïŋ― ïŋ―ïŋ― ------------------------------
            ret += 4;	// ïŋ―ïŋ―Į― ïŋ―ïŋ―?ïŋ―ïŋ―
            // ------------------------------ 7ÆŪ ?ïŋ―ïŋ―?ïŋ―ïŋ―?------------------------------
            ret += 4;	// 7ÆŪ ?ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―?
		    // ------------------------------ ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ßŋïŋ―1 ïŋ―ïŋ―ÅĶ ------------------------------
		    ret += 4; //Äŋïŋ―ïŋ―ÆŪïŋ―ïŋ― ïŋ―ïŋ―É°ïŋ―ïŋ― ïŋ―ïŋ―ïŋ― ïŋ― ÅŽïŋ―ïŋ―ïŋ―?ïŋ― ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
		    // The last list in the layout; after it only the end byte is left to count.
		    for (int i=0; i<lstJoinedPlayerInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ßŋïŋ― ïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                ret += lstJoinedPlayerInfo[i].GetLength();
            }
		    // ------------------------------ ïŋ―ïŋ―ÅĶïŋ―ïŋ― 0ïŋ―ïŋ―ÅŽïŋ―ïŋ―ïŋ―Ėļïŋ― ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ------------------------------
		    ret += 1;
            // The 1 added just before counts the end byte Save writes. SaveWithoutOptional writes
            // no such byte, so its output is one byte shorter than this result.
            return ret;
        }

        /// <summary>
        /// Writes the sections in the fixed order that Load and LoadWithoutOptional read back. A
        /// nested object or list item that fails its own Save stops this method at once with false.
        /// Bytes already written stay in the stream, so a false result leaves part of a message
        /// behind.
        /// </summary>
        public bool Save(System.IO.BinaryWriter stream)
        {
            //------------------------------ ïŋ―ïŋ―Ãę° ------------------------------
            if (false == clRoomInfo.Save(stream))
                return false;
            //------------------------------ ------------------------------
            System.Int32 lstGamePlayerInfoCount = (System.Int32)lstGamePlayerInfo.Count;
            // The count goes first so the reader knows how many items to build before it meets
            // them. The count is taken once and reused as the loop bound.
            StreamHelper.Save(stream, lstGamePlayerInfoCount);	// lstGamePlayerInfoïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―
            for (int i=0; i<lstGamePlayerInfoCount; i++)	// lstGamePlayerInfo ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                // One failing item ends the whole save; the remaining items and every later
                // section are not written.
                if (false == lstGamePlayerInfo[i].Save(stream))	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―° lstGamePlayerInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
            }
            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Int32 lstReserveOrderInfoCount = (System.Int32)lstReserveOrderInfo.Count;
            // Reserve orders follow lstGamePlayerInfo with the same count-then-items layout.
            StreamHelper.Save(stream, lstReserveOrderInfoCount);	// lstReserveOrderInfoïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―
            for (int i=0; i<lstReserveOrderInfoCount; i++)	// lstReserveOrderInfo ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                if (false == lstReserveOrderInfo[i].Save(stream))	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ― lstReserveOrderInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
            }
            //------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ ------------------------------
            if (false == clGostopRoomInfo.Save(stream))
                return false;
            //------------------------------Äŋïŋ―ïŋ―ÆŪ ïŋ―ÃžÒ°šïŋ― ------------------------------
            System.Int32 lstGostopGamePlayerInfoCount = (System.Int32)lstGostopGamePlayerInfo.Count;
            StreamHelper.Save(stream, lstGostopGamePlayerInfoCount);
            // Gostop player entries come right after clGostopRoomInfo, which was written as one
            // block with no count.
            for (int i=0; i<lstGostopGamePlayerInfoCount; i++)
            {
                if (false == lstGostopGamePlayerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ------------------------------
            System.Int32 lstPracticePlayerInfoCount = (System.Int32)lstPracticePlayerInfo.Count;
            // Practice section, first half of the pair; lstGostopPracticePlayerInfo follows with
            // its own count.
            StreamHelper.Save(stream, lstPracticePlayerInfoCount);
            for (int i=0; i<lstPracticePlayerInfoCount; i++)
            {
                if (false == lstPracticePlayerInfo[i].Save(stream))
                    return false;
            }
            // Second half of the practice pair. Reversing the two lists would make Load build
            // entries of the wrong type from these bytes.
            System.Int32 lstGostopPracticePlayerInfoCount = (System.Int32)lstGostopPracticePlayerInfo.Count;
            StreamHelper.Save(stream, lstGostopPracticePlayerInfoCount);
            for (int i=0; i<lstGostopPracticePlayerInfoCount; i++)
            {
                if (false == lstGostopPracticePlayerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Int32 lstViewerInfoCount = (System.Int32)lstViewerInfo.Count;
            StreamHelper.Save(stream, lstViewerInfoCount);
            for (int i=0; i<lstViewerInfoCount; i++)
            {
                if (false == lstViewerInfo[i].Save(stream))
                    return false;
            }
            System.Int32 lstGostopViewerInfoCount = (System.Int32)lstGostopViewerInfo.Count;
            StreamHelper.Save(stream, lstGostopViewerInfoCount);
            for (int i=0; i<lstGostopViewerInfoCount; i++)
            {
                if (false == lstGostopViewerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ― ID ------------------------------
            System.Int32 PracticePlayerIdCount = (System.Int32) PracticePlayerId.Count;
            // GetLength counts each ID as 4 bytes plus its encoded bytes, so the framing this call
            // writes and that sum have to agree.
            StreamHelper.Save(stream, PracticePlayerIdCount);	// ïŋ―Ę―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÆŧÔ­ïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―Ėĩïŋ― ïŋ―ïŋ―ïŋ―
            for (int i=0; i<PracticePlayerIdCount; i++)	// ïŋ―Ę―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÆŧÔ­ïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―Ėĩïŋ― ïŋ―Þąïŋ―
            {
                StreamHelper.Save( stream, PracticePlayerId[i] );
            }
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―ïŋ―ŨŪ ------------------------------
            System.Int32 BoardCardCount = (System.Int32) BoardCard.Count;
            // Cards are written as bare uint values after the count. Unlike the object lists,
            // nothing here can return false.
            StreamHelper.Save( stream, BoardCardCount );	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
            for (int i=0; i<BoardCardCount; i++)	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―Þąïŋ―
            {
                StreamHelper.Save( stream, BoardCard[i] );
            }
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ------------------------------
            StreamHelper.Save( stream, DeckCardNum );	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―?
            // Missions sit between DeckCardNum and the dual player list, with the usual
            // count-then-items layout.
            System.Int32 omsinfoCount = (System.Int32) msinfo.Count;
            StreamHelper.Save(stream, omsinfoCount);	// ïŋ―ïŋ―?ÅĻïŋ―ïŋ― ïŋ―ïŋ―?ïŋ―ïŋ―?
            for (int i=0; i<omsinfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                if (false == msinfo[i].Save(stream))	// ïŋ―Ãžïŋ―ïŋ― ïŋ―ïŋ―ïŋ―° msinfo[i]ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
            }
            //------------------------------Ã°ïŋ―ïŋ―ïŋ―Ô° ïŋ―ïŋ― R ------------------------------
            System.Int32 lstDualGostopPlayerInfoCount = (System.Int32)lstDualGostopPlayerInfo.Count;
            // Dual player entries, followed at once by clDualGostopRoomInfo as one block.
            StreamHelper.Save(stream, lstDualGostopPlayerInfoCount);
            for (int i=0; i<lstDualGostopPlayerInfoCount; i++)
            {
                if (false == lstDualGostopPlayerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ --------------------
            if (false == clDualGostopRoomInfo.Save(stream))
                return false;
            //--------------------------------------------------------
 
            StreamHelper.Save(stream, nChannelWinStreakType);
            // nCurRound follows nChannelWinStreakType written just above. Both are bare ints, and
            // Load reads them in this order.
            StreamHelper.Save(stream, nCurRound );

            // The joined-player list is the last counted section before the end byte.
            System.Int32 lstJoinedPlayerInfoCount = (System.Int32)lstJoinedPlayerInfo.Count;
            StreamHelper.Save(stream, lstJoinedPlayerInfoCount);
            for (int i = 0; i < lstJoinedPlayerInfoCount; i++)
            {
                if (false == lstJoinedPlayerInfo[i].Save(stream))
                    return false;
            }

            // A zero end byte tells Load that no optional tagged fields follow, so Load's skip
            // loop runs zero times for data from this method.
            byte end = 0;
            StreamHelper.Save(stream, end);
            // True only when every nested Save and list item succeeded.
            return true;
        }

        /// <summary>
        /// Writes the same sections as Save in the same order, but stops before the end byte. Its
        /// output matches LoadWithoutOptional. Load given this output would take its end byte from
        /// whatever comes next in the stream.
        /// </summary>
        public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
        {
            //------------------------------ ïŋ―ïŋ―Ãę° ------------------------------
            if (false == clRoomInfo.Save(stream))
                return false;
            //------------------------------ ------------------------------
            System.Int32 lstGamePlayerInfoCount = (System.Int32)lstGamePlayerInfo.Count;
            StreamHelper.Save(stream, lstGamePlayerInfoCount);	// lstGamePlayerInfoïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―
            for (int i=0; i<lstGamePlayerInfoCount; i++)	// lstGamePlayerInfo ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                if (false == lstGamePlayerInfo[i].Save(stream))	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ― lstGamePlayerInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
            }
            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Int32 lstReserveOrderInfoCount = (System.Int32)lstReserveOrderInfo.Count;
            StreamHelper.Save(stream, lstReserveOrderInfoCount);	// lstReserveOrderInfoïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―°ŨŋĖĩïŋ―ïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―
            for (int i=0; i<lstReserveOrderInfoCount; i++)	// lstReserveOrderInfo ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                if (false == lstReserveOrderInfo[i].Save(stream))	// ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ― lstReserveOrderInfo[i]ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
            }
            //------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ ------------------------------
            if (false == clGostopRoomInfo.Save(stream))
                return false;
            //------------------------------Äŋïŋ―ïŋ―ÆŪ ïŋ―ÃžÒ°šïŋ― ------------------------------
            System.Int32 lstGostopGamePlayerInfoCount = (System.Int32)lstGostopGamePlayerInfo.Count;
            StreamHelper.Save(stream, lstGostopGamePlayerInfoCount);
            for (int i=0; i<lstGostopGamePlayerInfoCount; i++)
            {
                if (false == lstGostopGamePlayerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ------------------------------
            System.Int32 lstPracticePlayerInfoCount = (System.Int32)lstPracticePlayerInfo.Count;
            StreamHelper.Save(stream, lstPracticePlayerInfoCount);
            for (int i=0; i<lstPracticePlayerInfoCount; i++)
            {
                if (false == lstPracticePlayerInfo[i].Save(stream))
                    return false;
            }
            System.Int32 lstGostopPracticePlayerInfoCount = (System.Int32)lstGostopPracticePlayerInfo.Count;
            StreamHelper.Save(stream, lstGostopPracticePlayerInfoCount);
            for (int i=0; i<lstGostopPracticePlayerInfoCount; i++)
            {
                if (false == lstGostopPracticePlayerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Int32 lstViewerInfoCount = (System.Int32)lstViewerInfo.Count;
            StreamHelper.Save(stream, lstViewerInfoCount);
            for (int i=0; i<lstViewerInfoCount; i++)
            {
                if (false == lstViewerInfo[i].Save(stream))
                    return false;
            }
            System.Int32 lstGostopViewerInfoCount = (System.Int32)lstGostopViewerInfo.Count;
            StreamHelper.Save(stream, lstGostopViewerInfoCount);
            for (int i=0; i<lstGostopViewerInfoCount; i++)
            {
                if (false == lstGostopViewerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ― ID ------------------------------
            System.Int32 PracticePlayerIdCount = (System.Int32) PracticePlayerId.Count;
            StreamHelper.Save(stream, PracticePlayerIdCount);	// ïŋ―Ę―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÆŧÔ­ïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―Ėĩïŋ― ïŋ―ïŋ―ïŋ―
            for (int i=0; i<PracticePlayerIdCount; i++)	// ïŋ―Ę―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÆŧÔ­ïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ― ïŋ―ïŋ―ïŋ―Ėĩïŋ― ïŋ―Þąïŋ―
            {
                StreamHelper.Save( stream, PracticePlayerId[i] );
            }
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―ïŋ―ŨŪ ------------------------------
            System.Int32 BoardCardCount = (System.Int32) BoardCard.Count;
            StreamHelper.Save( stream, BoardCardCount );	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―ïŋ―? ïŋ―ïŋ―ïŋ―ïŋ―
            for (int i=0; i<BoardCardCount; i++)	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―Þąïŋ―
            {
                StreamHelper.Save( stream, BoardCard[i] );
            }
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ------------------------------
            StreamHelper.Save( stream, DeckCardNum );	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―?
            System.Int32 omsinfoCount = (System.Int32) msinfo.Count;
            StreamHelper.Save(stream, omsinfoCount);	// ïŋ―ïŋ―?ÅĻïŋ―ïŋ― ïŋ―ïŋ―?ïŋ―ïŋ―?
            for (int i=0; i<omsinfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ―
            {
                if (false == msinfo[i].Save(stream))	// ïŋ―Ãžïŋ―ïŋ― ïŋ―ïŋ―ïŋ― msinfo[i]ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
            }
            //------------------------------Ã°ïŋ―ïŋ―ïŋ―Ô° ïŋ―ïŋ― R ------------------------------
            System.Int32 lstDualGostopPlayerInfoCount = (System.Int32)lstDualGostopPlayerInfo.Count;
            StreamHelper.Save(stream, lstDualGostopPlayerInfoCount);
            for (int i=0; i<lstDualGostopPlayerInfoCount; i++)
            {
                if (false == lstDualGostopPlayerInfo[i].Save(stream))
                    return false;
            }
            //------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ --------------------
            if (false == clDualGostopRoomInfo.Save(stream))
                return false;
            //--------------------------------------------------------
 
            StreamHelper.Save(stream, nChannelWinStreakType);
            StreamHelper.Save(stream, nCurRound );

            System.Int32 lstJoinedPlayerInfoCount = (System.Int32)lstJoinedPlayerInfo.Count;
            StreamHelper.Save(stream, lstJoinedPlayerInfoCount);
            for (int i = 0; i < lstJoinedPlayerInfoCount; i++)
            {
                if (false == lstJoinedPlayerInfo[i].Save(stream))
                    return false;
            }

            // No end byte is written, so for the same field values this output is exactly one byte
            // shorter than Save's.
            return true;
        }

        /// <summary>
        /// Reads the sections in Save's order. For each counted item it builds a new object and
        /// appends it, so entries already in the lists stay in front of the loaded ones.
        /// bRequareByteOrder is passed unchanged to every nested Load and StreamHelper.Load call.
        /// Any failed read returns false at once, with the earlier fields filled and the later ones
        /// untouched.
        /// </summary>
        public bool Load(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            //------------------------------ ïŋ―ïŋ―Ãę° ------------------------------
            if (false == clRoomInfo.Load(stream, bRequareByteOrder))
                return false;
            //------------------------------ ------------------------------
            System.Int32 lstGamePlayerInfoCount;
            // The count is read into a local that serves only as the loop bound. It is never
            // stored in a field.
            if (false == StreamHelper.Load(stream, out lstGamePlayerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            // A count of zero or below builds nothing, because the loop condition fails at once.
            for (int i=0; i<lstGamePlayerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                // A fresh object for every item, so each list entry is a separate instance owned
                // by this message.
                Telsavex.Quatano.Service.Room._GamePlayerInfo newGamePlayerInfo = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
                if (false == newGamePlayerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                // The item is added only after its Load succeeds, so a failed item never ends up
                // in the list.
                lstGamePlayerInfo.Add(newGamePlayerInfo);
            }
            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Int32 lstReserveOrderInfoCount;
            // Reserve orders are read next, in the same position Save writes them.
            if (false == StreamHelper.Load(stream, out lstReserveOrderInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i=0; i<lstReserveOrderInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.Service.Room._ReserveSitdownOrder newReserveOrderInfo = new Telsavex.Quatano.Service.Room._ReserveSitdownOrder();
                if (false == newReserveOrderInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstReserveOrderInfo.Add(newReserveOrderInfo);
            }
            //------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ ------------------------------
            if (false == clGostopRoomInfo.Load(stream, bRequareByteOrder))
                return false;
            //------------------------------Äŋïŋ―ïŋ―ÆŪ ïŋ―ÃžÒ°šïŋ― ------------------------------
            System.Int32 lstGostopGamePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGostopGamePlayerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i=0; i<lstGostopGamePlayerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.Gostop.Room._GamePlayerInfo newGostopGamePlayerInfo = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
                if (false == newGostopGamePlayerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstGostopGamePlayerInfo.Add(newGostopGamePlayerInfo);
            }
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ------------------------------
            System.Int32 lstPracticePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstPracticePlayerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i=0; i<lstPracticePlayerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.Service.Room._GamePlayerInfo newGamePlayerInfo = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
                if (false == newGamePlayerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstPracticePlayerInfo.Add(newGamePlayerInfo);
            }
            System.Int32 lstGostopPracticePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGostopPracticePlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstGostopPracticePlayerInfoCount; i++)
            {
                Telsavex.Quatano.Gostop.Room._GamePlayerInfo newGostopGamePlayerInfo = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
                if (false == newGostopGamePlayerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstGostopPracticePlayerInfo.Add(newGostopGamePlayerInfo);
            }



            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Int32 lstViewerInfoCount;
            if (false == StreamHelper.Load(stream, out lstViewerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i=0; i<lstViewerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.Service.Room._GamePlayerInfo newViewerInfo = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
                if (false == newViewerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstViewerInfo.Add(newViewerInfo);
            }
            System.Int32 lstGostopViewerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGostopViewerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i=0; i<lstGostopViewerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.Gostop.Room._GamePlayerInfo newGostopViewerInfo = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
                if (false == newGostopViewerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstGostopViewerInfo.Add(newGostopViewerInfo);
            }
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ― ID ------------------------------
            System.Int32 PracticePlayerIdCount;
            // From here to the end byte the reads match Save section for section. The practice IDs
            // come after both viewer lists.
            if (false == StreamHelper.Load(stream, out PracticePlayerIdCount, bRequareByteOrder))	// ïŋ―ÞŋÈŋïŋ―ïŋ―ïŋ― Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―ïŋ―Ó·ïŋ―ïŋ―?ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Ï·ïŋ―ïŋ―ïŋ―,
                return false;
            for (int i=0; i<PracticePlayerIdCount; i++)	// ïŋ―ïŋ―ïŋ―?ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Ó·ïŋ―ïŋ―?ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                // The empty starting value is replaced through the out argument before it is
                // added.
                string newPracticePlayerId = "";
                if ( false == StreamHelper.Load( stream, out newPracticePlayerId, bRequareByteOrder ) )
                    return false;
                PracticePlayerId.Add(newPracticePlayerId);
            }
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―ïŋ―ŨŪ ------------------------------
            System.Int32 BoardCardCount;
            // The card count comes straight after the last practice ID, and each card is read as a
            // bare uint.
            if ( false == StreamHelper.Load( stream, out BoardCardCount, bRequareByteOrder ) )	// ïŋ―ÞŋÈŋïŋ―ïŋ―ïŋ― Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―ïŋ―Ó·ïŋ―ïŋ―?ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Ï·ïŋ―ïŋ―ïŋ―,
                return false;
            for (int i=0; i<BoardCardCount; i++)	// ïŋ―ïŋ―ïŋ―?ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ)  ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―Ðēïŋ―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ
            {
                uint newBoardCard = 0;
                if ( false == StreamHelper.Load( stream, out newBoardCard, bRequareByteOrder ) )
                    return false;
                // Cards are appended like the other lists, so any earlier cards stay in front.
                BoardCard.Add(newBoardCard);
            }
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ------------------------------
            if ( false == StreamHelper.Load( stream, out DeckCardNum, bRequareByteOrder ) )
                return false;
            // Missions follow DeckCardNum, which was read directly into its field just above.
            System.Int32 omsinfoCount;
            if ( false == StreamHelper.Load(stream, out omsinfoCount, bRequareByteOrder ) )	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i=0; i<omsinfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.Gostop.Room.MissionInfo newmission = new Telsavex.Quatano.Gostop.Room.MissionInfo();
                if (false == newmission.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                msinfo.Add(newmission);
            }
            //------------------------------Ã°ïŋ―ïŋ―ïŋ―Ô° ïŋ―ïŋ― R------------------------------
            System.Int32 lstDualGostopPlayerInfoCount;
            // Dual player entries, then clDualGostopRoomInfo as one block, mirror the order Save
            // uses.
            if (false == StreamHelper.Load(stream, out lstDualGostopPlayerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i = 0; i < lstDualGostopPlayerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                Telsavex.Quatano.PatiDualGostop.Room._GamePlayerInfo patiGostopItem = new Telsavex.Quatano.PatiDualGostop.Room._GamePlayerInfo();
                if (false == patiGostopItem.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstDualGostopPlayerInfo.Add(patiGostopItem);
            }

            // ------------------------------ ïŋ―Ãžïŋ―Ãģ ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ÎīÃž ------------------------------
            if (false == clDualGostopRoomInfo.Load(stream, bRequareByteOrder))
                return false;

            // ------------------------------ ïŋ―Âļïŋ― ïŋ―ïŋ― ------------------------------
            if (false == StreamHelper.Load(stream, out nChannelWinStreakType, bRequareByteOrder))	// ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―?
                return false;
            // nCurRound is read straight after nChannelWinStreakType, into the field itself rather
            // than a local.
            if (false == StreamHelper.Load(stream, out nCurRound, bRequareByteOrder))	// ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―?ïŋ―ïŋ―ïŋ―?
                return false;

            System.Int32 lstJoinedPlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstJoinedPlayerInfoCount, bRequareByteOrder))	// Äŋïŋ―ïŋ―ïŋ―éŋĄ ïŋ―ïŋ―Ðīïŋ― ïŋ―ÍĩČ°ïŋ―ïŋ―ïŋ― ïŋ―Ð―ïŋ―ïŋ―Ïīïŋ―
                return false;
            for (int i = 0; i < lstJoinedPlayerInfoCount; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ― ïŋ―ïŋ―ÅĶ
            {
                _PlayerInfo newPlayerInfo = new _PlayerInfo();
                if (false == newPlayerInfo.Load(stream, bRequareByteOrder))	// ïŋ―ïŋ―ïŋ―ÅĶïŋ―ïŋ― ïŋ―Øŋïŋ―
                    return false;
                lstJoinedPlayerInfo.Add(newPlayerInfo);
            }



            // This byte is the last thing Save writes. It is read only after lstJoinedPlayerInfo,
            // so any change to the section order moves it.
            byte end;
            if (false == StreamHelper.Load(stream, out end, bRequareByteOrder))
                return false;
            // Skips trailing fields this reader does not know, so newer senders can append fields
            // without breaking older readers. The byte read above gives how many such fields
            // follow. Each field starts with a UInt16 whose low three bits pick the size to skip:
            // 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads an int length and skips
            // that many bytes. For example, optionalTag 0x0012 has low bits 2 and skips 4 bytes. Any
            // other low-bit value (5 to 7) skips nothing, so the reads that follow it fall out of
            // step.
            for (uint i=0; i<end; i++)
            {
                UInt16 optionalTag;
                if (false == StreamHelper.Load(stream, out optionalTag, bRequareByteOrder))
                    return false;
                UInt16 type = (UInt16)(optionalTag & 0x7);
                if (0 == type)
                {
                    StreamHelper.Skip(stream, 1);
                }
                else if (1 == type)
                {
                    StreamHelper.Skip(stream, 2);
                }
                else if (2 == type)
                {
                    StreamHelper.Skip(stream, 4);
                }
                else if (3 == type)
                {
                    StreamHelper.Skip(stream, 8);
                }
                else if (4 == type)
                {
                    int length;
                    // The length is a signed int read with the same byte-order flag, and its value
                    // goes to Skip unchanged.
                    if (false == StreamHelper.Load(stream, out length, bRequareByteOrder))
                        return false;
                    StreamHelper.Skip(stream, length);
                }
            }
		    
            // Reaching this point means every known section loaded; skipped fields leave nothing
            // behind in the message.
            return true;
        }

        /// <summary>
        /// Performs the same reads as Load in the same order, but reads no end byte and skips
        /// nothing, which matches SaveWithoutOptional output. On Save output it leaves the end byte
        /// and any tagged tail unread in the stream.
        /// </summary>
        public bool LoadWithoutOptional(System.IO.BinaryReader stream, bool bRequareByteOrder)
        {
            // Like Load, this only appends to lists, so Clear must run first when the instance is
            // reused.
            if (false == clRoomInfo.Load(stream, bRequareByteOrder))
                return false;

            System.Int32 lstGamePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGamePlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstGamePlayerInfoCount; i++)
            {
                Telsavex.Quatano.Service.Room._GamePlayerInfo newGamePlayerInfo = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
                if (false == newGamePlayerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstGamePlayerInfo.Add(newGamePlayerInfo);
            }

            System.Int32 lstReserveOrderInfoCount;
            if (false == StreamHelper.Load(stream, out lstReserveOrderInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstReserveOrderInfoCount; i++)
            {
                Telsavex.Quatano.Service.Room._ReserveSitdownOrder newReserveOrderInfo = new Telsavex.Quatano.Service.Room._ReserveSitdownOrder();
                if (false == newReserveOrderInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstReserveOrderInfo.Add(newReserveOrderInfo);
            }

            if (false == clGostopRoomInfo.Load(stream, bRequareByteOrder))
                return false;

            System.Int32 lstGostopGamePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGostopGamePlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstGostopGamePlayerInfoCount; i++)
            {
                Telsavex.Quatano.Gostop.Room._GamePlayerInfo newGostopGamePlayerInfo = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
                if (false == newGostopGamePlayerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstGostopGamePlayerInfo.Add(newGostopGamePlayerInfo);
            }

            System.Int32 lstPracticePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstPracticePlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstPracticePlayerInfoCount; i++)
            {
                Telsavex.Quatano.Service.Room._GamePlayerInfo newGamePlayerInfo = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
                if (false == newGamePlayerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstPracticePlayerInfo.Add(newGamePlayerInfo);
            }
            System.Int32 lstGostopPracticePlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGostopPracticePlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstGostopPracticePlayerInfoCount; i++)
            {
                Telsavex.Quatano.Gostop.Room._GamePlayerInfo newGostopGamePlayerInfo = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
                if (false == newGostopGamePlayerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstGostopPracticePlayerInfo.Add(newGostopGamePlayerInfo);
            }

            System.Int32 lstViewerInfoCount;
            if (false == StreamHelper.Load(stream, out lstViewerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstViewerInfoCount; i++)
            {
                Telsavex.Quatano.Service.Room._GamePlayerInfo newViewerInfo = new Telsavex.Quatano.Service.Room._GamePlayerInfo();
                if (false == newViewerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstViewerInfo.Add(newViewerInfo);
            }
            System.Int32 lstGostopViewerInfoCount;
            if (false == StreamHelper.Load(stream, out lstGostopViewerInfoCount, bRequareByteOrder))
                return false;
            for (int i=0; i<lstGostopViewerInfoCount; i++)
            {
                Telsavex.Quatano.Gostop.Room._GamePlayerInfo newGostopViewerInfo = new Telsavex.Quatano.Gostop.Room._GamePlayerInfo();
                if (false == newGostopViewerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstGostopViewerInfo.Add(newGostopViewerInfo);
            }

            System.Int32 PracticePlayerIdCount;
            if (false == StreamHelper.Load(stream, out PracticePlayerIdCount, bRequareByteOrder))
                return false;
            for (int i=0; i<PracticePlayerIdCount; i++)
            {
                string newPracticePlayerId = "";
                if ( false == StreamHelper.Load( stream, out newPracticePlayerId, bRequareByteOrder ) )
                    return false;
                PracticePlayerId.Add(newPracticePlayerId);
            }

            System.Int32 BoardCardCount;
            if ( false == StreamHelper.Load( stream, out BoardCardCount, bRequareByteOrder ) )
                return false;
            for (int i=0; i<BoardCardCount; i++)
            {
                uint newBoardCard = 0;
                if ( false == StreamHelper.Load( stream, out newBoardCard, bRequareByteOrder ) )
                    return false;
                BoardCard.Add(newBoardCard);
            }

            // DeckCardNum is read directly into the field, between the card list and the missions.
            if ( false == StreamHelper.Load( stream, out DeckCardNum, bRequareByteOrder ) )
                return false;
            System.Int32 omsinfoCount;
            if ( false == StreamHelper.Load(stream, out omsinfoCount, bRequareByteOrder ) )
                return false;
            for (int i=0; i<omsinfoCount; i++)
            {
                Telsavex.Quatano.Gostop.Room.MissionInfo newmission = new Telsavex.Quatano.Gostop.Room.MissionInfo();
                if (false == newmission.Load(stream, bRequareByteOrder))
                    return false;
                msinfo.Add(newmission);
            }

            System.Int32 lstDualGostopPlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstDualGostopPlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstDualGostopPlayerInfoCount; i++)
            {
                Telsavex.Quatano.PatiDualGostop.Room._GamePlayerInfo patiGostopItem = new Telsavex.Quatano.PatiDualGostop.Room._GamePlayerInfo();
                if (false == patiGostopItem.Load(stream, bRequareByteOrder))
                    return false;
                lstDualGostopPlayerInfo.Add(patiGostopItem);
            }

            if (false == clDualGostopRoomInfo.Load(stream, bRequareByteOrder))
                return false;

            if (false == StreamHelper.Load(stream, out nChannelWinStreakType, bRequareByteOrder))
                return false;
            if (false == StreamHelper.Load(stream, out nCurRound, bRequareByteOrder))
                return false;

            System.Int32 lstJoinedPlayerInfoCount;
            if (false == StreamHelper.Load(stream, out lstJoinedPlayerInfoCount, bRequareByteOrder))
                return false;
            for (int i = 0; i < lstJoinedPlayerInfoCount; i++)
            {
                _PlayerInfo newPlayerInfo = new _PlayerInfo();
                if (false == newPlayerInfo.Load(stream, bRequareByteOrder))
                    return false;
                lstJoinedPlayerInfo.Add(newPlayerInfo);
            }

            // Returns right after the last list, leaving the stream at the first byte after this
            // message's known sections.
            return true;
        }

        /// <summary>
        /// Builds a fresh JSON tree through SaveJSON. If any nested SaveJSON fails, the partial
        /// tree is dropped and "{}" is returned instead.
        /// </summary>
        public override string ToString()
        {
            // Each call builds a new root, so repeated calls never add to earlier output.
            System.Net.Json.JsonObjectCollection rootJson = new System.Net.Json.JsonObjectCollection();
            if (false == SaveJSON(rootJson))
                return "{}";

            // The text comes from the JSON library's own ToString on the root collection.
            return rootJson.ToString();
        }

        /// <summary>
        /// Adds one member per field to Json_root, in the binary layout's order and keyed by the
        /// field names. Nested objects become named JsonObjectCollections filled by their own
        /// SaveJSON, lists become named JsonArrayCollections, and scalars become JsonNumericValues.
        /// A false from any child returns at once, and members added before it stay in Json_root.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)	// JSON ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―? ïŋ―ÇĩĮ°ïŋ―ïŋ― ïŋ―ÆīÏ°ïŋ― Ä­ïŋ―?ïŋ―ïŋ―ÅĶ
        {
            // The collection is named clRoomInfo before the nested SaveJSON fills it, so the key
            // comes from this line, not from the child.
            System.Net.Json.JsonObjectCollection newJson_0 = new System.Net.Json.JsonObjectCollection("clRoomInfo");	// ïŋ―ïŋ―Ãę° JSON ïŋ―ïŋ―
            if (false == clRoomInfo.SaveJSON(newJson_0))	// ïŋ―ïŋ―Ãę° ïŋ―ÃžÒ°ïŋ―ïŋ― JSON ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                return false;
            Json_root.Add(newJson_0);
		    
            // Array members are unnamed objects, one for each list entry, in list order.
            System.Net.Json.JsonArrayCollection newJson_1 = new System.Net.Json.JsonArrayCollection("lstGamePlayerInfo");
            for (int i=0; i<lstGamePlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection newJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstGamePlayerInfo[i].SaveJSON(newJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newJson_1.Add(newJson);
            }
            Json_root.Add(newJson_1);
		    
            System.Net.Json.JsonArrayCollection newJson_2 = new System.Net.Json.JsonArrayCollection("lstReserveOrderInfo");
            for (int i=0; i<lstReserveOrderInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢï― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection newJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstReserveOrderInfo[i].SaveJSON(newJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newJson_2.Add(newJson);
            }
            Json_root.Add(newJson_2);
            // ------------------------------ Äŋïŋ―ïŋ―ÆŪ ïŋ―ïŋ―ïŋ―?Ãģ ------------------------------
            System.Net.Json.JsonObjectCollection newGostopJson_0 = new System.Net.Json.JsonObjectCollection("clGostopRoomInfo");	// ïŋ―ïŋ―Ãę° JSON ïŋ―ïŋ―
            if (false == clGostopRoomInfo.SaveJSON(newGostopJson_0))	// ïŋ―ïŋ―Ãę° ïŋ―ÃžÒ°ïŋ―ïŋ― JSON ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                return false;
            Json_root.Add(newGostopJson_0);
		    
            System.Net.Json.JsonArrayCollection newGostopJson_1 = new System.Net.Json.JsonArrayCollection("lstGostopGamePlayerInfo");
            for (int i=0; i<lstGostopGamePlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection newGostopJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstGostopGamePlayerInfo[i].SaveJSON(newGostopJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newGostopJson_1.Add(newGostopJson);
            }
            Json_root.Add(newGostopJson_1);
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ------------------------------
            System.Net.Json.JsonArrayCollection newJson_3 = new System.Net.Json.JsonArrayCollection("lstPracticePlayerInfo");
            for (int i=0; i<lstPracticePlayerInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection newJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstPracticePlayerInfo[i].SaveJSON(newJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newJson_3.Add(newJson);
            }
            Json_root.Add(newJson_3);
            System.Net.Json.JsonArrayCollection newGostopJson_2 = new System.Net.Json.JsonArrayCollection("lstGostopPracticePlayerInfo");
            for (int i=0; i<lstGostopPracticePlayerInfo.Count; i++)
            {
                System.Net.Json.JsonObjectCollection newGostopJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstGostopPracticePlayerInfo[i].SaveJSON(newGostopJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newGostopJson_2.Add(newGostopJson);
            }
            Json_root.Add(newGostopJson_2);
            //------------------------------ïŋ―ïŋ― ------------------------------
            System.Net.Json.JsonArrayCollection newJson_4 = new System.Net.Json.JsonArrayCollection("lstViewerInfo");
            for (int i=0; i<lstViewerInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢï― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection newJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstViewerInfo[i].SaveJSON(newJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newJson_4.Add(newJson);
            }
            Json_root.Add(newJson_4);
            System.Net.Json.JsonArrayCollection newGostopJson_3 = new System.Net.Json.JsonArrayCollection("lstGostopViewerInfo");
            for (int i=0; i<lstGostopViewerInfo.Count; i++)
            {
                System.Net.Json.JsonObjectCollection newGostopJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstGostopViewerInfo[i].SaveJSON(newGostopJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newGostopJson_3.Add(newGostopJson);
            }
            Json_root.Add(newGostopJson_3);
            //------------------------------ïŋ―Į―ïŋ―ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ― ID ------------------------------
            System.Net.Json.JsonArrayCollection newJson_5 = new System.Net.Json.JsonArrayCollection("PracticePlayerId");
            for (int i=0; i<PracticePlayerId.Count; i++)	// ïŋ―ïŋ―ïŋ―?ïŋ―Ę―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ïŋ―Ó·ïŋ―ïŋ―?ïŋ―ïŋ― ïŋ―Ãžïŋ―ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                // Each ID is a JsonStringValue that is also named PracticePlayerId, inside the
                // array of the same name.
                System.Net.Json.JsonStringValue newPracticePlayerId = new System.Net.Json.JsonStringValue("PracticePlayerId", PracticePlayerId[i]);
                newJson_5.Add(newPracticePlayerId);
            }
            Json_root.Add(newJson_5);	// newJson_5ïŋ―ïŋ― ïŋ―ï·ŽÅĐ
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―ïŋ―ŨŪ ------------------------------
            System.Net.Json.JsonArrayCollection newJson_6 = new System.Net.Json.JsonArrayCollection("BoardCard");
            for (int i=0; i<BoardCard.Count; i++)	// ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ïŋ―ïŋ―ïŋ―ïŋ― ïŋ―ïŋ―ÅĶ JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                // Card values are added without names, so this array holds bare numbers.
                System.Net.Json.JsonNumericValue newBoardCard = new System.Net.Json.JsonNumericValue(BoardCard[i]);
                newJson_6.Add(newBoardCard);
            }
            Json_root.Add(newJson_6);	// newJson_6ïŋ―ïŋ― ïŋ―ï·ŽÅĐ
            //------------------------------ïŋ―ïŋ―ïŋ―ïŋ―Ęŋïŋ―ïŋ― ïŋ―Ę―ïŋ―ïŋ― ïŋ―Ãķïŋ―(ïŋ―ïŋ―ŨŪ) ------------------------------
            System.Net.Json.JsonNumericValue newJson_7 = new System.Net.Json.JsonNumericValue("DeckCardNum", DeckCardNum);
            Json_root.Add(newJson_7);
            // Missions go under the key msinfo, the field's own name, even though the locals here
            // use the omsinfo prefix.
            System.Net.Json.JsonArrayCollection omsinfoJson_0 = new System.Net.Json.JsonArrayCollection("msinfo");
            for (int i=0; i<msinfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection omsinfoJson = new System.Net.Json.JsonObjectCollection();
                if (false == msinfo[i].SaveJSON(omsinfoJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                omsinfoJson_0.Add(omsinfoJson);
            }
            Json_root.Add(omsinfoJson_0);
            // ------------------------------ Pati Gostop(Dual) ------------------------------
            System.Net.Json.JsonArrayCollection lstDualGostopPlayerInfo_0 = new System.Net.Json.JsonArrayCollection("lstDualGostopPlayerInfo");
            for (int i=0; i<lstDualGostopPlayerInfo.Count; i++)	// ïŋ―Ãžïŋ―ïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―Ýšïŋ– JSON ïŋ―ïŋ―ïŋ―ïŋ―
            {
                System.Net.Json.JsonObjectCollection lstDualGostopJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstDualGostopPlayerInfo[i].SaveJSON(lstDualGostopJson))	// ïŋ―Ãžïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                lstDualGostopPlayerInfo_0.Add(lstDualGostopJson);
            }
            Json_root.Add(lstDualGostopPlayerInfo_0);
            // ------------------------------ ïŋ―ïŋ―ïŋ―?Ãģ ïŋ―ÃžÒ°ïŋ―(dual) ------------------------------
            System.Net.Json.JsonObjectCollection clDualGostopRoomInfo_0 = new System.Net.Json.JsonObjectCollection("clDualGostopRoomInfo");	// ïŋ―ïŋ―Ãę° JSON ïŋ―ïŋ―
            if (false == clDualGostopRoomInfo.SaveJSON(clDualGostopRoomInfo_0))	// ïŋ―ïŋ―Ãę° ïŋ―ÃžÒ°ïŋ―ïŋ― JSON ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                return false;
            Json_root.Add(clDualGostopRoomInfo_0);
            // ------------------------------ ïŋ―Âļïŋ― ïŋ―ïŋ― ------------------------------
            System.Net.Json.JsonNumericValue nChannelWinStreakTypeJson = new System.Net.Json.JsonNumericValue("nChannelWinStreakType", nChannelWinStreakType);
            Json_root.Add(nChannelWinStreakTypeJson);
            // ------------------------------ 7ÆŪ ?ïŋ―ïŋ―?ïŋ―ïŋ―?------------------------------
            System.Net.Json.JsonNumericValue nCurRoundJson = new System.Net.Json.JsonNumericValue("nCurRound", nCurRound);
            Json_root.Add(nCurRoundJson);
            // ------------------------------ ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ßŋïŋ―1 ïŋ―ïŋ―ÅĶ ------------------------------
            System.Net.Json.JsonArrayCollection newJson_end = new System.Net.Json.JsonArrayCollection("lstJoinedPlayerInfo");
            for (int i = 0; i < lstJoinedPlayerInfo.Count; i++)	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ßŋïŋ― ïŋ―ïŋ―ÅĶ
            {
                System.Net.Json.JsonObjectCollection newJson = new System.Net.Json.JsonObjectCollection();
                if (false == lstJoinedPlayerInfo[i].SaveJSON(newJson))	// ïŋ―ïŋ―ïŋ―ÂÆŪ ïŋ―ïŋ―ŌĢïŋ― ÄŦïŋ―ïŋ―ÅĶ ïŋ―ïŋ―ïŋ―ïŋ―ïŋ―ÅĶ
                    return false;
                newJson_end.Add(newJson);
            }
            Json_root.Add(newJson_end);
            // True means every section was added to Json_root.
            return true;
        }
    }
}
