using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Telsavex.Quatano
{
	/// <summary>
	/// Writes and reads the wire form of every message field. Numbers are little-endian as
	/// BinaryWriter writes them; a reader passing bRequareByteOrder asks for the bytes of each
	/// number to be turned around first. A string is its 4-byte encoded length, then the bytes
	/// of defaultEncoder_. Every Load returns false, not an exception, when the stream ends early.
	/// </summary>
	public static class StreamHelper
	{
		public static Encoding defaultEncoder_ = new UTF8Encoding(false);

		public const int byte_size_ = 1;
		public const int ushort_size_ = 2;
		public const int uint_size_ = 4;
		public const int ulong_size_ = 8;

		/// <summary>
		/// The wire type in the low 3 bits of an optional entry's header: it tells a reader
		/// that does not know the entry how much to skip.
		/// </summary>
		public static class eIDarMsgFieldType
		{
			public const ushort eType_bool = 0;	// 1 byte
			public const ushort eType_byte = 1;	// 2 bytes
			public const ushort eType_uint = 2;	// 4 bytes
			public const ushort eType_ulong = 3;	// 8 bytes
			public const ushort eType_string = 4;	// an Int32 length, then that many bytes
		}

		public static bool Save(BinaryWriter stream, bool value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, byte value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, sbyte value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, short value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, ushort value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, int value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, uint value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, long value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, ulong value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, float value) { stream.Write(value); return true; }
		public static bool Save(BinaryWriter stream, double value) { stream.Write(value); return true; }

		public static bool Save(BinaryWriter stream, string value)
		{
			byte[] bytes = defaultEncoder_.GetBytes(value);
			stream.Write(bytes.Length);
			stream.Write(bytes);
			return true;
		}

		/// <summary>
		/// False when a seekable stream holds fewer than count bytes, so that a length read
		/// from a short or broken stream is not allocated before it fails.
		/// </summary>
		private static bool Available(BinaryReader stream, int count)
		{
			Stream s = stream.BaseStream;
			return !s.CanSeek || s.Length - s.Position >= count;
		}

		/// <summary>Reads count bytes, turned around when bRequareByteOrder is set.</summary>
		private static bool Read(BinaryReader stream, int count, bool bRequareByteOrder, out byte[] bytes)
		{
			bytes = null;
			if (!Available(stream, count))
				return false;
			bytes = stream.ReadBytes(count);
			if (bytes.Length != count)
				return false;
			if (bRequareByteOrder)
				Array.Reverse(bytes);
			return true;
		}

		public static bool Load(BinaryReader stream, out bool value, bool bRequareByteOrder)
		{
			value = false;
			if (!Read(stream, byte_size_, false, out byte[] b)) return false;
			value = b[0] != 0;
			return true;
		}

		public static bool Load(BinaryReader stream, out byte value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, byte_size_, false, out byte[] b)) return false;
			value = b[0];
			return true;
		}

		public static bool Load(BinaryReader stream, out sbyte value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, byte_size_, false, out byte[] b)) return false;
			value = (sbyte)b[0];
			return true;
		}

		public static bool Load(BinaryReader stream, out short value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, ushort_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadInt16LittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out ushort value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, ushort_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadUInt16LittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out int value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, uint_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadInt32LittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out uint value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, uint_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadUInt32LittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out long value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, ulong_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadInt64LittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out ulong value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, ulong_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadUInt64LittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out float value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, uint_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadSingleLittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out double value, bool bRequareByteOrder)
		{
			value = 0;
			if (!Read(stream, ulong_size_, bRequareByteOrder, out byte[] b)) return false;
			value = BinaryPrimitives.ReadDoubleLittleEndian(b);
			return true;
		}

		public static bool Load(BinaryReader stream, out string value, bool bRequareByteOrder)
		{
			value = "";
			int length;
			if (!Load(stream, out length, bRequareByteOrder) || length < 0) return false;
			if (!Read(stream, length, false, out byte[] b)) return false;
			value = defaultEncoder_.GetString(b);
			return true;
		}

		/// <summary>Passes over count bytes; false when the stream ends first.</summary>
		public static bool Skip(BinaryReader stream, int count)
		{
			if (count <= 0)
				return count == 0;
			Stream s = stream.BaseStream;
			if (s.CanSeek)
			{
				long left = s.Length - s.Position;
				s.Position += Math.Min(left, count);
				return left >= count;
			}
			return stream.ReadBytes(count).Length == count;
		}
	}
}
