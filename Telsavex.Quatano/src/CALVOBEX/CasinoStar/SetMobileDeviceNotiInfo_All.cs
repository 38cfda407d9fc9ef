using System.IO;

using System.Net.Json;


namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	/// <summary>
	/// Push-device registration with OS type, device token and UID. All three are required and are
	/// followed by a zero optional-field count.
	/// </summary>
	public class SetMobileDeviceNotiInfo_All : IDarMsg
	{
		public uint GetMessageId()
		{
			return msgid_;
		}
		
		public string GetMessageName()
		{
			return msgname_;
		}
		
		public static uint msgid_ = 156307331u;
		public static string msgname_ = "CALVOBEX::CasinoStar::SetMobileDeviceNotiInfo_All";

		public int DeviceOSType;
		public string DeviceToken;
		public long UID;

		public SetMobileDeviceNotiInfo_All()
		{
			Init();
		}
		
		/// <summary>
		/// DeviceToken starts as an empty string, so GetLength and Save always have a string to
		/// measure and write.
		/// </summary>
		public void Init()
		{
			DeviceOSType = 0;
			DeviceToken = "";
			UID = 0;
		}

		public void Clear()
		{
			DeviceOSType = 0;
			DeviceToken = "";
			UID = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new SetMobileDeviceNotiInfo_All();
		}
		/// <summary>
		/// 4 bytes for DeviceOSType, a 4-byte length prefix plus the token bytes, 8 for UID and 1
		/// for the count. A token that encodes to 10 bytes gives 4 + 4 + 10 + 8 + 1 = 27.
		/// </summary>
		public int GetLength()
		{
			int nTotalSize = 0;
			nTotalSize += 4;
			nTotalSize += 4;
			nTotalSize += StreamHelper.defaultEncoder_.GetByteCount(DeviceToken);
			nTotalSize += 8;
			nTotalSize += 1;
			return nTotalSize;
		}

		public bool Save(BinaryWriter stream)
		{
			// This field order must match Load and LoadWithoutOptional.
			StreamHelper.Save(stream, DeviceOSType);
			StreamHelper.Save(stream, DeviceToken);
			StreamHelper.Save(stream, UID);
			byte optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, DeviceOSType);
			StreamHelper.Save(stream, DeviceToken);
			StreamHelper.Save(stream, UID);
			return true;
		}

		/// <summary>
		/// Values are read straight into the members, so a failed read leaves the earlier members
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
			if ( false == StreamHelper.Load( stream, out UID, bRequareByteOrder ) )
			{
				return false;
			}
			byte optionalCount = 0;
			if ( false == StreamHelper.Load( stream, out optionalCount, bRequareByteOrder ) )
			{
				return false;
			}
			// Optional fields are all unknown here and are skipped by the low 3 bits of each tag;
			// kinds 5 to 7 skip nothing.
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
			if ( false == StreamHelper.Load( stream, out UID, bRequareByteOrder ) )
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
			// The 64-bit UID is written as a string so its full value survives readers that hold
			// numbers as doubles.
			Json_root.Add(new JsonStringValue( "UID", UID.ToString() ));
			return true;
		}
	};
}
