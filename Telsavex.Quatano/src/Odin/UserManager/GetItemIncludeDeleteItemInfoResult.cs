/*
 * Holds a timestamp and two lists of ItemInfo records, one for current items and one for deleted
 * items, and converts them to and from a fixed binary layout and to JSON. The layout is an 8-byte
 * date, then each list as an int count followed by each element's own encoding, then one byte
 * counting optional fields. Save writes that byte as zero, and Load reads it and skips any
 * optional fields that follow; the WithoutOptional pair neither writes nor reads it. Load appends
 * to the lists without emptying them, so call Clear before reusing an instance.
 */
using System;
using System.IO;
using System.Net.Json;
using Telsavex.Quatano.Odin;

namespace Telsavex.Quatano.Odin.UserManager
{
	public class GetItemIncludeDeleteItemInfoResult:IDarMsg
	{
		public long currentDate;

		public static uint msgid_ = 1808778694;

		public static String msgname_ = "Odin::UserManager::GetItemIncludeDeleteItemInfoResult";
		/// <summary>
		/// Both getters return the class-wide static values, so every instance reports the same id
		/// and name.
		/// </summary>
		public uint GetMessageId()
			{ 
			return msgid_;
			} 
		public string GetMessageName()
			{ 
			return msgname_;
			} 
			
		public System.Collections.Generic.List<ItemInfo> itemInfoList = new System.Collections.Generic.List<ItemInfo> ();

		public System.Collections.Generic.List<ItemInfo> deleteItemInfoList = new System.Collections.Generic.List<ItemInfo> ();

		public GetItemIncludeDeleteItemInfoResult()
		{ Init ();
		} 
		/// <summary>
		/// Resets only currentDate. From the constructor this is enough, because the field
		/// initializers have already created empty lists.
		/// </summary>
		public void Init ()
		{ 
		currentDate = 0;
		} 

		/// <summary>
		/// Unlike Init, this also empties both lists, so a later Load does not append to old
		/// contents.
		/// </summary>
		public void Clear()
		{ 
		currentDate = 0;
		itemInfoList.Clear();
		deleteItemInfoList.Clear();
		} 

		/// <summary>
		/// Gives code that holds only an IDarMsg a fresh empty message of the same type.
		/// </summary>
		public IDarMsg NewInstance()
		{ 
		return new GetItemIncludeDeleteItemInfoResult();
		} 
		/// <summary>
		/// Must equal the byte count Save writes. For two empty lists the result is 8 + 4 + 4 + 1 =
		/// 17, and each element adds its own GetLength. SaveWithoutOptional writes one byte less
		/// than this.
		/// </summary>
		public int GetLength()
		{ 
			int nLength = 0;

		// currentDate
		nLength += 8;
		{ 
		// itemInfoList
		nLength += sizeof(int);
		for (int i=0; i<itemInfoList.Count; i++) 
		{ 
		nLength += itemInfoList[i].GetLength();
		} 
		} 
		{ 
		// deleteItemInfoList
		nLength += sizeof(int);
		for (int i=0; i<deleteItemInfoList.Count; i++) 
		{ 
		nLength += deleteItemInfoList[i].GetLength();
		} 
		} 

		// This byte is the optional-field count that Save appends.
		nLength += 0x01;

		return nLength;
		} 

		/// <summary>
		/// Returns false at the first element whose Save fails. Anything already written stays in
		/// the stream.
		/// </summary>
		public bool Save(System.IO.BinaryWriter stream)
		{ 

		// currentDate
 		StreamHelper.Save(stream, currentDate);
		{ 
		// itemInfoList
 		int nSizeOfitemInfoList = itemInfoList.Count;
 		// The count goes before the elements so that Load knows how many ItemInfo records to read.
 		StreamHelper.Save(stream, nSizeOfitemInfoList);
		for (int i=0; i< nSizeOfitemInfoList; i++) 
		{ 
		if( itemInfoList[i].Save(stream) == false ) return false; 
		} 
		} 
		{ 
		// deleteItemInfoList
 		int nSizeOfdeleteItemInfoList = deleteItemInfoList.Count;
 		StreamHelper.Save(stream, nSizeOfdeleteItemInfoList);
		for (int i=0; i< nSizeOfdeleteItemInfoList; i++) 
		{ 
		if( deleteItemInfoList[i].Save(stream) == false ) return false; 
		} 
		} 

		// the number of optional.
		Byte nOpt = 0;
		// Zero optional fields, so a reader's skip loop runs no times.
		StreamHelper.Save(stream, nOpt);
		return true;
		} 

