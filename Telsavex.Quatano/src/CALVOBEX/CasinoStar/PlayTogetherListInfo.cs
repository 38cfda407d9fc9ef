/*
 * Carries a paging position (index, maxIndex) together with a nested GameUserList and converts it
 * to and from a binary stream and JSON. Save writes the two ints, then the list, then a single
 * optional-field count byte that is always zero, and GetLength sums those same pieces. Load reads
 * in the same order, then steps over any optional fields it finds. The WithoutOptional pair leaves
 * out that trailing count byte, so writer and reader must use matching variants.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
using Telsavex.Quatano.Odin.UserManager;
namespace Telsavex.Quatano.CALVOBEX.CasinoStar{
public class PlayTogetherListInfo : IDarMsg
{    public static uint msgid_ = 444889611;
    public static string msgname_ = "CALVOBEX::CasinoStar::PlayTogetherListInfo";
    public uint GetMessageId(){
        return msgid_;
    }

    public string GetMessageName(){
        return msgname_;
    }

    public int  index;
    public int  maxIndex;
    /// <summary>
    /// Created with the object, so it is non-null from construction; Init leaves it untouched, and
    /// only Clear empties it.
    /// </summary>
    public GameUserList  gameUserList = new GameUserList();
    public PlayTogetherListInfo(){
        Init();
    }

    public void Init(){
        index = 0;
        maxIndex = 0;
    }

    public void Clear(){
        index = 0;
        maxIndex = 0;
        gameUserList.Clear();
    }

    public IDarMsg NewInstance(){
        return new PlayTogetherListInfo();
    }

    /// <summary>
    /// Must agree byte for byte with Save: 4 for index, 4 for maxIndex, the list's own length, then
    /// 1 for the count byte. For example, a list reporting 6 bytes gives 15.
    /// </summary>
    public int GetLength(){
        int _tmplen_ = 0;
        _tmplen_ += 4;//index

        _tmplen_ += 4;//maxIndex

        _tmplen_ += gameUserList.GetLength();//gameUserList

        _tmplen_ += 1;//param_end签名

        return _tmplen_;
    }

    public bool Save(BinaryWriter stream){
        StreamHelper.Save(stream, index);

        StreamHelper.Save(stream, maxIndex);

        if(false == gameUserList.Save(stream))
        {
            return false;
        }

        // No optional fields are emitted, so the count byte is always zero here.
        byte optionalCount = 0;
        StreamHelper.Save(stream, optionalCount);

        return true;
    }

    public bool SaveWithoutOptional(BinaryWriter stream){
        StreamHelper.Save(stream, index);

        StreamHelper.Save(stream, maxIndex);

        if(false == gameUserList.Save(stream))
        {
            return false;
        }
        return true;
    }

    public bool Load(BinaryReader stream, bool bRequareByteOrder){
        if(false == StreamHelper.Load(stream, out index, bRequareByteOrder))
        {
            return false;
        }

        if(false == StreamHelper.Load(stream, out maxIndex, bRequareByteOrder))
        {
            return false;
        }

        if(false == gameUserList.Load(stream, bRequareByteOrder))
        {
            return false;
        }

        // The count is a single byte, so at most 255 optional fields are walked.
        byte optionalCount = 0;
        if(false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
        {
            return false;
        }
        for(uint i=0; i < optionalCount; ++i)
        {
            ushort _optional_head_ = 0;
            if(false == StreamHelper.Load(stream, out _optional_head_, bRequareByteOrder))
            {
                return false;
            }

            // The low three bits choose how much payload follows the 2-byte header: 0 skips 1
            // byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads a 4-byte length and skips that
            // many. For example, header 0x0012 has low bits 2, so 4 bytes are skipped. Wire types
            // 5 to 7 consume only the header.
            ushort wireType = (ushort)(_optional_head_ &0x7);//获取低3位的值
            if(0==wireType)
            {
                StreamHelper.Skip(stream, 1);
                continue;
            }
            else if(1==wireType)
            {
                StreamHelper.Skip(stream, 2);
                continue;
            }
            else if(2==wireType)
            {
                StreamHelper.Skip(stream, 4);
                continue;
            }
            else if(3==wireType)
            {
                StreamHelper.Skip(stream, 8);
                continue;
            }
            else if(4==wireType)
            {
                int skipLength = 0;
                if(false == StreamHelper.Load(stream, out skipLength, bRequareByteOrder))
                {
                    return false;
                }
                StreamHelper.Skip(stream, skipLength);
                continue;
            }
        }
        return true;
    }

    /// <summary>
    /// Expects no count byte after the list and pairs with SaveWithoutOptional.
    /// </summary>
    public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder){
        if(false == StreamHelper.Load(stream, out index, bRequareByteOrder))
        {
            return false;
        }

        if(false == StreamHelper.Load(stream, out maxIndex, bRequareByteOrder))
        {
            return false;
        }

        if(false == gameUserList.Load(stream, bRequareByteOrder))
        {
            return false;
        }

        return true;
    }

    public override string ToString(){
        JsonObjectCollection Json_root = new JsonObjectCollection();
        // If serialization fails, an empty JSON object is returned instead of partial output.
        if(false == SaveJSON(Json_root))
            return "{}";
        return Json_root.ToString();
    }

    public bool SaveJSON(JsonObjectCollection Json_root){
        Json_root.Add(new JsonNumericValue("index", index));
        Json_root.Add(new JsonNumericValue("maxIndex", maxIndex));

        // The list is nested under its own key and is only attached if its serialization succeeds,
        // even though index and maxIndex are already in the root by then.
        JsonObjectCollection _gameUserList_json = new JsonObjectCollection("gameUserList");
        if(false == gameUserList.SaveJSON(_gameUserList_json))
        {
            return false;
        }
        Json_root.Add(_gameUserList_json);
        return true;
    }

}
}
