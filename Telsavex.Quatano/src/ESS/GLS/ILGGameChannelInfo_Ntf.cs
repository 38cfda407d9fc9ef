/*
 * Holds a notification with the same three fields and the same binary layout as
 * GetILGGameChannelInfo_Res: two uint fields, an int count, each ILGChannelInfo through its own
 * Save or Load, and a trailing optional-count byte. Only the message id and name set it apart.
 * Load skips optional parameters by the low three bits of each head, and ToString goes through
 * SaveJSON.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.ESS.GLS;


namespace Telsavex.Quatano.ESS.GLS
{
public class ILGGameChannelInfo_Ntf : IDarMsg
{
	public uint seqKey;	// 请求key标识(unsigned int，optional)
	public uint errorCode;	// 错误码(unsigned int，optional)
	/// <summary>
	/// Load appends to this list without clearing it, and Init does not empty it; only Clear does,
	/// so a reused instance keeps old entries unless cleared.
	/// </summary>
	public List<ILGChannelInfo> serverListEx = new List<ILGChannelInfo>();	// 专服签列表(ILGChannelInfo，repeated)

	public static uint msgid_ = 4050573378;	// message id
	public static string msgname_ = "ESS::GLS::ILGGameChannelInfo_Ntf";	// message name

	// 构造函数
	public ILGGameChannelInfo_Ntf()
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
		seqKey = 0;	// 请求key标识(default: 0)
		errorCode = 0;	// 错误码(default: 0)
	}

	// 清理函数
	public void Clear()
	{
		seqKey = 0;	// 请求key标识(default: 0)
		errorCode = 0;	// 错误码(default: 0)
		serverListEx.Clear();	// 专服签列表
	}

	// 新实例
	public IDarMsg NewInstance()
	{
		return new ILGGameChannelInfo_Ntf();
	}

	// 获取序列化长度
	public int GetLength()
	{
		// An empty list gives 4 + 4 + 4 + 1 = 13 bytes. Each default ILGChannelInfo adds 74, so
		// two of them give 161.
		int len=0;
		len += sizeof(uint);		// seqKey
		len += sizeof(uint);		// errorCode
		len += sizeof(int);		// repeated count serverListEx
		for(int i=0; i<serverListEx.Count; i++)		// 专服签列表
		{
			len += serverListEx[i].GetLength();	// 专服签列表
		}
		len += sizeof(byte);	// 消息类型
		return len;
	}

	// 序列化
	public bool Save(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);	// 请求key标识
		StreamHelper.Save(stream, errorCode);	// 错误码
		int serverListEx_count = serverListEx.Count;
		StreamHelper.Save(stream, serverListEx_count);
		// 遍历专服签列表
		for (int i = 0; i < serverListEx_count; i++)
		{
			// Each entry carries its own trailing optional-count byte; a failing entry leaves the
			// stream partly written.
			if (false == serverListEx[i].Save(stream)) return false;	// 专服签列表
		}
		// 消息类型
		byte optionalCount = 0;
		StreamHelper.Save(stream, optionalCount);
		return true;
	}

	// 序列化 - 没有可选参数部分
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		StreamHelper.Save(stream, seqKey);	// 请求key标识
		StreamHelper.Save(stream, errorCode);	// 错误码
		int serverListEx_count = serverListEx.Count;
		StreamHelper.Save(stream, serverListEx_count);
		// 遍历专服签列表
		for (int i = 0; i < serverListEx_count; i++)
		{
			if (false == serverListEx[i].Save(stream)) return false;	// 专服签列表
		}
		return true;
	}

	// 反序列化
	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;	// 请求key标识
		if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;	// 错误码
		int serverListEx_count = 0;
		// A count of zero or less skips the loop, and a failed entry returns with the earlier
		// entries already added.
		if (false == StreamHelper.Load(stream, out serverListEx_count, bRequareByteOrder)) return false;
		// 遍历专服签列表
		for (int i = 0; i < serverListEx_count; i++)
		{
			ILGChannelInfo tmp_serverListEx = new ILGChannelInfo();
			if (!tmp_serverListEx.Load(stream, bRequareByteOrder)) return false;
			serverListEx.Add(tmp_serverListEx);
		}
		byte optionalCount;
		if (false == StreamHelper.Load(stream, out optionalCount, bRequareByteOrder)) return false;	// 消息类型
		uint cnt;
		for (cnt = 0; cnt < optionalCount; cnt++)
		{
			ushort param_head;
			if (false == StreamHelper.Load(stream, out param_head, bRequareByteOrder)) return false;
			// Flag 0 to 3 skip 1, 2, 4 or 8 bytes, and flag 4 reads an int length and skips that
			// many. For example, head 0x000C masks to 4. Flags 5 to 7 skip nothing beyond the
			// head.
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
				if (false == StreamHelper.Load(stream, out str_len, bRequareByteOrder)) return false;
				StreamHelper.Skip(stream, str_len);
			}
		}
		return true;
	}

	// 反序列化 - 没有可选参数部分
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		// Reads everything Load does except this message's trailing byte; each entry's own byte is
		// still consumed by its full Load.
		if (false == StreamHelper.Load(stream, out seqKey, bRequareByteOrder)) return false;	// 请求key标识
		if (false == StreamHelper.Load(stream, out errorCode, bRequareByteOrder)) return false;	// 错误码
		int serverListEx_count = 0;
		if (false == StreamHelper.Load(stream, out serverListEx_count, bRequareByteOrder)) return false;
		// 遍历专服签列表
		for (int i = 0; i < serverListEx_count; i++)
		{
			ILGChannelInfo tmp_serverListEx = new ILGChannelInfo();
			if (!tmp_serverListEx.Load(stream, bRequareByteOrder)) return false;
			serverListEx.Add(tmp_serverListEx);
		}
		return true;
	}

	// 消息转成字符串
	public override string ToString()
	{
		JsonObjectCollection root = new JsonObjectCollection();
		// Returns an empty object only when some entry's SaveJSON fails.
		if (!SaveJSON(root))
		{
			return "{}";
		}
		return root.ToString();
	}

	// 序列化为JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		// 请求key标识
		Json_root.Add(new JsonNumericValue("seqKey", seqKey));
		// 错误码
		Json_root.Add(new JsonNumericValue("errorCode", errorCode));
		// 专服签列表
		JsonArrayCollection Json_serverListEx = new JsonArrayCollection("serverListEx");
		for(int i=0; i<serverListEx.Count; i++)
		{
			JsonObjectCollection Json_serverListEx_obj = new JsonObjectCollection();
			if (!serverListEx[i].SaveJSON(Json_serverListEx_obj))
			{
				return false;
			}
			Json_serverListEx.Add(Json_serverListEx_obj);
		}
		Json_root.Add(Json_serverListEx);
		return true;
	}
}
}
