namespace Telsavex.Quatano.Odin.HostManager
{
	using System.Net.Json;
	using System.IO;
	
	/// <summary>
    /// 通知桌子信息变更
    /// </summary>
	
	public class ChangeTableInfo : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}

		public ChangeTableInfo()
		{
			Init();
		}

		public void Init()
		{
		}
		
		/// <summary>
		/// 变长对象,默认初始化为一个空对象
		/// </summary>
		public TableInfo tableInfo = new TableInfo();

		public void Clear()
		{
			tableInfo.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new ChangeTableInfo();
		}

		public int GetLength()
		{
			int length = 0;
			
			length += tableInfo.GetLength();
			
			
			// One byte for the optional-field count that Save writes after the table record.
			length += 1;
			
			
			return length;
		}
		
		public bool Save(BinaryWriter stream)
		{
			if(!tableInfo.Save(stream))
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
			// Load expects a count byte after the record; this writes none and matches
			// LoadWithoutOptional.
			if(!tableInfo.Save(stream))
			{
				return false;
			}
			
			return true;
		}

		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!tableInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			// A count byte follows the table record, then that many optional fields, each a ushort
			// tag and a value this message skips unread.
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
				
				// The low three bits of the tag give the value's width; 0x0013 & 7 = 3 means an
				// 8-byte value follows.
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
					// Type 4 values carry an int length prefix, so the size is read before
					// skipping that many bytes.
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
			if(!tableInfo.Load(stream, bRequareByteOrder))
			{
				return false;
			}

			return true;
		}

		public static uint msgid_ = 1467229212;

		public static string msgname_ = "Odin::HostManager::ChangeTableInfo";


		/// <summary>
		/// 将协议编码为字符串
		/// </summary>
		override public string ToString()
		{			
			JsonObjectCollection tableInfo_rootjson = new JsonObjectCollection();
			if (!SaveJSON(tableInfo_rootjson))
			{
				return "{}";
			}

			return tableInfo_rootjson.ToString();
		}
        
		/// <summary>
		/// 将协议储存为一个JSON对象
		/// </summary>
		/// <param name="Json_root">需要被存储的Json元素集合.</param>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			JsonObjectCollection tableInfo_json = new JsonObjectCollection("tableInfo");
			if (!tableInfo.SaveJSON(tableInfo_json))
			{
				return false;	
			}
			
			Json_root.Add(tableInfo_json);
			return true;
		}		
	
	}
}