		/// <summary>
		/// Same as Save but without the trailing byte. Pair it with LoadWithoutOptional, because
		/// Load would read the next byte as the optional count.
		/// </summary>
		public bool SaveWithoutOptional(System.IO.BinaryWriter stream)
		{ 

		// currentDate
 		StreamHelper.Save(stream, currentDate);
		{ 
		// itemInfoList
 		int nSizeOfitemInfoList = itemInfoList.Count;
 		StreamHelper.Save(stream, nSizeOfitemInfoList);
		for (int i=0; i< nSizeOfitemInfoList; i++) 
		{ 
		if( itemInfoList[i].Save(stream) == false ) return false; 
		} 
		} 
		{ 
		// deleteItemInfoList
 		int nSizeOfdeleteItemInfoList = deleteItemInfoList.Count;
 		StreamHelper.Save(stream, nSizeOfdeleteItemInfoList);
		for (int i=0; i< nSizeOfdeleteItemInfoList; i++) 
		{ 
		if( deleteItemInfoList[i].Save(stream) == false ) return false; 
		} 
		} 
		return true;
		} 

		/// <summary>
		/// The byte-order flag is passed unchanged to every StreamHelper and ItemInfo call. On
		/// failure it returns false, but fields and list entries read so far remain set.
		/// </summary>
		public bool Load( System.IO.BinaryReader stream, bool bRequareByteOrder )
		{ 

		// currentDate
		if( StreamHelper.Load(stream, out currentDate, bRequareByteOrder )== false ) return false;
		{ 
		// itemInfoList
		int nSizeOfitemInfoList = 0;
		if( StreamHelper.Load(stream, out nSizeOfitemInfoList, bRequareByteOrder )== false ) return false;

		// A zero or negative count adds no elements.
		for (int i=0; i< nSizeOfitemInfoList; i++) 
		{ 
		ItemInfo itemInfoList_i = new ItemInfo();
		if( itemInfoList_i.Load(stream, bRequareByteOrder) == false ) return false;
		itemInfoList.Add(itemInfoList_i);
		} 
		} 
		{ 
		// deleteItemInfoList
		int nSizeOfdeleteItemInfoList = 0;
		if( StreamHelper.Load(stream, out nSizeOfdeleteItemInfoList, bRequareByteOrder )== false ) return false;

		for (int i=0; i< nSizeOfdeleteItemInfoList; i++) 
		{ 
		ItemInfo deleteItemInfoList_i = new ItemInfo();
		if( deleteItemInfoList_i.Load(stream, bRequareByteOrder) == false ) return false;
		deleteItemInfoList.Add(deleteItemInfoList_i);
		} 
		} 

		// the rest bytes are bits of optional.
		Byte nOpt = 0;
		if( StreamHelper.Load(stream, out nOpt, bRequareByteOrder ) == false ) return false;
		// Each optional entry is a UInt16 code whose low three bits give the type. Types 0 to 3
		// skip 1, 2, 4 or 8 bytes, and type 4 reads an int length and skips that many. For
		// example, code 0x13 gives 0x13 & 7 = 3, so 8 bytes are skipped. Types 5 to 7 skip nothing
		// beyond the code.
		for( uint i = 0; i < nOpt; i++ ) 
		{ 
		UInt16 nOptCode = 0;
		if( StreamHelper.Load(stream, out nOptCode, bRequareByteOrder) == false ) return false;
		UInt16 nOptType = (UInt16)(nOptCode & 7);
		if( nOptType == 0 ) 
		{ 
		StreamHelper.Skip(stream, 1);
		} else if( nOptType == 1 ) 
		{ 
		StreamHelper.Skip(stream, 2);
		} else if( nOptType == 2 ) 
		{ 
		StreamHelper.Skip(stream, 4);
		} else if( nOptType == 3 ) 
		{ 
		StreamHelper.Skip(stream, 8);
		} else if( nOptType == 4 ) 
		{ 
		int nOptSize = 0;
		if( StreamHelper.Load( stream, out nOptSize, bRequareByteOrder) == false ) return false;

		StreamHelper.Skip(stream, nOptSize);
		} 
		} 
		return true;
		} 

