/*
 * Holds a game id, a player name and a score, and moves them between a binary stream and a JSON
 * object. GetLength counts each string as a 4-byte length plus its encoded bytes, then the 8-byte
 * score. Save adds a zero optional-field count, which Load reads back to skip any optional fields.
 * The WithoutOptional methods leave out that byte and work only with each other.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.Selbelor
{
  public class GameBestScoreInfo : IDarMsg
  {
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }
    public static uint msgid_ = 1298149618;
    public static string msgname_ = "CALVOBEX::Selbelor::GameBestScoreInfo";

    // ゲームのid
    public string gameId;
    // プレイヤー名
    public string name;
    // スコア
    public long score;

    public GameBestScoreInfo()
    {
      Init();
    }

    /// <summary>
    /// Both strings and the score are reset here, and Clear makes the same assignments.
    /// </summary>
    public void Init()
    {
      gameId = "";
      name = "";
      score = 0L;
    }

    public void Clear()
    {
      gameId = "";
      name = "";
      score = 0L;
    }

    public IDarMsg NewInstance() { return new GameBestScoreInfo(); }

    // PODの合計から計算する
    public int GetLength()
    {
      // The size depends on the encoded string lengths measured with StreamHelper.defaultEncoder_.
      // If gameId encodes to 3 bytes and name to 5, the total is 4 + 3 + 4 + 5 + 8 + 1 = 25.
      int c = 0;
      // string<4>
      c += 4;
      // string<array:number:2048>
      c += StreamHelper.defaultEncoder_.GetByteCount(gameId);

      // string<4>
      c += 4;
      // string<array:number:2048>
      c += StreamHelper.defaultEncoder_.GetByteCount(name);

      // int64_t<8>
      c += 8;

      // ---- Packflag<1>
      ++c;

      return c;
    }

    // BinaryWriterから保存
    public bool Save(BinaryWriter stream)
    {
      StreamHelper.Save(stream, gameId);

      StreamHelper.Save(stream, name);

      StreamHelper.Save(stream, score);


      // ---- Packflag<1>
      byte optionalCount = 0;
      StreamHelper.Save(stream, optionalCount);

      return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream)
    {
      StreamHelper.Save(stream, gameId);

      StreamHelper.Save(stream, name);

      StreamHelper.Save(stream, score);

      return true;
    }

    // BinaryReader__から読み込み
    public bool Load(BinaryReader stream, bool bRequareByteOrder)
    {
      // Reads gameId, name and score in the order Save writes them. A failure returns false with
      // earlier fields already replaced.
      if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out name, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out score, bRequareByteOrder)) return false;

      // ---- Packflag<1>
      {
        byte packCount = 0;
        if (!StreamHelper.Load(stream, out packCount, bRequareByteOrder)) return false;
        for (uint i = 0; i < packCount; ++i)
        {
          ushort optionalTag = 0;
          if (!StreamHelper.Load(stream, out optionalTag, bRequareByteOrder)) return false;
          unchecked
          {
            // The low three bits decide how far to skip past each optional field: 1, 2, 4 or 8
            // bytes, or, when the bits are 4, a length read first.
            ushort opType = unchecked((ushort)(optionalTag & 0x0007));
            if (0 == opType) { StreamHelper.Skip(stream, 1); }
            if (1 == opType) { StreamHelper.Skip(stream, 2); }
            if (2 == opType) { StreamHelper.Skip(stream, 4); }
            if (3 == opType) { StreamHelper.Skip(stream, 8); }
            if (4 == opType) 
            {
               int skipLen = 0;
               if (!StreamHelper.Load(stream, out skipLen, bRequareByteOrder)) return false;
               StreamHelper.Skip(stream, skipLen);
            }
          }
        }
      }

      return true;
    }

    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
    {
      if (!StreamHelper.Load(stream, out gameId, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out name, bRequareByteOrder)) return false;
      if (!StreamHelper.Load(stream, out score, bRequareByteOrder)) return false;

      return true;
    }

    override public string ToString()
    {
      var json = new JsonObjectCollection();
      if (!SaveJSON(json)) { return "{}"; }
      return json.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root)
    {
      {
        var Json_field_gameId = new JsonStringValue("gameId", gameId);
        Json_root.Add(Json_field_gameId);
      }

      {
        var Json_field_name = new JsonStringValue("name", name);
        Json_root.Add(Json_field_name);
      }

      {
        // The score is written as a JSON string of its decimal text, while gameId and name are
        // passed through as they are.
        var Json_field_score = new JsonStringValue("score", score.ToString());
        Json_root.Add(Json_field_score);
      }

      return true;
    }
  }
}
