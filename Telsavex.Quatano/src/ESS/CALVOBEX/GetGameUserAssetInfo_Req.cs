/*
 * Holds a request with a sequence key, a user key and an asset key, and converts it to and from a
 * binary stream and JSON. The sequence key and user key are fixed fields, but assetKey travels
 * only as one tagged optional entry after the count byte. Save writes that entry under code 64754,
 * and Load picks it out by the id in the upper bits of each code while skipping any other entry by
 * its type. The WithoutOptional methods drop that section, so they neither send nor read assetKey.
 */
using System;
using System.IO;
using Telsavex;
using Telsavex.Quatano;
using Telsavex.Quatano.ESS;
using Telsavex.Quatano.Odin.UserManager;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX
{
}
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetGameUserAssetInfo_Req : IDarMsg
	{
		public UInt32 seqKey;
		public static UInt32 msgid_ = 2409880283;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserAssetInfo_Req";
		public UInt32 GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public UserKey userKey = new UserKey();
		public Int32 assetKey = new Int32();
		public GetGameUserAssetInfo_Req(){
			Init();
		}
		public void Init(){
			// Load leaves assetKey unchanged when no matching entry arrives, so it keeps 0 from
			// here or whatever value it held before.
			seqKey = 0;			assetKey = 0;		}
		public void Clear(){
			seqKey = 0;			userKey.Clear();			assetKey = 0;		}
		public IDarMsg NewInstance(){
			return new GetGameUserAssetInfo_Req();
		}
		public int GetLength(){
			// Counts 4 for seqKey, the user key size, 1 for the optional count, 2 for the entry
			// code and 4 for the Int32 assetKey; a user key of k bytes gives 11 + k.
			int ret_ = 0;
			ret_+=4;
			ret_+=userKey.GetLength();
			// optional count
			ret_+=1;

			// optional binaray
			ret_+=2;
			ret_+=4;
			return ret_;
		}
		public Boolean Save(BinaryWriter stream){
			StreamHelper.Save( stream , seqKey );
			{
				Boolean save_result_ = userKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			System.Byte optional_;
			// Exactly one optional entry, assetKey, follows this count.
			optional_ = 1;
			StreamHelper.Save( stream , optional_ );
			{
				System.UInt16 code_;
				// Load splits this code into type = code & 7 = 2, meaning a 4-byte payload, and id
				// = code >> 3 = 8094, the case it matches. Changing either part breaks that match
				// or the skip size.
				code_ = 64754;	// 0xfcf2 [1111110011110010]
				StreamHelper.Save( stream , code_ );
			}
			StreamHelper.Save( stream , assetKey );
			return true;
		}
		/// <summary>
		/// Leaves out the optional section, so assetKey is not sent; use it only with
		/// LoadWithoutOptional.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save( stream , seqKey );
			{
				Boolean save_result_ = userKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			return true;
		}
		public Boolean Load(BinaryReader stream,Boolean bRequareByteOrder){
			System.Byte optional_;
			System.UInt32 i;
			UInt16 optional_code_;
			UInt16 optional_type_;
			int optional_length_;
			UInt16 optional_id_;
			{
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = userKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = StreamHelper.Load( stream , out optional_ , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			for( i = 0 ; i < optional_ ; ++i ){
				{
					Boolean load_result_ = StreamHelper.Load( stream , out optional_code_ , bRequareByteOrder );
					if( false == load_result_ ) { return false;}
				}
				optional_type_ = (UInt16)( optional_code_ & 7);
				// The upper 13 bits identify the field, and the low 3 bits give its payload size.
				optional_id_ = (UInt16)( optional_code_ >> 3 );
				switch( optional_id_ ){
				case ( 8094 ):
				{
					{
						Boolean load_result_ = StreamHelper.Load( stream , out assetKey , bRequareByteOrder );
						if( false == load_result_ ) { return false;}
					}
					// The continue jumps past the size-based skip below, because the payload has
					// already been read; ids that are not matched fall through to that skip.
					continue;
				}
				}
				if( 0 == optional_type_ ) {
					StreamHelper.Skip( stream , 1 );
				}
				if( 1 == optional_type_ ) {
					StreamHelper.Skip( stream , 2 );
				}
				if( 2 == optional_type_ ) {
					StreamHelper.Skip( stream , 4 );
				}
				if( 3 == optional_type_ ) {
					StreamHelper.Skip( stream , 8 );
				}
				if( 4 == optional_type_ ) {
					{
						Boolean load_result_ = StreamHelper.Load( stream , out optional_length_ , bRequareByteOrder );
						if( false == load_result_ ) { return false;}
					}
					StreamHelper.Skip( stream , optional_length_ );
				}
			}
			return true;
		}
		/// <summary>
		/// Reads only seqKey and userKey and leaves assetKey as it was.
		/// </summary>
		public Boolean LoadWithoutOptional(BinaryReader stream,Boolean bRequareByteOrder){
			{
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = userKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			return true;
		}
		public override string ToString(){
			JsonObjectCollection root_ = new JsonObjectCollection();
			if( false == SaveJSON( root_ ) ) {
				return "{}";
			}
			return root_.ToString();
		}
		public Boolean SaveJSON( JsonObjectCollection Json_root){
			Json_root.Add( new JsonNumericValue( "seqKey" , seqKey ) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection( "userKey" );;
			{
				Boolean save_Json_result_ = userKey.SaveJSON( Json_userKey );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_userKey);}
			// assetKey appears in JSON as a plain number, even though the binary form carries it
			// as an optional entry.
			Json_root.Add( new JsonNumericValue( "assetKey" , assetKey ) );
			return true;
		}
	}
}
