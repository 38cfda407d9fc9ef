/*
 * Finds every concrete message class in the library's assembly and builds filled instances for
 * round-trip checks. Filled walks public fields recursively through Fill and Value, which share
 * one seed counter so each value differs. Bytes and Reader wrap a MemoryStream for writing and for
 * reading back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Telsavex.Quatano;

namespace Telsavex.Quatano.Tests
{
	/// <summary>
	/// Finds the message classes of the library and fills a message's public fields with
	/// distinct values, as a sender would before Save.
	/// </summary>
	public static class Messages
	{
		public static IEnumerable<Type> All()
		{
			// Sorting by full name keeps the order of fault lists the same from run to run.
			return typeof(IDarMsg).Assembly.GetTypes()
				.Where(t => typeof(IDarMsg).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract
					&& !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
				.OrderBy(t => t.FullName);
		}

		public static IEnumerable<Type> InArea(params string[] namespaces)
		{
			return All().Where(t => namespaces.Any(n => t.Namespace == n || (t.Namespace ?? "").StartsWith(n + ".")));
		}

		public static IDarMsg Filled(Type type)
		{
			int seed = 0;
			return (IDarMsg)Fill(Activator.CreateInstance(type), ref seed, 0);
		}

		private static object Fill(object target, ref int seed, int depth)
		{
			foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = Value(field.FieldType, field.GetValue(target), ref seed, depth);
				if (value != null)
					field.SetValue(target, value);
			}
			return target;
		}

		private static object Value(Type type, object current, ref int seed, int depth)
		{
			seed++;
			// The é puts a character outside ASCII into every string.
			if (type == typeof(string)) return "v" + seed + "é";
			if (type == typeof(bool)) return true;
			if (type.IsEnum)
			{
				Array values = Enum.GetValues(type);
				// The second member is taken so the value is not the first one; an enum with no
				// members gives null, and its field is left as it is.
				return values.Length == 0 ? null : values.GetValue(values.Length > 1 ? 1 : 0);
			}
			// seed % 100 + 1 stays between 1 and 100, which fits byte and sbyte; seed 123 gives
			// 24.
			if (type.IsPrimitive) return Convert.ChangeType(seed % 100 + 1, type);
			// Below depth 3 the fill stops: the current value is kept, or a new empty one is made.
			if (depth > 3) return current ?? Activator.CreateInstance(type);
			if (typeof(IDarMsg).IsAssignableFrom(type) && !type.IsAbstract)
				return Fill(current ?? Activator.CreateInstance(type), ref seed, depth + 1);
			if (type.IsArray)
			{
				// An existing array keeps its length; a missing one gets two elements.
				Array array = (Array)current ?? Array.CreateInstance(type.GetElementType(), 2);
				for (int i = 0; i < array.Length; i++)
					array.SetValue(Value(type.GetElementType(), array.GetValue(i), ref seed, depth + 1), i);
				return array;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)(current ?? Activator.CreateInstance(type));
				// The list is emptied first, so it always ends with exactly two elements.
				list.Clear();
				for (int i = 0; i < 2; i++)
					list.Add(Value(type.GetGenericArguments()[0], null, ref seed, depth + 1));
				return list;
			}
			return current;
		}

		public static byte[] Bytes(Action<BinaryWriter> save)
		{
			MemoryStream memory = new MemoryStream();
			// Disposing the writer flushes it, and MemoryStream.ToArray still works after the
			// stream is closed.
			using (BinaryWriter writer = new BinaryWriter(memory))
				save(writer);
			return memory.ToArray();
		}

		public static BinaryReader Reader(byte[] bytes)
		{
			return new BinaryReader(new MemoryStream(bytes));
		}
	}
}
