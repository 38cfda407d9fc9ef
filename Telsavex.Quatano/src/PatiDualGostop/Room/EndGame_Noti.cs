/*
 * Converts an end-of-game notice between its fields and a binary stream, and renders it as JSON
 * text. The fields are a result int, two flags, a list of winner strings, a list of match entries
 * and a trailing flag. Save and Load process these fields in one fixed order, and GetLength totals
 * the same layout. The full Save and Load add an optional section at the end, which the
 * WithoutOptional pair leaves out. Load appends to both lists, so an instance should be cleared
 * before it is reused.
 */
using System;
using System.IO;

using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
  public class EndGame_Noti : IDarMsg
  {
    /// <summary>
    /// Public static values returned by GetMessageId and GetMessageName. They are shared by every
    /// instance.
    /// </summary>
    public static uint msgid_ = 3538602777;
    public static string msgname_ = "PatiDualGostop::Room::EndGame_Noti";

    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public int eResult;
    public Boolean bIsAbstentionWin;
    public Boolean bIsLastResult;
    public List<string> lstWinners = new List<string>();
    /// <summary>
    /// Init does not empty this list, but Clear does. All other fields are reset by both.
    /// </summary>
    public List<_MatchGameInfo> lstMatchInfo = new List<_MatchGameInfo>();
    public Boolean MatchPlayAllinStop;

    public EndGame_Noti()
    {
      Init();
    }

    /// <summary>
    /// Called from the constructor. lstMatchInfo is left as it is here.
    /// </summary>
    public void Init()
    {
      eResult= 0;
      bIsAbstentionWin= false;
      bIsLastResult= false;
      lstWinners.Clear();
      MatchPlayAllinStop= false;
    }

    /// <summary>
    /// Resets every field, lstMatchInfo included. Call this before Load on a reused instance, since
    /// Load only appends.
    /// </summary>
    public void Clear()
    {
      eResult= 0;
      bIsAbstentionWin= false;
      bIsLastResult= false;
      lstWinners.Clear();
      lstMatchInfo.Clear();
      MatchPlayAllinStop= false;
    }

    public IDarMsg NewInstance()
    {
      return new EndGame_Noti();
    }

    #region Save & Load & GetLength


    /// <summary>
    /// Counts each string as a 4-byte prefix plus its byte count under
    /// StreamHelper.defaultEncoder_, and each Boolean as 1 byte. Example: one winner with a byte
    /// count of 2 and no matches gives 4+1+1 + 4+(4+2) + 4 + 1 + 1 = 22 bytes.
    /// </summary>
    public int GetLength()
    {
      int iSize = 0;

      // int
      {
        iSize += sizeof(int);
      }

      // Boolean
      {
        iSize += sizeof(Boolean);
      }

      // Boolean
      {
        iSize += sizeof(Boolean);
      }

      // List<string>
      {
        iSize += sizeof(int); // count of lstWinners
        foreach(string temp_lstWinners in lstWinners)
        {
          iSize += sizeof(int);
          // The byte count comes from the encoder, not from string.Length, so strings with
          // multi-byte characters are sized correctly.
          iSize += StreamHelper.defaultEncoder_.GetByteCount(temp_lstWinners);
        }
      }

      // List<_MatchGameInfo>
      {
        iSize += sizeof(int); // count of lstMatchInfo
        for(int i=0; i<lstMatchInfo.Count; i++)
        {
          iSize += lstMatchInfo[i].GetLength();
        }
      }

      // Boolean
      {
        iSize += sizeof(Boolean);
      }


      // optional
      {
        iSize+= sizeof(byte);
      }
      return iSize;
    }

    /// <summary>
    /// Returns false only when a match entry's own Save fails, and part of the data may already be
    /// written by then. The StreamHelper.Save results are not checked.
    /// </summary>
    public bool Save( BinaryWriter stream )
    {
      // int eResult
      {
        StreamHelper.Save(stream ,eResult);
      }

      // Boolean bIsAbstentionWin
      {
        StreamHelper.Save( stream ,bIsAbstentionWin );
      }

      // Boolean bIsLastResult
      {
        StreamHelper.Save( stream ,bIsLastResult );
      }

      // List<string> lstWinners
      {
        {
          // count of lstWinners
          StreamHelper.Save(stream ,lstWinners.Count);
          for(int i=0; i<lstWinners.Count; i++)
          {
            StreamHelper.Save(stream ,lstWinners[i]);
          }
        }
      }

      // The match count is written before the entries. Load reads it back to know how many
      // _MatchGameInfo records to build.
      int iWinsCnt = lstMatchInfo.Count;
      StreamHelper.Save(stream, iWinsCnt );
      for(int i=0; i<iWinsCnt; i++){
        bool bSave = lstMatchInfo[i].Save(stream);
        if(!bSave)
          return false;
      }

      // Boolean
      {
        StreamHelper.Save(stream ,MatchPlayAllinStop);
      }

      // optional
      {
        // Always writes zero optional entries. GetLength counts this one byte.
        byte oCount = 0;
        StreamHelper.Save( stream, oCount );
      }
      return true;
    }

    /// <summary>
    /// Identical to Save except that the optional-count byte is left out, so its output is one byte
    /// shorter than GetLength.
    /// </summary>
    public bool SaveWithoutOptional( BinaryWriter stream )
    {
      // int eResult
      {
        StreamHelper.Save(stream ,eResult);
      }

      // Boolean bIsAbstentionWin
      {
        StreamHelper.Save( stream ,bIsAbstentionWin );
      }

      // Boolean bIsLastResult
      {
        StreamHelper.Save( stream ,bIsLastResult );
      }

      // List<string> lstWinners
      {
        {
          // count of lstWinners
          StreamHelper.Save(stream ,lstWinners.Count);
          for(int i=0; i<lstWinners.Count; i++)
          {
            StreamHelper.Save(stream ,lstWinners[i]);
          }
        }
      }

      int iWinsCnt = lstMatchInfo.Count;
      StreamHelper.Save(stream, iWinsCnt );
      for(int i=0; i<iWinsCnt; i++){
        bool bSave = lstMatchInfo[i].Save(stream);
        if(!bSave)
          return false;
      }

      // Boolean
      {
        StreamHelper.Save(stream ,MatchPlayAllinStop);
      }
      return true;
    }

    /// <summary>
    /// Reads the fields in the same order as Save and passes bRequareByteOrder to every read.
    /// Fields are written directly through out parameters, so a failure partway through leaves
    /// earlier fields already overwritten.
    /// </summary>
    public bool Load( BinaryReader stream, Boolean bRequareByteOrder )
    {
      // int eResult
      {
        bool bLoad = StreamHelper.Load( stream, out eResult, bRequareByteOrder);
        if(!bLoad)
          return false;
      }

      // Boolean bIsAbstentionWin
      {
        bool bLoad = StreamHelper.Load(stream, out bIsAbstentionWin, bRequareByteOrder );
        if(!bLoad)
          return false;
      }

      // Boolean bIsLastResult
      {
        bool bLoad = StreamHelper.Load(stream, out bIsLastResult, bRequareByteOrder );
        if(!bLoad)
          return false;
      }

      // List<string> lstWinners
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          string temp_lstWinners = "";
          // Each string is read by StreamHelper using the same stream format that GetLength sizes.
          bLoad = StreamHelper.Load(stream,out temp_lstWinners, bRequareByteOrder);
          if(!bLoad)
            return false;

          lstWinners.Add(temp_lstWinners);
        }
      }

      // A zero or negative count makes the loop below run no times, so lstMatchInfo is left as it
      // was.
      int iWinsCnt=0;
      { bool bLoad = StreamHelper.Load(stream, out iWinsCnt, bRequareByteOrder); if(!bLoad) return false;}

      for(int i=0; i<iWinsCnt; i++)
      {
        _MatchGameInfo win = new _MatchGameInfo();
        bool bLoad = win.Load(stream, bRequareByteOrder);
        if(!bLoad)
          return false;

        lstMatchInfo.Add(win);
      }

      // Boolean
      {
        bool bLoad = StreamHelper.Load(stream, out MatchPlayAllinStop, bRequareByteOrder );
        if(!bLoad)
          return false;
      }

      // optional
      {
        // Reads the optional count and skips each tagged entry without storing it. This keeps the
        // reader aligned past any optional data the sender added.
        byte oCount;
        bool bLoad = StreamHelper.Load( stream, out oCount, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(uint i=0; i<oCount; i++ )
        {
          ushort optionalTag;
          bLoad = StreamHelper.Load(stream, out optionalTag, bRequareByteOrder);
          if( !bLoad ) return false;

          // The low three bits choose the payload size to skip. For example, a tag of 0x0013 masks
          // to 3, so 8 bytes are skipped.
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
            // A blob has its own int length before its bytes, and that length is read before
            // skipping.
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
    /// Mirrors SaveWithoutOptional and stops right after MatchPlayAllinStop, with no optional byte
    /// read.
    /// </summary>
    public bool LoadWithoutOptional( BinaryReader stream, Boolean bRequareByteOrder )
    {
      // int eResult
      {
        bool bLoad = StreamHelper.Load( stream, out eResult, bRequareByteOrder);
        if(!bLoad)
          return false;
      }

      // Boolean bIsAbstentionWin
      {
        bool bLoad = StreamHelper.Load(stream, out bIsAbstentionWin, bRequareByteOrder );
        if(!bLoad)
          return false;
      }

      // Boolean bIsLastResult
      {
        bool bLoad = StreamHelper.Load(stream, out bIsLastResult, bRequareByteOrder );
        if(!bLoad)
          return false;
      }

      // List<string> lstWinners
      {
        int count = 0;
        bool bLoad = StreamHelper.Load(stream,out count, bRequareByteOrder);
        if(!bLoad)
          return false;

        for(int i=0; i<count; i++)
        {
          string temp_lstWinners = "";
          bLoad = StreamHelper.Load(stream,out temp_lstWinners, bRequareByteOrder);
          if(!bLoad)
            return false;

          lstWinners.Add(temp_lstWinners);
        }
      }

      int iWinsCnt=0;
      { bool bLoad = StreamHelper.Load(stream, out iWinsCnt, bRequareByteOrder); if(!bLoad) return false;}

      for(int i=0; i<iWinsCnt; i++)
      {
        _MatchGameInfo win = new _MatchGameInfo();
        bool bLoad = win.Load(stream, bRequareByteOrder);
        if(!bLoad)
          return false;

        lstMatchInfo.Add(win);
      }

      // Boolean
      {
        bool bLoad = StreamHelper.Load(stream, out MatchPlayAllinStop, bRequareByteOrder );
        if(!bLoad)
          return false;
      }
      return true;
    }
    #endregion

    #region ToString


    /// <summary>
    /// Falls back to "{}" when any match entry fails to render.
    /// </summary>
    public override string ToString()
    {
      JsonObjectCollection root = new JsonObjectCollection();
      if(!SaveJSON(root))
        return "{}";

      return root.ToString();
    }

    /// <summary>
    /// Adds one JSON member per field in the binary order. Flags become JSON booleans, and each
    /// match entry becomes a nested object from its own SaveJSON.
    /// </summary>
    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      // int eResult
      {
        Json_root.Add( new JsonNumericValue("eResult", eResult) );
      }

      // Boolean bIsAbstentionWin
      {
        Json_root.Add( new JsonBooleanValue("bIsAbstentionWin", bIsAbstentionWin) );
      }

      // Boolean bIsLastResult
      {
        Json_root.Add( new JsonBooleanValue("bIsLastResult", bIsLastResult) );
      }

      // List<string> lstWinners
      {
        JsonArrayCollection Json_lstWinners = new JsonArrayCollection( "lstWinners" );
        {
          // count of lstWinners
          for(int i=0; i<lstWinners.Count; i++)
          {
            // Each array element is made with the name "lstWinners" and the winner string as its
            // value.
            Json_lstWinners.Add( new JsonStringValue("lstWinners", lstWinners[i]) );
          }
        }

        Json_root.Add(Json_lstWinners);
      }

      // List<_MatchGameInfo>
      {
        JsonArrayCollection Json_lstMatchInfo = new JsonArrayCollection( "lstMatchInfo" );
        for(int i=0; i<lstMatchInfo.Count; i++)
        {
          JsonObjectCollection subJson = new JsonObjectCollection();
          bool bJson = lstMatchInfo[i].SaveJSON(subJson);
          if(!bJson)
            return false;

          Json_lstMatchInfo.Add(subJson);
        }

        Json_root.Add(Json_lstMatchInfo);
      }

      // Boolean
      {
        Json_root.Add( new JsonBooleanValue("MatchPlayAllinStop", MatchPlayAllinStop) );
      }
      return true;
    }

    #endregion

  } // class EndGame_Noti
}
