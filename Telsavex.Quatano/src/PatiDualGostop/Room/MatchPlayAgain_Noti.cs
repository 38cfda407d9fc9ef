/*
 * Has no fields, only a fixed message id and name. Its whole payload is the optional-count byte
 * that follows the fields in the other messages of this namespace. Save writes that byte as zero.
 * Load reads it and skips any optional entries behind it. The WithoutOptional pair writes and
 * reads nothing at all, so it matches only itself.
 */
using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Room
{
	public class MatchPlayAgain_Noti : IDarMsg
	{
		public static uint msgid_ = 3352000686;
		public static string msgname_ = "PatiDualGostop::Room::MatchPlayAgain_Noti";
		
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public MatchPlayAgain_Noti()
		{
			Init();
		}

		public void Init()
		{
		}

		public void Clear()
		{
		}

		public IDarMsg NewInstance()
		{
			return new MatchPlayAgain_Noti();
		}

		/// <summary>
		/// The optional-count byte is the only byte counted, so the result is always 1.
		/// </summary>
		public int GetLength()
		{
			int iLength = 0;

			iLength ++;

			return iLength;
		}

		public bool Save(BinaryWriter stream)
		{
			Byte uiOptional = 0;
			StreamHelper.Save(stream, uiOptional);

			return true;
		}

		/// <summary>
		/// Writes nothing, so only LoadWithoutOptional, which reads nothing, can read its output.
		/// </summary>
		public bool SaveWithoutOptional(BinaryWriter stream)
		{

			return true;
		}

		/// <summary>
		/// Returns false if the count, a header or a length read fails, and true once every counted
		/// entry has been skipped.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			{
				Byte uiOptionalCount = 0;
				bool result = StreamHelper.Load(stream, out uiOptionalCount, bRequareByteOrder);
				if(!result)
					return false;
				// Each entry starts with a 16-bit header. Its low three bits select the payload to
				// skip: 1, 2, 4 or 8 bytes, or an int length followed by that many bytes.
				for(UInt32 i = 0; i < uiOptionalCount; i++)
				{
					UInt16 header;
					result = StreamHelper.Load(stream, out header, bRequareByteOrder);
					if(!result)
						return false;

					UInt16 wireType = (UInt16)(header & 7);
					if(0 == wireType)
					{
						// 1Byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 1);
					}
					else if(1 == wireType)
					{
						// 2Byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 2);
					}
					else if(2 == wireType)
					{
						// 4Byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 4);
					}
					else if(3 == wireType)
					{
						// 8 byte Optional Data
						// ID 제거에 이미 처리됨
						StreamHelper.Skip(stream, 8);
					}
					else if(4 == wireType)
					{
						int iBytes = 0;
						// n 길이 Data
						// ID 제거에 이미 처리됨
						result = StreamHelper.Load(stream, out iBytes, bRequareByteOrder);
						if(!result)
							return false;
						StreamHelper.Skip(stream, iBytes);
					}	
				}
			}
			return true;
		}

		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			return true;
		}
		public override string ToString()
		{
			System.Net.Json.JsonObjectCollection json_root = new System.Net.Json.JsonObjectCollection();
			if(!SaveJSON(json_root))
				return "{}";

			return json_root.ToString();
		}
		/// <summary>
		/// Adds no members, so ToString renders an empty collection and never takes the "{}"
		/// fallback.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonObjectCollection Json_root)
		{

			return true;
		}
	};
};
