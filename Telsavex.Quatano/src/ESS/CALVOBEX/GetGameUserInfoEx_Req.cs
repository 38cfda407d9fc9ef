/*
 * Holds a request made of a sequence key, a user key and a target user key, and moves it between
 * objects, a binary stream and JSON. Save writes seqKey and then the two keys in that order,
 * followed by an empty optional count. Load reads the same order and passes over any optional
 * entries by their type, taking no data from them. SaveWithoutOptional and LoadWithoutOptional
 * leave out the count byte and must be used as a pair. GetLength predicts what Save writes.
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
	public class GetGameUserInfoEx_Req : IDarMsg
	{
		public UInt32 seqKey;
		public static UInt32 msgid_ = 1913619062;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetGameUserInfoEx_Req";
		public UInt32 GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public UserKey userKey = new UserKey();
		/// <summary>
		/// Written and read right after userKey; swapping the two in any save or load method swaps
		/// their meaning on the other side.
		/// </summary>
		public UserKey targetUserKey = new UserKey();
		public GetGameUserInfoEx_Req(){
			Init();
		}
		public void Init(){
			// Only seqKey is reset here; Clear also resets both key objects.
			seqKey = 0;		}
		public void Clear(){
			seqKey = 0;			userKey.Clear();			targetUserKey.Clear();		}
		/// <summary>
		/// Returns a new object with constructor defaults, not a copy of this one.
		/// </summary>
		public IDarMsg NewInstance(){
			return new GetGameUserInfoEx_Req();
		}
		public int GetLength(){
			int ret_ = 0;
			// Adds 4 for seqKey, both key sizes, and 1 for the optional count; if each key took 8
			// bytes the result would be 21.
			ret_+=4;
			ret_+=userKey.GetLength();
			ret_+=targetUserKey.GetLength();
			 ++ret_;
			return ret_;
		}
		public Boolean Save(BinaryWriter stream){
			System.Byte optional_;
			StreamHelper.Save( stream , seqKey );
			{
				Boolean save_result_ = userKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = targetUserKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			// Empty optional section: only the count byte 0 is written.
			optional_ = 0;
			StreamHelper.Save( stream , optional_ );
			return true;
		}
		/// <summary>
		/// Writes one byte less than Save; Load would read whatever byte follows this message as
		/// the count.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save( stream , seqKey );
			{
				Boolean save_result_ = userKey.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = targetUserKey.Save( stream );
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
				// Each read returns false on failure, with earlier fields already replaced.
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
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
				Boolean load_result_ = StreamHelper.Load( stream , out optional_ , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			// Runs optional_ times. Each entry is a 16-bit code whose low 3 bits choose the skip:
			// 1, 2, 4 or 8 bytes, or a 32-bit length plus that many bytes.
			for( i = 0 ; i < optional_ ; ++i ){
				{
					Boolean load_result_ = StreamHelper.Load( stream , out optional_code_ , bRequareByteOrder );
					if( false == load_result_ ) { return false;}
				}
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
		/// Mirrors SaveWithoutOptional: the three fields and no count byte.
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
			{
				Boolean load_result_ = targetUserKey.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			return true;
		}
		/// <summary>
		/// Falls back to "{}" when either key fails to serialize.
		/// </summary>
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
			// Each key becomes a nested JSON object named after its field and is added only after
			// its SaveJSON succeeds.
			JsonObjectCollection Json_targetUserKey = new JsonObjectCollection( "targetUserKey" );;
			{
				Boolean save_Json_result_ = targetUserKey.SaveJSON( Json_targetUserKey );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_targetUserKey);}
			return true;
		}
	}
}
