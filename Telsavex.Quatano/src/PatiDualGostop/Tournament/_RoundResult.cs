/*
 * Carries one round outcome: one _WinInfo winner followed by a list of _LoseInfo losers, kept in
 * one fixed order that Save, Load and GetLength share. Save writes the winner, an int count, each
 * loser in turn, then a one-byte optional-field count that is zero. Load reads that same layout
 * and discards any optional fields a sender appended after the losers. The WithoutOptional pair
 * leaves out only this outer count byte. SaveJSON and ToString render the same data as JSON text.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.PatiDualGostop.Tournament
{
// / start of part#0
//
// class _RoundResult
//
/**
 * 라운드에서 승패가 결정되었을 때 승자와 패자들의 정보 중계
 */
public class _RoundResult : IDarMsg
{
	/// <summary>
	/// Init is empty here, so both members come only from their field initializers.
	/// </summary>
	public _RoundResult()
	{
		Init();
	}
///// start of part#2
	
	public uint GetMessageId()
	{
		// Returns the static msgid_, so every instance reports the same identifier.
		return msgid_;
	}
	
	public string GetMessageName()
	{
		return msgname_;
	}

	/// member
	public _WinInfo clWinInfo = new _WinInfo();
	public System.Collections.Generic.List<_LoseInfo> lstLoseInfo = new System.Collections.Generic.List<_LoseInfo>();
/////// start of part#24
	
/////// start of part#25
	
	/***used in channel***/
	public static uint msgid_ = 0x7ad337ee;
    public static string msgname_ = "PatiDualGostop::Tournament::_RoundResult";
    /***used in channel***/
/////// end of part#25
/////// end of part#24
	/// member
///// end of part#2
	
	public void Init()
	{
	}
	
	public void Clear()
	{
		// Resets the winner in place and empties the list, keeping both object references.
		clWinInfo.Clear();
		lstLoseInfo.Clear();
	}

	public IDarMsg NewInstance()
	{
		// Lets code holding only an IDarMsg create an empty object of this same type.
		return new _RoundResult();
	}
	
	public int GetLength()
	{
		// The sum has to match what Save writes, and each nested GetLength already counts that
		// element's own optional-count byte. Example: with no losers and a winner whose GetLength
		// is 40, the result is 40 + 4 + 1 = 45.
		int len = 0;
		len += clWinInfo.GetLength();
		len += 4; // array count
		for (int i=0; i < lstLoseInfo.Count; i++)
		{
			len += lstLoseInfo[i].GetLength();
		}
		len += 1; // opt_module(1)
		return len;
	}

