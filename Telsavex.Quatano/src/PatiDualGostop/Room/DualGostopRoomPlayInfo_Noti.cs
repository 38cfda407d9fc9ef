/*
 * Converts a room play-state notice between its fields and a binary stream, and renders it as JSON
 * text. The fields are a list of player entries, the board card values, a deck card count and the
 * mission card values. Save and Load walk these fields in the same fixed order, and GetLength
 * totals the same layout. Each list is written as an int count followed by its items. The full
 * Save and Load add a trailing optional section, which the WithoutOptional pair leaves out. Load
 * appends to the lists, so a reused instance must be cleared before it is loaded again.
 */
using System;
using System.IO;

using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
  public class DualGostopRoomPlayInfo_Noti : IDarMsg
  {
    /// <summary>
    /// Public static fields shared by every instance; GetMessageId and GetMessageName return these
    /// values, so changing either one affects all instances.
    /// </summary>
    public static uint msgid_ = 244899632;
    public static string msgname_ = "PatiDualGostop::Room::DualGostopRoomPlayInfo_Noti";

    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    /// <summary>
    /// Init does not empty this list, but Clear does; the other three fields are reset by both.
    /// </summary>
    public List<_DualGostopRoomPlayerInfo> m_PlayerInfo = new List<_DualGostopRoomPlayerInfo>();
    public List<int> BoardCard = new List<int>();
    public int DeckCardNum;
    public List<int> MissionCard = new List<int>();

    public DualGostopRoomPlayInfo_Noti()
    {
      Init();
    }

    /// <summary>
    /// Called by the constructor on lists that are already empty, so on a new object it only sets
    /// DeckCardNum to 0.
    /// </summary>
    public void Init()
    {
      BoardCard.Clear();
      DeckCardNum= 0;
      MissionCard.Clear();
    }

    /// <summary>
    /// Clear resets every field, m_PlayerInfo included. Use it before calling Load on an instance
    /// that is reused.
    /// </summary>
    public void Clear()
    {
      m_PlayerInfo.Clear();
      BoardCard.Clear();
      DeckCardNum= 0;
      MissionCard.Clear();
    }

    /// <summary>
    /// Returns a fresh, empty message of the same type, so code holding any instance can make a new
    /// one without naming the class.
    /// </summary>
    public IDarMsg NewInstance()
    {
      return new DualGostopRoomPlayInfo_Noti();
    }

    #region Save & Load & GetLength


    /// <summary>
    /// Adds up 4 bytes for each count and each int, plus each player's own GetLength. Example: no
    /// players, 3 board cards, 1 mission card gives 4 + (4+12) + 4 + (4+4) + 1 = 33 bytes.
    /// </summary>
    public int GetLength()
    {
      int iSize = 0;

      // List<_DualGostopRoomPlayerInfo>
      {
        iSize += sizeof(int); // count of m_PlayerInfo
        for(int i=0; i<m_PlayerInfo.Count; i++)
        {
          iSize += m_PlayerInfo[i].GetLength();
        }
      }

      // List<int>
      {
        iSize += sizeof(int); // count of BoardCard
        iSize += BoardCard.Count * sizeof(int);
      }

      // int
      {
        iSize += sizeof(int);
      }

      // List<int>
      {
        iSize += sizeof(int); // count of MissionCard
        iSize += MissionCard.Count * sizeof(int);
      }


      // optional
      {
        // The single optional-count byte that Save writes. SaveWithoutOptional leaves it out, so
        // its output is one byte shorter than this total.
        iSize+= sizeof(byte);
      }
      return iSize;
    }

    /// <summary>
    /// Returns false only when a player entry's own Save fails, and it may already have written
    /// part of the data by then. The results of the StreamHelper.Save calls are not checked.
    /// </summary>
    public bool Save( BinaryWriter stream )
    {
      // List<_DualGostopRoomPlayerInfo> m_PlayerInfo
      {
        int icount = m_PlayerInfo.Count;
        // The count is written before the entries, because Load reads this count to know how many
        // player entries follow.
        StreamHelper.Save(stream ,icount);
        for(int i=0; i<icount; i++)
        {
          bool bSave = m_PlayerInfo[i].Save(stream);
          if(!bSave)
            return false;
        }
      }

      // List<int> BoardCard
      {
        {
          // count of BoardCard
          StreamHelper.Save(stream ,BoardCard.Count);
          for(int i=0; i<BoardCard.Count; i++)
          {
            StreamHelper.Save(stream ,BoardCard[i]);
          }
        }
      }

      // int DeckCardNum
      {
        StreamHelper.Save(stream ,DeckCardNum);
      }

      // List<int> MissionCard
      {
        {
          // count of MissionCard
          StreamHelper.Save(stream ,MissionCard.Count);
          for(int i=0; i<MissionCard.Count; i++)
          {
            StreamHelper.Save(stream ,MissionCard[i]);
          }
        }
      }

      // optional
      {
        // Always writes an optional count of zero, so this message never emits optional entries,
        // although Load can read and skip them.
        byte oCount = 0;
        StreamHelper.Save( stream, oCount );
      }
      return true;
    }

    /// <summary>
    /// Same layout as Save but without the trailing optional-count byte. Its output only pairs with
    /// LoadWithoutOptional.
    /// </summary>
    public bool SaveWithoutOptional( BinaryWriter stream )
    {
      // List<_DualGostopRoomPlayerInfo> m_PlayerInfo
      {
        int icount = m_PlayerInfo.Count;
        StreamHelper.Save(stream ,icount);
        for(int i=0; i<icount; i++)
        {
          bool bSave = m_PlayerInfo[i].Save(stream);
          if(!bSave)
            return false;
        }
      }

      // List<int> BoardCard
      {
        {
          // count of BoardCard
          StreamHelper.Save(stream ,BoardCard.Count);
          for(int i=0; i<BoardCard.Count; i++)
          {
            StreamHelper.Save(stream ,BoardCard[i]);
          }
        }
      }

      // int DeckCardNum
      {
        StreamHelper.Save(stream ,DeckCardNum);
      }

      // List<int> MissionCard
      {
        {
          // count of MissionCard
          StreamHelper.Save(stream ,MissionCard.Count);
          for(int i=0; i<MissionCard.Count; i++)
          {
            StreamHelper.Save(stream ,MissionCard[i]);
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Reads the fields in the same order Save writes them and passes bRequareByteOrder to every
    /// read. Each item is added to the existing lists, so data already in them is kept. On any
    /// failed read it returns false at once and leaves the fields partly filled.
    /// </summary>
    public bool Load( BinaryReader stream, Boolean bRequareByteOrder )
    {
      // List<_DualGostopRoomPlayerInfo> m_PlayerInfo
      {
        int count = 0;
        // A count of zero or less makes the loop below run no times, so the list gets no new
        // items.
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          _DualGostopRoomPlayerInfo temp_m_PlayerInfo = new _DualGostopRoomPlayerInfo();
          bLoad = temp_m_PlayerInfo.Load(stream, bRequareByteOrder);
          if(!bLoad)
            return false;

          m_PlayerInfo.Add(temp_m_PlayerInfo);
        }
      }

      // List<int> BoardCard
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          int temp_BoardCard = 0;
          bLoad = StreamHelper.Load(stream,out temp_BoardCard, bRequareByteOrder);
          if(!bLoad)
            return false;

          BoardCard.Add(temp_BoardCard);
        }
      }

      // int DeckCardNum
      {
        // Reads straight into the field, so on failure DeckCardNum may already have been changed.
        bool bLoad = StreamHelper.Load( stream, out DeckCardNum, bRequareByteOrder);
        if(!bLoad)
          return false;
      }

      // List<int> MissionCard
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          int temp_MissionCard = 0;
          bLoad = StreamHelper.Load(stream,out temp_MissionCard, bRequareByteOrder);
          if(!bLoad)
            return false;

          MissionCard.Add(temp_MissionCard);
        }
      }

      // optional
      {
        // Reads the optional count and then skips each tagged entry without storing it. This keeps
        // the stream positioned past any optional data that the sender added.
        byte oCount;
        bool bLoad = StreamHelper.Load( stream, out oCount, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(uint i=0; i<oCount; i++ )
        {
          ushort optionalTag;
          bLoad = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
          if( !bLoad ) return false;

          // The low three bits of the tag give the payload type, and that type sets how many bytes
          // to skip. For example, a tag of 0x000A masks to 2, so 4 bytes are skipped.
          ushort type = (ushort)(optionalTag & 0x0007); // 000000 00 00000111

          if(0==type) // bool
            StreamHelper.Skip(stream, sizeof(Byte));
          else if(1==type) // ushort
            StreamHelper.Skip(stream, sizeof(ushort));
          else if(2==type) // int
            StreamHelper.Skip(stream, sizeof(int));
          else if(3==type) // ulong
            StreamHelper.Skip(stream, sizeof(ulong));
          else if(4==type) // bytes
          {
            // Blob entries carry their own int length before the bytes, so that length is read
            // first and then used as the skip size.
            int blobLength=0;
            bLoad = StreamHelper.Load(stream, out blobLength, bRequareByteOrder);
            if( !bLoad ) return false;

            StreamHelper.Skip(stream, blobLength);
          }

        }
      }

      return true;
    }

    /// <summary>
    /// Reads exactly what SaveWithoutOptional writes and stops after MissionCard. It reads no
    /// optional-count byte.
    /// </summary>
    public bool LoadWithoutOptional( BinaryReader stream, Boolean bRequareByteOrder )
    {
      // List<_DualGostopRoomPlayerInfo> m_PlayerInfo
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          _DualGostopRoomPlayerInfo temp_m_PlayerInfo = new _DualGostopRoomPlayerInfo();
          bLoad = temp_m_PlayerInfo.Load(stream, bRequareByteOrder);
          if(!bLoad)
            return false;

          m_PlayerInfo.Add(temp_m_PlayerInfo);
        }
      }

      // List<int> BoardCard
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          int temp_BoardCard = 0;
          bLoad = StreamHelper.Load(stream,out temp_BoardCard, bRequareByteOrder);
          if(!bLoad)
            return false;

          BoardCard.Add(temp_BoardCard);
        }
      }

      // int DeckCardNum
      {
        bool bLoad = StreamHelper.Load( stream, out DeckCardNum, bRequareByteOrder);
        if(!bLoad)
          return false;
      }

      // List<int> MissionCard
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          int temp_MissionCard = 0;
          bLoad = StreamHelper.Load(stream,out temp_MissionCard, bRequareByteOrder);
          if(!bLoad)
            return false;

          MissionCard.Add(temp_MissionCard);
        }
      }
      return true;
    }
    #endregion

    #region ToString


    /// <summary>
    /// Returns "{}" when any player entry fails to render, rather than returning partial JSON.
    /// </summary>
    public override string ToString()
    {
      JsonObjectCollection root = new JsonObjectCollection();
      if(!SaveJSON(root))
        return "{}";

      return root.ToString();
    }

    /// <summary>
    /// Adds one member to Json_root for each field, in the binary field order. Lists become arrays,
    /// and players become nested objects produced by their own SaveJSON.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      // List<_DualGostopRoomPlayerInfo> m_PlayerInfo
      {
        JsonArrayCollection Json_m_PlayerInfo = new JsonArrayCollection( "m_PlayerInfo" );
        for(int i=0; i<m_PlayerInfo.Count; i++)
        {
          JsonObjectCollection subJson = new JsonObjectCollection();
          bool bJson = m_PlayerInfo[i].SaveJSON(subJson);
          if(!bJson)
            return false;

          Json_m_PlayerInfo.Add(subJson);
        }

        Json_root.Add(Json_m_PlayerInfo);
      }

      // List<int> BoardCard
      {
        JsonArrayCollection Json_BoardCard = new JsonArrayCollection( "BoardCard" );
        {
          // count of BoardCard
          for(int i=0; i<BoardCard.Count; i++)
          {
            Json_BoardCard.Add( new JsonNumericValue(BoardCard[i]) );
          }
        }

        Json_root.Add(Json_BoardCard);
      }

      // int DeckCardNum
      {
        Json_root.Add( new JsonNumericValue("DeckCardNum", DeckCardNum) );
      }

      // List<int> MissionCard
      {
        JsonArrayCollection Json_MissionCard = new JsonArrayCollection( "MissionCard" );
        {
          // count of MissionCard
          for(int i=0; i<MissionCard.Count; i++)
          {
            Json_MissionCard.Add( new JsonNumericValue(MissionCard[i]) );
          }
        }

        Json_root.Add(Json_MissionCard);
      }
      return true;
    }

    #endregion

  } // class DualGostopRoomPlayInfo_Noti
}
