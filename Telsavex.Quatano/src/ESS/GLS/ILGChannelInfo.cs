/*
 * Describes one channel: a nested ILGServerInfo, a name, ids, money limits, player counts and a
 * state, with binary and JSON forms. Save writes serverInfo through its own Save, then the name,
 * seven int fields and three long fields in a fixed order, then a zero optional-count byte. Load
 * reads the same order and skips any announced optional parameters. Both reply classes in this
 * namespace write and read their list entries through these methods, and GetLength predicts the
 * byte count Save produces.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.GLS;


namespace Telsavex.Quatano.ESS.GLS
{
public class ILGChannelInfo : IDarMsg
{
	/// <summary>
	/// The field initializer builds this with ILGServerInfo's constructor, which runs its Init.
	/// This class's Init does not reset it, while Clear resets it through ILGServerInfo.Clear.
	/// </summary>
	public ILGServerInfo serverInfo = new ILGServerInfo();	// 专服签信息
	public string name;	// 区服名称
	public int arenaId;	// 所属战场Id
	public int channelIndex;	// 频道索引[-1GM频道][-2BOT频道][-3竞技频道][-5角斗场局域网频道][5001-9999游戏服务器，服务器自己的频道号]
	public int local_ChanIndex;	// 频道内部编号,保证战场的不同专服的local_chanIndex是相同的
	public long minMoney;	// 频道进入最低金额
	public long maxMoney;	// 频道进入最大金额
	public int maxPlayerNum;	// 频道最大承载用户数量
	public int curPlayerNum;	// 频道当前用户数量
	public long seedMoney;	// 频道种子费用
	public int state;	// 状态, 0：未开启 1:已开启未满 2:正常 3:稍忙 4:繁忙

	public static uint msgid_ = 2431239161;	// message id
	public static string msgname_ = "ESS::GLS::ILGChannelInfo";	// message name

	// 构造函数
	public ILGChannelInfo()
	{
		Init();
	}

	// 获取消息ID
	public uint GetMessageId()
	{
		return msgid_;
	}

	// 获取消息名
	public string GetMessageName()
	{
		return msgname_;
	}

	// 初始化函数
	public void Init()
	{
		name = "";	// 区服名称(default: "")
		arenaId = 0;	// 所属战场Id(default: 0)
		channelIndex = 0;	// 频道索引[-1GM频道][-2BOT频道][-3竞技频道][-5角斗场局域网频道][5001-9999游戏服务器，服务器自己的频道号](default: 0)
		local_ChanIndex = 0;	// 频道内部编号,保证战场的不同专服的local_chanIndex是相同的(default: 0)
		minMoney = 0;	// 频道进入最低金额(default: 0)
		maxMoney = 0;	// 频道进入最大金额(default: 0)
		maxPlayerNum = 0;	// 频道最大承载用户数量(default: 0)
		curPlayerNum = 0;	// 频道当前用户数量(default: 0)
		seedMoney = 0;	// 频道种子费用(default: 0)
		state = 0;	// 状态, 0：未开启 1:已开启未满 2:正常 3:稍忙 4:繁忙(default: 0)
	}

	// 清理函数
	public void Clear()
	{
		serverInfo.Clear();	// 专服签信息
		name = "";	// 区服名称(default: "")
		arenaId = 0;	// 所属战场Id(default: 0)
		channelIndex = 0;	// 频道索引[-1GM频道][-2BOT频道][-3竞技频道][-5角斗场局域网频道][5001-9999游戏服务器，服务器自己的频道号](default: 0)
		local_ChanIndex = 0;	// 频道内部编号,保证战场的不同专服的local_chanIndex是相同的(default: 0)
		minMoney = 0;	// 频道进入最低金额(default: 0)
		maxMoney = 0;	// 频道进入最大金额(default: 0)
		maxPlayerNum = 0;	// 频道最大承载用户数量(default: 0)
		curPlayerNum = 0;	// 频道当前用户数量(default: 0)
		seedMoney = 0;	// 频道种子费用(default: 0)
		state = 0;	// 状态, 0：未开启 1:已开启未满 2:正常 3:稍忙 4:繁忙(default: 0)
	}

	// 新实例
	public IDarMsg NewInstance()
	{
		return new ILGChannelInfo();
	}

	// 获取序列化长度
	public int GetLength()
	{
		// With an empty name and an empty server ip this comes to 21 for serverInfo + 4 + 0 for
		// the name + 24 for six ints + 24 for three longs + 1, which is 74.
		int len=0;
		len += serverInfo.GetLength();	// serverInfo
		len += sizeof(uint);  // name len
		// Uses the encoded byte count from StreamHelper.defaultEncoder_, not name.Length, so the
		// total follows what the encoder produces for the name.
		len += StreamHelper.defaultEncoder_.GetByteCount(name);		// name
		len += sizeof(int);		// arenaId
		len += sizeof(int);		// channelIndex
		len += sizeof(int);		// local_ChanIndex
		len += sizeof(long);		// minMoney
		len += sizeof(long);		// maxMoney
		len += sizeof(int);		// maxPlayerNum
		len += sizeof(int);		// curPlayerNum
		len += sizeof(long);		// seedMoney
		len += sizeof(int);		// state
		len += sizeof(byte);	// 消息类型
		return len;
	}

	// 序列化
	public bool Save(BinaryWriter stream)
	{
		// serverInfo comes first, trailing byte included. If it returns false, the method stops
		// before any of this object's own fields are written.
		if (false == serverInfo.Save(stream)) return false;	// serverInfo
		StreamHelper.Save(stream, name);	// name
		StreamHelper.Save(stream, arenaId);	// arenaId
		StreamHelper.Save(stream, channelIndex);	// channelIndex
		StreamHelper.Save(stream, local_ChanIndex);	// local_ChanIndex
		StreamHelper.Save(stream, minMoney);	// minMoney
		StreamHelper.Save(stream, maxMoney);	// maxMoney
		StreamHelper.Save(stream, maxPlayerNum);	// maxPlayerNum
		StreamHelper.Save(stream, curPlayerNum);	// curPlayerNum
		StreamHelper.Save(stream, seedMoney);	// seedMoney
		StreamHelper.Save(stream, state);	// state
		// 消息类型
		byte optionalCount = 0;
		// No optional parameters are ever written; a reader's Load still expects this byte.
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	// 序列化 - 没有可选参数部分
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		// The order is the same as Save without the final byte. The nested serverInfo still writes
		// its own byte, which the serverInfo.Load call in LoadWithoutOptional consumes.
		if (false == serverInfo.Save(stream)) return false;	// serverInfo
		StreamHelper.Save(stream, name);	// name
		StreamHelper.Save(stream, arenaId);	// arenaId
		StreamHelper.Save(stream, channelIndex);	// channelIndex
		StreamHelper.Save(stream, local_ChanIndex);	// local_ChanIndex
		StreamHelper.Save(stream, minMoney);	// minMoney
		StreamHelper.Save(stream, maxMoney);	// maxMoney
		StreamHelper.Save(stream, maxPlayerNum);	// maxPlayerNum
		StreamHelper.Save(stream, curPlayerNum);	// curPlayerNum
		StreamHelper.Save(stream, seedMoney);	// seedMoney
		StreamHelper.Save(stream, state);	// state
		return true;
	}

	// 反序列化
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		// Fields must be read in exactly Save's order. On the first false the method returns,
		// leaving earlier fields overwritten and later ones with their old values.
		if (false == serverInfo.Load(stream, bRequareByteOrder)) return false;	// serverInfo
		if (false == StreamHelper.Load(stream, out name, bRequareByteOrder)) return false;	// name
		if (false == StreamHelper.Load(stream, out arenaId, bRequareByteOrder)) return false;	// arenaId
		if (false == StreamHelper.Load(stream, out channelIndex, bRequareByteOrder)) return false;	// channelIndex
		if (false == StreamHelper.Load(stream, out local_ChanIndex, bRequareByteOrder)) return false;	// local_ChanIndex
		if (false == StreamHelper.Load(stream, out minMoney, bRequareByteOrder)) return false;	// minMoney
		if (false == StreamHelper.Load(stream, out maxMoney, bRequareByteOrder)) return false;	// maxMoney
		if (false == StreamHelper.Load(stream, out maxPlayerNum, bRequareByteOrder)) return false;	// maxPlayerNum
		if (false == StreamHelper.Load(stream, out curPlayerNum, bRequareByteOrder)) return false;	// curPlayerNum
		if (false == StreamHelper.Load(stream, out seedMoney, bRequareByteOrder)) return false;	// seedMoney
		if (false == StreamHelper.Load(stream, out state, bRequareByteOrder)) return false;	// state
		byte optionalCount;
		if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;	// 消息类型
		uint cnt;
		for (cnt = 0; cnt < optionalCount; cnt++)
		{
			ushort param_head;
			if (false == StreamHelper.Load(stream, out param_head, bRequareByteOrder)) return false;
			// For example, head 0x000B keeps 3 after masking and skips 8 bytes. Only the low three
			// bits matter, so any higher bits in the head are ignored.
			ushort param_flag = (ushort)(param_head & 0x0007);
			if (0 == param_flag)	// 类型是INT8
			{
				StreamHelper.Skip(stream, 1);
			}
			else if (1 == param_flag)	// 类型是INT16
			{
				StreamHelper.Skip(stream, 2);
			}
			else if (2 == param_flag)	// 类型是INT32
			{
				StreamHelper.Skip(stream, 4);
			}
			else if (3 == param_flag)	// 类型是INT64
			{
				StreamHelper.Skip(stream, 8);
			}
			else if (4 == param_flag)	// 类型是字符串
			{
				int str_len = 0;
				// A string parameter is an int length followed by that many bytes; only the length
				// is read, and the bytes are skipped unread.
				if (false == StreamHelper.Load(stream, out str_len, bRequareByteOrder)) return false;
				StreamHelper.Skip(stream, str_len);
			}
		}
		return true;
	}

	// 反序列化 - 没有可选参数部分
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		// The nested serverInfo is read with its full Load because SaveWithoutOptional wrote it
		// with its full Save.
		if (false == serverInfo.Load(stream, bRequareByteOrder)) return false;	// serverInfo
		if (false == StreamHelper.Load(stream, out name, bRequareByteOrder)) return false;	// name
		if (false == StreamHelper.Load(stream, out arenaId, bRequareByteOrder)) return false;	// arenaId
		if (false == StreamHelper.Load(stream, out channelIndex, bRequareByteOrder)) return false;	// channelIndex
		if (false == StreamHelper.Load(stream, out local_ChanIndex, bRequareByteOrder)) return false;	// local_ChanIndex
		if (false == StreamHelper.Load(stream, out minMoney, bRequareByteOrder)) return false;	// minMoney
		if (false == StreamHelper.Load(stream, out maxMoney, bRequareByteOrder)) return false;	// maxMoney
		if (false == StreamHelper.Load(stream, out maxPlayerNum, bRequareByteOrder)) return false;	// maxPlayerNum
		if (false == StreamHelper.Load(stream, out curPlayerNum, bRequareByteOrder)) return false;	// curPlayerNum
		if (false == StreamHelper.Load(stream, out seedMoney, bRequareByteOrder)) return false;	// seedMoney
		if (false == StreamHelper.Load(stream, out state, bRequareByteOrder)) return false;	// state
		return true;
	}

	// 消息转成字符串
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		// SaveJSON fails only if serverInfo.SaveJSON does; in that case ToString returns an empty
		// object.
		if (!SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}

	// 序列化为JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// serverInfo
		JsonObjectCollection Json_serverInfo = new JsonObjectCollection("serverInfo");
		// A false here returns before root gets any field. ILGServerInfo.SaveJSON as shown always
		// returns true.
		if (!serverInfo.SaveJSON(Json_serverInfo))
		{
			return false;
		}
		// serverInfo goes in as a nested object named "serverInfo". After it, minMoney, maxMoney
		// and seedMoney are written as JSON strings through ToString, so 500 becomes "500", while
		// the int fields stay numeric.
		Json_root.Add(Json_serverInfo);
		// name
		Json_root.Add(new JsonStringValue("name", name));
		// arenaId
		Json_root.Add(new JsonNumericValue("arenaId", arenaId));
		// channelIndex
		Json_root.Add(new JsonNumericValue("channelIndex", channelIndex));
		// local_ChanIndex
		Json_root.Add(new JsonNumericValue("local_ChanIndex", local_ChanIndex));
		// minMoney
		Json_root.Add(new JsonStringValue("minMoney", minMoney.ToString()));
		// maxMoney
		Json_root.Add(new JsonStringValue("maxMoney", maxMoney.ToString()));
		// maxPlayerNum
		Json_root.Add(new JsonNumericValue("maxPlayerNum", maxPlayerNum));
		// curPlayerNum
		Json_root.Add(new JsonNumericValue("curPlayerNum", curPlayerNum));
		// seedMoney
		Json_root.Add(new JsonStringValue("seedMoney", seedMoney.ToString()));
		// state
		Json_root.Add(new JsonNumericValue("state", state));
		return true;
	}
}
}
