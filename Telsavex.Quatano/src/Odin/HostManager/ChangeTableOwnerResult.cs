namespace Telsavex.Quatano.Odin.HostManager
{
	using System.Net.Json;
	using System.IO;
	
	/// <summary>
    /// 变更桌子主人之后的结果消息
    /// </summary>
	
	public class ChangeTableOwnerResult : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}

		public ChangeTableOwnerResult()
		{
			Init();
		}

		public void Init()
		{
		}
		
		/// <summary>
		/// 变长对象,默认初始化为一个空对象
		/// </summary>
		public TableInfo info = new TableInfo();

		public void Clear()
		{
			info.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new ChangeTableOwnerResult();
		}

		public int GetLength()
		{
			int length = 0;
			
			length += info.GetLength();
			
			
			// Covers the optional-field count byte written by Save.
			length += 1;
			
			
			return length;
		}
		
		public bool Save(BinaryWriter stream)
		{
			if(!info.Save(stream))
			{
				return false;
			}
			
			// No optional fields are sent, so the count is always zero.
			byte bOption = 0;
			
			
			StreamHelper.Save(stream, bOption);
			
			return true;
		}
		
		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			// Omits the count byte that Load expects, so read this back with LoadWithoutOptional.
			if(!info.Save(stream))
			{
				return false;
			}
			
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!info.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			// After the record comes a byte counting optional fields; each is a ushort tag plus a
			// value skipped without being read.
			byte bCount = 0;
			if(!StreamHelper.Load(stream, out bCount, bRequareByteOrder))
			{
				return false;
			}
			for(uint i = 0; i < bCount; ++i)
			{
				ushort option = 0;
				if(!StreamHelper.Load(stream, out option, bRequareByteOrder))
				{
					return false;
				}
				
				// Masking with 7 keeps the tag's width code; tag 0x0022 gives 2, so 4 bytes are
				// skipped.
				ushort wireType = (ushort)(option & (2 * 2 * 2 - 1));
				
				if (0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if (1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if (2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if (3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if (4 == wireType)				
				{
					// Width code 4 means an int length precedes the value, and that many bytes are
					// skipped.
					int nSize;
					if(!StreamHelper.Load(stream, out nSize, bRequareByteOrder))
					{
						return false;
					}
					
					StreamHelper.Skip(stream, nSize);
				}

			}

			return true;
		}
		
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!info.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			return true;
		}

		public static uint msgid_ = 1455747378;

		public static string msgname_ = "Odin::HostManager::ChangeTableOwnerResult";


		/// <summary>
		/// 将协议编码为字符串
		/// </summary>
		override public string ToString()
		{			
			JsonObjectCollection info_rootjson = new JsonObjectCollection();
			if (!SaveJSON(info_rootjson))
			{
				return "{}";
			}

			return info_rootjson.ToString();
		}
        
		/// <summary>
		/// 将协议储存为一个JSON对象
		/// </summary>
		/// <param name="Json_root">需要被存储的Json元素集合.</param>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection info_json = new JsonObjectCollection("info");
			if (!info.SaveJSON(info_json))
			{
				return false;	
			}
			
			Json_root.Add(info_json);
			return true;
		}		
	
	}
}