		/// <summary>
		/// Mirrors Load without the trailing optional byte, matching SaveWithoutOptional.
		/// </summary>
		public bool LoadWithoutOptional( System.IO.BinaryReader stream, bool bRequareByteOrder )
		{ 

		// currentDate
		if( StreamHelper.Load(stream, out currentDate, bRequareByteOrder )== false ) return false;
		{ 
		// itemInfoList
		int nSizeOfitemInfoList = 0;
		if( StreamHelper.Load(stream, out nSizeOfitemInfoList, bRequareByteOrder )== false ) return false;

		for (int i=0; i< nSizeOfitemInfoList; i++) 
		{ 
		ItemInfo itemInfoList_i = new ItemInfo();
		if( itemInfoList_i.Load(stream, bRequareByteOrder) == false ) return false;
		itemInfoList.Add(itemInfoList_i);
		} 
		} 
		{ 
		// deleteItemInfoList
		int nSizeOfdeleteItemInfoList = 0;
		if( StreamHelper.Load(stream, out nSizeOfdeleteItemInfoList, bRequareByteOrder )== false ) return false;

		for (int i=0; i< nSizeOfdeleteItemInfoList; i++) 
		{ 
		ItemInfo deleteItemInfoList_i = new ItemInfo();
		if( deleteItemInfoList_i.Load(stream, bRequareByteOrder) == false ) return false;
		deleteItemInfoList.Add(deleteItemInfoList_i);
		} 
		} 
		return true;
		} 

		/// <summary>
		/// Returns "{}" if any element fails to serialize, rather than partial output.
		/// </summary>
		public override string ToString()
		{ 
		JsonObjectCollection    tmpObj;

		tmpObj = new JsonObjectCollection();
		if( SaveJSON(tmpObj) == false ) 
		return "{}";
		return tmpObj.ToString();
		} 

		/// <summary>
		/// Writes currentDate as a string and each list as a named array of objects from each
		/// element's SaveJSON. On failure it returns false with Json_root partly filled.
		/// </summary>
		public bool SaveJSON(JsonObjectCollection Json_root)
		{ 

		// currentDate
		Json_root.Add(new JsonStringValue( "currentDate", currentDate.ToString()));
		{ 
		JsonArrayCollection JsonArray_itemInfoList = new JsonArrayCollection( "itemInfoList");
		for (int i=0; i< itemInfoList.Count; i++) 
		{ 
		JsonObjectCollection JsonObject_itemInfoList = new JsonObjectCollection();
		if (itemInfoList[i].SaveJSON(JsonObject_itemInfoList) == false)
		return false;
		JsonArray_itemInfoList.Add(JsonObject_itemInfoList);
		} 
		Json_root.Add(JsonArray_itemInfoList);
		} 
		{ 
		JsonArrayCollection JsonArray_deleteItemInfoList = new JsonArrayCollection( "deleteItemInfoList");
		for (int i=0; i< deleteItemInfoList.Count; i++) 
		{ 
		JsonObjectCollection JsonObject_deleteItemInfoList = new JsonObjectCollection();
		if (deleteItemInfoList[i].SaveJSON(JsonObject_deleteItemInfoList) == false)
		return false;
		JsonArray_deleteItemInfoList.Add(JsonObject_deleteItemInfoList);
		} 
		Json_root.Add(JsonArray_deleteItemInfoList);
		} 
		return true;
		} 
	}
} 
