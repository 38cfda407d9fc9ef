/*
 * Holds a response with a sequence key, an error code and one nested asset record, and moves it
 * between objects, a binary stream and JSON. Save writes seqKey, errorCode, the nested record and
 * a zero optional count, in that order. Load reads back the same order and skips every optional
 * entry it finds by its type. The WithoutOptional methods omit the count byte and only fit each
 * other. GetLength matches Save, and ToString builds its text through SaveJSON.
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
	public class GetGameUserAssetInfo_Res : IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorCode;
		public static UInt32 msgid_ = 2978312792;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserAssetInfo_Res";
		public UInt32 GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public GameUserAssetInfo gameUserAssetInfo = new GameUserAssetInfo();
		public GetGameUserAssetInfo_Res(){
			Init();
		}
		public void Init(){
			// errorCode defaults to 408 here, but Clear sets it to 0, so its value depends on
			// which of the two ran last.
			seqKey = 0;			errorCode = 408;		}
		public void Clear(){
			// Also clears gameUserAssetInfo, which Init leaves as its initializer created it.
			seqKey = 0;			errorCode = 0;			gameUserAssetInfo.Clear();		}
		public IDarMsg NewInstance(){
			return new GetGameUserAssetInfo_Res();
		}
		public int GetLength(){
			// With a nested record of r bytes the size is 4 + 4 + r + 1. The last byte is the
			// empty optional count, so SaveWithoutOptional writes one byte less than this.
			int ret_ = 0;
			ret_+=4;
			ret_+=4;
			ret_+=gameUserAssetInfo.GetLength();
			 ++ret_;
			return ret_;
		}
		public Boolean Save(BinaryWriter stream){
			System.Byte optional_;
			StreamHelper.Save( stream , seqKey );
			StreamHelper.Save( stream , errorCode );
			{
				Boolean save_result_ = gameUserAssetInfo.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			// Written as 0, so a reader using Load finds no entries after it.
			optional_ = 0;
			StreamHelper.Save( stream , optional_ );
			return true;
		}
		public Boolean SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save( stream , seqKey );
			StreamHelper.Save( stream , errorCode );
			{
				Boolean save_result_ = gameUserAssetInfo.Save( stream );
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
			{
				// A failed read returns false at once, leaving earlier fields already overwritten.
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = StreamHelper.Load( stream , out errorCode , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = gameUserAssetInfo.Load( stream , bRequareByteOrder );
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
				// Every entry is skipped here, because this response reads no optional fields. The
				// type in the low 3 bits sets how far to skip: 1, 2, 4 or 8 bytes, or a 32-bit
				// length and then that many bytes.
				optional_type_ = (UInt16)( optional_code_ & 7);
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
						// The skip count comes from the stream; a length of 10 moves past 10 more
						// bytes.
						Boolean load_result_ = StreamHelper.Load( stream , out optional_length_ , bRequareByteOrder );
						if( false == load_result_ ) { return false;}
					}
					StreamHelper.Skip( stream , optional_length_ );
				}
			}
			return true;
		}
		/// <summary>
		/// Expects no count byte; used on Save output, it leaves that byte unread in the stream.
		/// </summary>
		public Boolean LoadWithoutOptional(BinaryReader stream,Boolean bRequareByteOrder){
			{
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = StreamHelper.Load( stream , out errorCode , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = gameUserAssetInfo.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			return true;
		}
		public override string ToString(){
			// Returns "{}" rather than partial JSON when the nested record fails to serialize.
			JsonObjectCollection root_ = new JsonObjectCollection();
			if( false == SaveJSON( root_ ) ) {
				return "{}";
			}
			return root_.ToString();
		}
		public Boolean SaveJSON( JsonObjectCollection Json_root){
			Json_root.Add( new JsonNumericValue( "seqKey" , seqKey ) );
			Json_root.Add( new JsonNumericValue( "errorCode" , errorCode ) );
			JsonObjectCollection Json_gameUserAssetInfo = new JsonObjectCollection( "gameUserAssetInfo" );;
			{
				Boolean save_Json_result_ = gameUserAssetInfo.SaveJSON( Json_gameUserAssetInfo );
				if( false == save_Json_result_ ) { return false;}
				// Added to the root only after the nested SaveJSON succeeds.
				Json_root.Add(Json_gameUserAssetInfo);}
			return true;
		}
	}
}
