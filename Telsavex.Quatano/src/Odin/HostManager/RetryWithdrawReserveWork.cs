/*
 * Carries three longs, tuid, tableOwnerUid and revenueMoney, through a fixed binary layout and a
 * JSON form. Save writes them in that order followed by a zero optional-count byte, and Load reads
 * the same order, then skips any optional entries it finds. The WithoutOptional pair handles just
 * the three longs. SaveJSON renders each long as a string, and ToString wraps that result.
 */
using System.IO;
using System.Net.Json;


namespace Telsavex.Quatano.Odin.HostManager
{
	public class RetryWithdrawReserveWork : IDarMsg
	{
		public static uint msgid_ = 2246670503;
		public static string msgname_ = "Odin::HostManager::RetryWithdrawReserveWork";

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		public long tuid;
		public long tableOwnerUid;
		public long revenueMoney;

		public RetryWithdrawReserveWork()
		{
			Init();
		}

		public void Init()
		{
			tuid = 0;
			tableOwnerUid = 0;
			revenueMoney = 0;
		}

		/// <summary>
		/// Identical to Init; there is no nested state to clear.
		/// </summary>
		public void Clear()
		{
			tuid = 0;
			tableOwnerUid = 0;
			revenueMoney = 0;
		}

		public IDarMsg NewInstance()
		{
			return new RetryWithdrawReserveWork();
		}

		/// <summary>
		/// Three 8-byte longs and the count byte always total 25; SaveWithoutOptional writes 24.
		/// </summary>
		public int GetLength()
		{
			int length = 0;
			length += 8;
			length += 8;
			length += 8;
			length += 1;
			return length;
		}

		/// <summary>
		/// Field order here is the wire order; changing it breaks any reader using Load unless both
		/// change together.
		/// </summary>
		public bool Save(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			StreamHelper.Save(stream, tableOwnerUid);
			StreamHelper.Save(stream, revenueMoney);
			byte optionalCount;
			optionalCount = 0;
			StreamHelper.Save(stream, optionalCount);
			return true;
		}

		public bool SaveWithoutOptional(BinaryWriter stream)
		{
			StreamHelper.Save(stream, tuid);
			StreamHelper.Save(stream, tableOwnerUid);
			StreamHelper.Save(stream, revenueMoney);
			return true;
		}

		/// <summary>
		/// Each read must succeed in turn. If the read of revenueMoney fails, tuid and
		/// tableOwnerUid already hold their new values when false is returned.
		/// </summary>
		public bool Load(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out tableOwnerUid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out revenueMoney, bRequareByteOrder))
				return false;
			byte optionalCount;
			optionalCount = 0;
			if(!StreamHelper.Load(stream, out optionalCount, bRequareByteOrder))
				return false;
			uint loopOptional;
			loopOptional = 0;
			ushort headOptional;
			ushort wireType;
			int lenOptional;
			// Optional entries are counted off one per pass; their contents are skipped and never
			// stored.
			while(loopOptional < optionalCount)
			{
				headOptional = 0;
				if(!StreamHelper.Load(stream, out headOptional, bRequareByteOrder))
					return false;
				// The low three bits pick the skip: 1, 2, 4 or 8 bytes, or an int length and then
				// that many bytes. Types 5 to 7 skip nothing after the head.
				wireType = (ushort)(headOptional & 0x7);
				if(0 == wireType)
				{
					StreamHelper.Skip(stream, 1);
				}
				else if(1 == wireType)
				{
					StreamHelper.Skip(stream, 2);
				}
				else if(2 == wireType)
				{
					StreamHelper.Skip(stream, 4);
				}
				else if(3 == wireType)
				{
					StreamHelper.Skip(stream, 8);
				}
				else if(4 == wireType)
				{
					lenOptional = 0;
					if(!StreamHelper.Load(stream, out lenOptional, bRequareByteOrder))
						return false;
					StreamHelper.Skip(stream, lenOptional);
				}
				loopOptional++;
			}
			return true;
		}

		/// <summary>
		/// Reads exactly the 24 bytes that SaveWithoutOptional writes, with no count byte.
		/// </summary>
		public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
		{
			if(!StreamHelper.Load(stream, out tuid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out tableOwnerUid, bRequareByteOrder))
				return false;
			if(!StreamHelper.Load(stream, out revenueMoney, bRequareByteOrder))
				return false;
			return true;
		}

		public override string ToString()
		{
			JsonObjectCollection Json_root = new JsonObjectCollection();
			if (!SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public bool SaveJSON(JsonObjectCollection Json_root)
		{
			// A revenueMoney of 1500, for example, is written as the string "1500" rather than a
			// number.
			Json_root.Add(new JsonStringValue("tuid", tuid.ToString()));
			Json_root.Add(new JsonStringValue("tableOwnerUid", tableOwnerUid.ToString()));
			Json_root.Add(new JsonStringValue("revenueMoney", revenueMoney.ToString()));
			return true;
		}

	};

} // Telsavex.Quatano.Odin.HostManager
