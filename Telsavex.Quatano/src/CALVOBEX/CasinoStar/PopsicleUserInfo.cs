/*
 * Holds a user's popsicle state (one long and two strings) and converts it to and from a binary
 * stream and a JSON object. Save and Load handle the three fields in one fixed order. Save and
 * Load then add or consume a trailer of optional entries, which the WithoutOptional pair leave
 * out, so a writer and a reader must use matching pairs. GetLength predicts how many bytes Save
 * produces.
 */
using System;
using System.IO;

using Exception = System.Exception;
using Json = System.Net.Json;

namespace Telsavex.Quatano.CALVOBEX.CasinoStar
{
	public class PopsicleUserInfo : IDarMsg
	{
		public static uint msgid_ = 1042427687;
		public static string msgname_ = "CALVOBEX::CasinoStar::PopsicleUserInfo";
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() { return msgname_; }

		public long lastRewardUpdateDate;
		public string selectedPopsicle;
		public string selectedPopsicleMission;

		public PopsicleUserInfo()
		{
			Init();
		}
		public void Init()
		{
			lastRewardUpdateDate = 0;
			selectedPopsicle = "";
			selectedPopsicleMission = "";
		}
		public void Clear()
		{
			lastRewardUpdateDate = 0;
			selectedPopsicle = "";
			selectedPopsicleMission = "";
		}

		public IDarMsg NewInstance()
		{
			return new PopsicleUserInfo();
		}

		/// <summary>
		/// Counts 8 bytes for the long, 4 plus the encoder's byte count for each string, and 1 for
		/// the option byte. For example, if selectedPopsicle counts 3 bytes and the mission counts
		/// 2, the result is 8+4+3+4+2+1 = 22.
		/// </summary>
		public int GetLength()
		{
			int len = 0;

			len += 0
				+ 8
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(selectedPopsicle)
				+ 4 + StreamHelper.defaultEncoder_.GetByteCount(selectedPopsicleMission)
				;

			len += 1;	// optional

			return len;
		}

		public bool Save( BinaryWriter stream )
		{
			StreamHelper.Save( stream, lastRewardUpdateDate );
			StreamHelper.Save( stream, selectedPopsicle );
			StreamHelper.Save( stream, selectedPopsicleMission );
			// The zero is the number of optional entries, which Load reads back as optCnt, so its
			// option loop does not run.
			byte option = 0;
			StreamHelper.Save( stream, option );
			return true;
		}

		public bool SaveWithoutOptional( BinaryWriter stream )
		{
			StreamHelper.Save( stream, lastRewardUpdateDate );
			StreamHelper.Save( stream, selectedPopsicle );
			StreamHelper.Save( stream, selectedPopsicleMission );
			return true;
		}

		public bool Load( BinaryReader stream, bool bRequareByteOrder )
		{
			// Each read must succeed before the next; on a failure the method returns false at
			// once, and fields read before it are already overwritten.
			bool ret = StreamHelper.Load( stream, out lastRewardUpdateDate, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out selectedPopsicle, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out selectedPopsicleMission, bRequareByteOrder );
			if( !ret ) return false;

			byte optCnt = 0;
			ret = StreamHelper.Load( stream, out optCnt, bRequareByteOrder ); if( !ret ) return false;
			// Each optional entry starts with a ushort whose low three bits choose how much to
			// skip: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes, while 4 reads an int length and skips
			// that many. For example, opt 0x000C gives 12 & 7 = 4. Tags 5 to 7 skip nothing.
			for( uint iOpt = 0; iOpt < optCnt; iOpt++ )
			{
				ushort opt = 0;
				ret = StreamHelper.Load( stream, out opt, bRequareByteOrder ); if( !ret ) return false;	// optional data
				ushort idt = (ushort)(opt & 0x0007);
				if( 0 == idt )
					StreamHelper.Skip( stream, 1 );
				else if( 1 == idt )
					StreamHelper.Skip( stream, 2 );
				else if( 2 == idt )
					StreamHelper.Skip( stream, 4 );
				else if( 3 == idt )
					StreamHelper.Skip( stream, 8 );
				else if( 4 == idt )
				{
					int len = 0;
					ret = StreamHelper.Load( stream, out len, bRequareByteOrder ); if( !ret ) return false;
					StreamHelper.Skip( stream, len );
				}
			}

			return true;
		}
		/// <summary>
		/// Reads the same three fields as Load but expects no trailer, pairing with
		/// SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder )
		{
			bool ret = StreamHelper.Load( stream, out lastRewardUpdateDate, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out selectedPopsicle, bRequareByteOrder );
			if( !ret ) return false;
			ret = StreamHelper.Load( stream, out selectedPopsicleMission, bRequareByteOrder );
			if( !ret ) return false;

			return true;
		}

		public override string ToString()
		{
			Json.JsonObjectCollection collection = new Json.JsonObjectCollection();
			if( !SaveJSON( collection ) ) return "{}";
			return collection.ToString();
		}
		/// <summary>
		/// Writes the long as a decimal string. This method always returns true, so ToString never
		/// falls back to "{}".
		/// </summary>
		public bool SaveJSON( Json.JsonObjectCollection Json_root )
		{
			Json_root.Add( new Json.JsonStringValue( "lastRewardUpdateDate", lastRewardUpdateDate.ToString() ) );
			Json_root.Add( new Json.JsonStringValue( "selectedPopsicle", selectedPopsicle ) );
			Json_root.Add( new Json.JsonStringValue( "selectedPopsicleMission", selectedPopsicleMission ) );
			return true;
		}
	}
}
