using System.IO;

using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Same layout as SetMobileDeviceNotiInfo_All without the UID: OS type and token, then a zero
	/// optional-field count.
	/// </summary>
	public class SetMobileDeviceNotiInfo_DeviceInfo : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public static uint msgid_ = 589060467u;
		public static string msgname_ = "CALVOBEX::CasinoStar::SetMobileDeviceNotiInfo_DeviceInfo";

		public int DeviceOSType;
		public string DeviceToken;

		public SetMobileDeviceNotiInfo_DeviceInfo()
		{
			Init();
		}
		
		/// <summary>
		/// An empty token rather than null, so GetLength and Save have a string to measure and
		/// write.
		/// </summary>
		public void Init()
		{
			DeviceOSType = 0;
			DeviceToken = "";
		}

		public void Clear()
		{
			DeviceOSType = 0;
			DeviceToken = "";
		}
		
		public IDarMsg NewInstance()
		{
			return new SetMobileDeviceNotiInfo_DeviceInfo();
		}
		/// <summary>
		/// A token that encodes to 10 bytes gives 4 + 4 + 10 + 1 = 19: OS type, length prefix,
		/// token bytes and the count byte.
		/// </summary>
		public int GetLength()
		{
			int nTotalSize = 0;
			nTotalSize += 4;
			nTotalSize += 4;
			nTotalSize += StreamHelper.defaultEncoder_.GetByteCount(DeviceToken);
			nTotalSize += 1;
			return nTotalSize;
		}

		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, DeviceOSType);
			StreamHelper.Save(stream, DeviceToken);
			// Tells readers no optional fields follow; Load still skips any that a sender
			// includes.
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, DeviceOSType);
			StreamHelper.Save(stream, DeviceToken);
			return true;
		}

		/// <summary>
		/// Values are read straight into the members, so a failed read leaves the earlier ones
		/// already overwritten.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if ( false == StreamHelper.Load( stream, out DeviceOSType, bRequareByteOrder ) )
			{
				return false;
			}
			if ( false == StreamHelper.Load( stream, out DeviceToken, bRequareByteOrder ) )
			{
				return false;
			}
			byte optionalCount = 0;
			if ( false == StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) )
			{
				return false;
			}
			// Each unknown optional field is skipped by its wire kind: 1, 2, 4 or 8 bytes, or a
			// 4-byte size and then that many bytes.
			uint optionalindex=0;
			for ( ; optionalindex<optionalCount; ++optionalindex)
			{
				ushort recvEncoded = 0;
				if ( false == StreamHelper.Load(stream, out recvEncoded, bRequareByteOrder))
				{
					return false;
				}
				ushort wireType = (ushort)(recvEncoded&0x07);
				if ( 0 == wireType )
				{
					StreamHelper.Skip(stream, 1);
				}
				else if ( 1 == wireType )
				{
					StreamHelper.Skip(stream, 2);
				}
				else if ( 2 == wireType )
				{
					StreamHelper.Skip(stream, 4);
				}
				else if ( 3 == wireType )
				{
					StreamHelper.Skip(stream, 8);
				}
				else if ( 4 == wireType )
				{
					int moveSize = 0;
					if ( false == StreamHelper.Load(stream, out moveSize, bRequareByteOrder))
					{
						return false;
					}
					StreamHelper.Skip(stream, moveSize);
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if ( false == StreamHelper.Load( stream, out DeviceOSType, bRequareByteOrder ) )
			{
				return false;
			}
			if ( false == StreamHelper.Load( stream, out DeviceToken, bRequareByteOrder ) )
			{
				return false;
			}
			return true;
		}

		public override string ToString() 
		{ 
			JsonObjectCollection json_root = new JsonObjectCollection();
			if ( false == SaveJSON( json_root ) )
			{
				return "{}";
			}
			return json_root.ToString(); 
		}

		public bool SaveJSON( JsonObjectCollection Json_root )
		{
			Json_root.Add(new JsonNumericValue( "DeviceOSType", DeviceOSType ));
			Json_root.Add(new JsonStringValue( "DeviceToken", DeviceToken ));
			return true;
		}
	};
}
