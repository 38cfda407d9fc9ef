/*
 * Describes a server endpoint as an ip string, a port, a server id and two version numbers, with
 * binary and JSON forms. Save writes the ip first, then the four ints, then a zero optional-count
 * byte. Load reads the same order and skips any optional parameters the count byte announces.
 * ILGChannelInfo writes and reads one of these at the start of its own data.
 */
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.GLS;


namespace Telsavex.Quatano.ESS.GLS
{
public class ILGServerInfo : IDarMsg
{
	public string ip;	// ip
	public int port;	// 端口
	public int ServerId;	// 服务器Id
	public int MajorVer;	// 主版本号
	public int MinorVer;	// 修订版本号

	public static uint msgid_ = 1037711250;	// message id
	public static string msgname_ = "ESS::GLS::ILGServerInfo";	// message name

	// 构造函数
	public ILGServerInfo()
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
		ip = "";	// ip(default: "")
		port = 0;	// 端口(default: 0)
		ServerId = 0;	// 服务器Id(default: 0)
		MajorVer = 0;	// 主版本号(default: 0)
		MinorVer = 0;	// 修订版本号(default: 0)
	}

	// 清理函数
	public void Clear()
	{
		ip = "";	// ip(default: "")
		port = 0;	// 端口(default: 0)
		ServerId = 0;	// 服务器Id(default: 0)
		MajorVer = 0;	// 主版本号(default: 0)
		MinorVer = 0;	// 修订版本号(default: 0)
	}

	// 新实例
	public IDarMsg NewInstance()
	{
		return new ILGServerInfo();
	}

	// 获取序列化长度
	public int GetLength()
	{
		// With an empty ip this is 4 + 0 + 16 + 1 = 21. The ip term grows by its encoded byte
		// count.
		int len=0;
		len += sizeof(uint);  // ip len
		len += StreamHelper.defaultEncoder_.GetByteCount(ip);		// ip
		len += sizeof(int);		// port
		len += sizeof(int);		// ServerId
		len += sizeof(int);		// MajorVer
		len += sizeof(int);		// MinorVer
		len += sizeof(byte);	// 消息类型
		return len;
	}

	// 序列化
	public bool Save(BinaryWriter stream)
	{
		// The ip goes first; GetLength counts it as a 4-byte length plus the encoded bytes.
		StreamHelper.Save(stream, ip);	// ip
		StreamHelper.Save(stream, port);	// port
		StreamHelper.Save(stream, ServerId);	// ServerId
		StreamHelper.Save(stream, MajorVer);	// MajorVer
		StreamHelper.Save(stream, MinorVer);	// MinorVer
		// 消息类型
		byte optionalCount = 0;
		// Zero optional parameters; Load reads this byte as its loop count.
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	// 序列化 - 没有可选参数部分
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		// Writes no trailing byte, so only LoadWithoutOptional reads this output in step.
		StreamHelper.Save(stream, ip);	// ip
		StreamHelper.Save(stream, port);	// port
		StreamHelper.Save(stream, ServerId);	// ServerId
		StreamHelper.Save(stream, MajorVer);	// MajorVer
		StreamHelper.Save(stream, MinorVer);	// MinorVer
		return true;
	}

	// 反序列化
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		// The order here must match Save. A false leaves earlier fields already overwritten and
		// the rest as they were.
		if (false == StreamHelper.Load(stream, out ip, bRequareByteOrder)) return false;	// ip
		if (false == StreamHelper.Load(stream, out port, bRequareByteOrder)) return false;	// port
		if (false == StreamHelper.Load(stream, out ServerId, bRequareByteOrder)) return false;	// ServerId
		if (false == StreamHelper.Load(stream, out MajorVer, bRequareByteOrder)) return false;	// MajorVer
		if (false == StreamHelper.Load(stream, out MinorVer, bRequareByteOrder)) return false;	// MinorVer
		byte optionalCount;
		if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;	// 消息类型
		uint cnt;
		for (cnt = 0; cnt < optionalCount; cnt++)
		{
			ushort param_head;
			if (false == StreamHelper.Load(stream, out param_head, bRequareByteOrder)) return false;
			// The low three bits pick the width. For example, head 0x0011 gives flag 1 and skips 2
			// bytes, and flags 5 to 7 skip nothing past the head.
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
				// For a string parameter only its int length is read; that many bytes are then
				// skipped.
				if (false == StreamHelper.Load(stream, out str_len, bRequareByteOrder)) return false;
				StreamHelper.Skip(stream, str_len);
			}
		}
		return true;
	}

	// 反序列化 - 没有可选参数部分
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		if (false == StreamHelper.Load(stream, out ip, bRequareByteOrder)) return false;	// ip
		if (false == StreamHelper.Load(stream, out port, bRequareByteOrder)) return false;	// port
		if (false == StreamHelper.Load(stream, out ServerId, bRequareByteOrder)) return false;	// ServerId
		if (false == StreamHelper.Load(stream, out MajorVer, bRequareByteOrder)) return false;	// MajorVer
		if (false == StreamHelper.Load(stream, out MinorVer, bRequareByteOrder)) return false;	// MinorVer
		return true;
	}

	// 消息转成字符串
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		// SaveJSON here always returns true, so this branch is not taken for this class.
		if (!SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}

	// 序列化为JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// ip
		Json_root.Add(new JsonStringValue("ip", ip));
		// port
		Json_root.Add(new JsonNumericValue("port", port));
		// ServerId
		Json_root.Add(new JsonNumericValue("ServerId", ServerId));
		// MajorVer
		Json_root.Add(new JsonNumericValue("MajorVer", MajorVer));
		// MinorVer
		Json_root.Add(new JsonNumericValue("MinorVer", MinorVer));
		return true;
	}
}
}
