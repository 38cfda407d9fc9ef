using System;
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano
{
	/// <summary>
	/// The interface every protocol message and record implements: its identity, its reset,
	/// its binary form (with or without the optional block) and its JSON text.
	/// </summary>
	public interface IDarMsg
	{
		uint GetMessageId();
		string GetMessageName();
		void Init();
		void Clear();
		IDarMsg NewInstance();
		int GetLength();
		bool Save(BinaryWriter stream);
		bool SaveWithoutOptional(BinaryWriter stream);
		bool Load(BinaryReader stream, bool bRequareByteOrder);
		bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder);
		bool SaveJSON(JsonObjectCollection Json_root);
	}
}