	public bool Save(BinaryWriter stream)
	{
		/// member
		bool ret = clWinInfo.Save( stream );
		if (!ret)
			return false;
		
		// The count goes out before the elements so that Load knows how many _LoseInfo entries
		// follow.
		int count_lstLoseInfo = lstLoseInfo.Count;
		StreamHelper.Save(stream, count_lstLoseInfo);
		for (int i=0; i < count_lstLoseInfo; i++)
		{
			ret = lstLoseInfo[i].Save( stream );
			if (!ret)
				return false;
		}
		
		/// member
		/***used in channel***/
		byte optionalCount = 0;
		// Save emits no optional fields, so this byte is zero; Load still accepts a nonzero count
		// from other senders.
		StreamHelper.Save(stream, optionalCount);
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// Differs from Save only in the final count byte. Winner and losers still go through their own
	/// Save, so each still writes its own byte, and the output is one byte shorter than GetLength.
	/// </summary>
	public bool SaveWithoutOptional(BinaryWriter stream)
	{
		/// member
		bool ret = clWinInfo.Save( stream );
		if (!ret)
			return false;
		
		int count_lstLoseInfo = lstLoseInfo.Count;
		StreamHelper.Save(stream, count_lstLoseInfo);
		for (int i=0; i < count_lstLoseInfo; i++)
		{
			ret = lstLoseInfo[i].Save( stream );
			if (!ret)
				return false;
		}
		
		/// member
		return true;
	}

	public bool Load(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		bool ret = clWinInfo.Load( stream, bRequareByteOrder );
		if (!ret)
			return false;
		
		int count_lstLoseInfo = 0;
		// Loaded entries are appended to whatever lstLoseInfo already holds, so a reused instance
		// needs Clear first. A zero or negative count adds no entries.
		ret = StreamHelper.Load(stream, out count_lstLoseInfo, bRequareByteOrder);
		if (!ret)
			return false;
		for (int i=0; i < count_lstLoseInfo; i++)
		{
			_LoseInfo val_elem = new _LoseInfo();
			ret = val_elem.Load( stream, bRequareByteOrder );
			if (!ret)
				return false;
			lstLoseInfo.Add(val_elem);
		}
		
		/// member
		/***used in channel***/
		{
			byte optionalCount = 0;
			ret = StreamHelper.Load(stream, out optionalCount, bRequareByteOrder);
			if (!ret)
				return false;
			// Example: a header of 0x000B gives 0x0B & 7 = 3, so 8 bytes are skipped. A header
			// whose low bits are 4 reads an int n and skips n more bytes. The higher header bits
			// are not used here.
			for (uint j = 0; j < optionalCount; j++)
			{
				ushort header_container = 0;
				ret = StreamHelper.Load(stream, out header_container, bRequareByteOrder);
				if (!ret)
					return false;

				ushort wireType = (ushort)(header_container & 7);
				//skip length
				
				if (0 == wireType)
					StreamHelper.Skip(stream, 1);
				else if (1 == wireType)
					StreamHelper.Skip(stream, 2);
				else if (2 == wireType)
					StreamHelper.Skip(stream, 4);
				else if (3 == wireType)
					StreamHelper.Skip(stream, 8);
				else if (4 == wireType)
				{
					int len = 0;
					ret = StreamHelper.Load(stream, out len, bRequareByteOrder);
					if (!ret)
						return false;
					StreamHelper.Skip(stream, len);
				}
			}
		}
		return true;
		/***used in channel***/
	}
	
	/// <summary>
	/// Reads what SaveWithoutOptional writes. The nested elements are still read with their full
	/// Load, so their own optional bytes are consumed.
	/// </summary>
	public bool LoadWithoutOptional(BinaryReader stream, bool bRequareByteOrder)
	{
		/// member
		bool ret = clWinInfo.Load( stream, bRequareByteOrder );
		if (!ret)
			return false;
		
		int count_lstLoseInfo = 0;
		ret = StreamHelper.Load(stream, out count_lstLoseInfo, bRequareByteOrder);
		if (!ret)
			return false;
		for (int i=0; i < count_lstLoseInfo; i++)
		{
			_LoseInfo val_elem = new _LoseInfo();
			ret = val_elem.Load( stream, bRequareByteOrder );
			if (!ret)
				return false;
			lstLoseInfo.Add(val_elem);
		}
		
		/// member
		return true;
	}
	
/////// start of part#34
	///to-string
	public override string ToString()
	{
		// If SaveJSON fails partway, the partly filled collection is dropped and "{}" is returned
		// instead.
		JsonObjectCollection Json_root = new JsonObjectCollection();
		if ( ! SaveJSON(Json_root) )
			return "{}";
		return Json_root.ToString();
	}

	///convert to JSON
	public bool SaveJSON(JsonObjectCollection Json_root)
	{
		/// member
		JsonObjectCollection json_clWinInfo= new JsonObjectCollection("clWinInfo");
		// Any failure in a nested conversion stops at once and returns false, which sends ToString
		// to its "{}" fallback.
		bool ret = clWinInfo.SaveJSON(json_clWinInfo);
		if (!ret)
			return false;
		Json_root.Add(json_clWinInfo);
		// Losers become a JSON array named lstLoseInfo, one object per element in list order; an
		// empty list gives an empty array.
		JsonArrayCollection lstLoseInfo_ = new JsonArrayCollection("lstLoseInfo");
		for (int i=0; i < lstLoseInfo.Count; i++)
		{
			JsonObjectCollection obj_ = new JsonObjectCollection();
			ret = lstLoseInfo[i].SaveJSON(obj_);
			if (!ret)
				return false;
			lstLoseInfo_.Add(obj_);
		}
		Json_root.Add(lstLoseInfo_);
		/// member
		return true;
	}
/////// end of part#34
}
// end of class _RoundResult
//
// / end of part#0
}
