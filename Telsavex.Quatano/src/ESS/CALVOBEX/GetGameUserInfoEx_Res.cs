/*
 * Holds a response carrying a sequence key, an error code, a user key, a target user key and an
 * extended user record, and moves it between objects, a binary stream and JSON. Save writes these
 * five fields in that order, followed by a zero optional count. Load reads them in the same order
 * and then skips any optional entries by their type. The WithoutOptional methods drop the count
 * byte and only work with each other. GetLength gives the size Save produces, and ToString renders
 * the fields through SaveJSON.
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
	public class GetGameUserInfoEx_Res : IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorCode;
		/// <summary>
		/// Static and writable, and shared by every instance through GetMessageId.
		/// </summary>
		public static UInt32 msgid_ = 1539477297;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserInfoEx_Res";
		public UInt32 GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public UserKey userKey = new UserKey();
		public UserKey targetUserKey = new UserKey();
		public GameUserEx gameUserEx = new GameUserEx();
		public GetGameUserInfoEx_Res(){
			Init();
		}
		public void Init(){
			// errorCode starts at 408 here but becomes 0 after Clear; Init does not touch the
			// nested members.
			seqKey = 0;			errorCode = 408;		}
		public void Clear(){
			// Clears all three nested members as well as the scalars.
			seqKey = 0;			errorCode = 0;			userKey.Clear();			targetUserKey.Clear();			gameUserEx.Clear();		}
		public IDarMsg NewInstance(){
			return new GetGameUserInfoEx_Res();
		}
		public int GetLength(){
			// Sums 4 + 4 for the two scalars, the three nested sizes, and 1 for the optional
			// count; with keys of 8 bytes each and a record of 20 bytes, the total is 45.
			int ret_ = 0;
			ret_+=4;
			ret_+=4;
			ret_+=userKey.GetLength();
			ret_+=targetUserKey.GetLength();
			ret_+=gameUserEx.GetLength();
			 ++ret_;
			return ret_;
		}
		public Boolean Save(BinaryWriter stream){
			System.Byte optional_;
			// The order here must match Load: seqKey, errorCode, userKey, targetUserKey,
			// gameUserEx, then the count byte.
			StreamHelper.Save( stream , seqKey );
			StreamHelper.Save( stream , errorCode );
			{
				Boolean save_result_ = userKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = targetUserKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = gameUserEx.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			// No optional entries are sent, so the count is 0.
			optional_ = 0;
			StreamHelper.Save( stream , optional_ );
			return true;
		}
		/// <summary>
		/// Same as Save minus the count byte; a Load reading this output would take whatever byte
		/// comes next as the count.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save( stream , seqKey );
			StreamHelper.Save( stream , errorCode );
			{
				Boolean save_result_ = userKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = targetUserKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = gameUserEx.Save( stream );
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
				// A failed read returns false at once; fields read before it already hold new
				// values.
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = StreamHelper.Load( stream , out errorCode , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = userKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = targetUserKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = gameUserEx.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = StreamHelper.Load( stream , out optional_ , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			// Steps through optional_ entries, at most 255 because the count is a single byte.
			for( i = 0 ; i < optional_ ; ++i ){
				{
					Boolean load_result_ = StreamHelper.Load( stream , out optional_code_ , bRequareByteOrder );
					if( false == load_result_ ) { return false;}
				}
				// Only the low 3 bits matter here, because this response keeps no optional fields:
				// 0 skips 1 byte, 1 skips 2, 2 skips 4, 3 skips 8, and 4 reads a 32-bit length and
				// skips that many bytes.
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
						Boolean load_result_ = StreamHelper.Load( stream , out optional_length_ , bRequareByteOrder );
						if( false == load_result_ ) { return false;}
					}
					StreamHelper.Skip( stream , optional_length_ );
				}
			}
			return true;
		}
		/// <summary>
		/// Reads the five fields only, matching SaveWithoutOptional.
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
				Boolean load_result_ = userKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = targetUserKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = gameUserEx.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			return true;
		}
		public override string ToString(){
			// Returns "{}" when any nested member fails, discarding partial output.
			JsonObjectCollection root_ = new JsonObjectCollection();
			if( false == SaveJSON( root_ ) ) {
				return "{}";
			}
			return root_.ToString();
		}
		public Boolean SaveJSON( JsonObjectCollection Json_root){
			Json_root.Add( new JsonNumericValue( "seqKey" , seqKey ) );
			Json_root.Add( new JsonNumericValue( "errorCode" , errorCode ) );
			JsonObjectCollection Json_userKey = new JsonObjectCollection( "userKey" );;
			{
				Boolean save_Json_result_ = userKey.SaveJSON( Json_userKey );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_userKey);}
			JsonObjectCollection Json_targetUserKey = new JsonObjectCollection( "targetUserKey" );;
			{
				Boolean save_Json_result_ = targetUserKey.SaveJSON( Json_targetUserKey );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_targetUserKey);}
			// gameUserEx is added last, and only after its own SaveJSON succeeds.
			JsonObjectCollection Json_gameUserEx = new JsonObjectCollection( "gameUserEx" );;
			{
				Boolean save_Json_result_ = gameUserEx.SaveJSON( Json_gameUserEx );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_gameUserEx);}
			return true;
		}
	}
}
