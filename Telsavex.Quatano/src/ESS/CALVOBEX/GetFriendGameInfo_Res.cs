/*
 * Holds a response made of a sequence key, an error code, a user id and two friend lists, and
 * moves it between objects, a binary stream and JSON. Save writes the fixed fields in a set order
 * and then a zero optional count. Load reads them back in the same order and then skips every
 * optional entry by its type, so writer and reader must agree on field order. The WithoutOptional
 * methods leave out the count byte and only fit each other. GetLength predicts the size that Save
 * writes, and ToString builds its text through SaveJSON.
 */
using System;
using System.IO;
using Telsavex;
using Telsavex.Quatano;
using Telsavex.Quatano.ESS;
using Telsavex.Quatano.Odin.UserManager;
using Telsavex.Quatano.CALVOBEX.CasinoStar;
using System.Net.Json;
namespace Telsavex.Quatano.ESS.CALVOBEX
{
}
namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
	public class GetFriendGameInfo_Res : IDarMsg
	{
		public UInt32 seqKey;
		public UInt32 errorCode;
		/// <summary>
		/// GetMessageId returns this value for every instance; the field is static and not
		/// readonly, so assigning it changes the id for all instances.
		/// </summary>
		public static UInt32 msgid_ = 792257265;
		public static string msgname_ = "ESS::CALVOBEX::CasinoStar::GetFriendGameInfo_Res";
		public UInt32 GetMessageId(){
			return msgid_;
		}
		public string GetMessageName(){
			return msgname_;
		}
		public UserId userId = new UserId();
		public UseAppFriendGameInfoList useAppFriendGameInfoList = new UseAppFriendGameInfoList();
		public NotUseAppFriendGameInfoList notUseAppFriendGameInfoList = new NotUseAppFriendGameInfoList();
		public GetFriendGameInfo_Res(){
			Init();
		}
		public void Init(){
			// Constructor defaults set errorCode to 408, while Clear sets it to 0, so a new object
			// and a cleared one differ in errorCode; the nested members keep what their
			// initializers made.
			seqKey = 0;			errorCode = 408;		}
		public void Clear(){
			// Resets the scalars to zero and asks each nested member to clear itself, which Init
			// does not do.
			seqKey = 0;			errorCode = 0;			userId.Clear();			useAppFriendGameInfoList.Clear();			notUseAppFriendGameInfoList.Clear();		}
		public IDarMsg NewInstance(){
			// Returns a fresh object with constructor defaults, not a copy of this one's data.
			return new GetFriendGameInfo_Res();
		}
		public int GetLength(){
			// Sums the bytes Save writes: 4 for seqKey, 4 for errorCode, the three nested sizes,
			// and 1 for the optional count byte. With nested sizes a, b and c the result is 9 + a
			// + b + c, one byte more than SaveWithoutOptional writes.
			int ret_ = 0;
			ret_+=4;
			ret_+=4;
			ret_+=userId.GetLength();
			ret_+=useAppFriendGameInfoList.GetLength();
			ret_+=notUseAppFriendGameInfoList.GetLength();
			 ++ret_;
			return ret_;
		}
		public Boolean Save(BinaryWriter stream){
			System.Byte optional_;
			// Fields go out in the order Load reads them. If a nested Save fails, the method
			// returns false and leaves the bytes already written in the stream.
			StreamHelper.Save( stream , seqKey );
			StreamHelper.Save( stream , errorCode );
			{
				Boolean save_result_ = userId.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = useAppFriendGameInfoList.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = notUseAppFriendGameInfoList.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			// No optional entries are sent, so the count byte is 0 and nothing follows it.
			optional_ = 0;
			StreamHelper.Save( stream , optional_ );
			return true;
		}
		/// <summary>
		/// Same layout as Save but without the trailing count byte. Only LoadWithoutOptional reads
		/// it back in step, because Load would take the next byte in the stream as a count.
		/// </summary>
		public Boolean SaveWithoutOptional(BinaryWriter stream){
			StreamHelper.Save( stream , seqKey );
			StreamHelper.Save( stream , errorCode );
			{
				Boolean save_result_ = userId.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = useAppFriendGameInfoList.Save( stream );
				if( false == save_result_ ) { return false;}
			}
			{
				Boolean save_result_ = notUseAppFriendGameInfoList.Save( stream );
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
				// Each step returns false at the first failed read. Fields loaded before that keep
				// their new values, so the object can end up half filled.
				Boolean load_result_ = StreamHelper.Load( stream , out seqKey , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = StreamHelper.Load( stream , out errorCode , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = userId.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = useAppFriendGameInfoList.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = notUseAppFriendGameInfoList.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				// Number of optional entries that follow; 0 ends the message here.
				Boolean load_result_ = StreamHelper.Load( stream , out optional_ , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			for( i = 0 ; i < optional_ ; ++i ){
				{
					Boolean load_result_ = StreamHelper.Load( stream , out optional_code_ , bRequareByteOrder );
					if( false == load_result_ ) { return false;}
				}
				// The low three bits of each entry code set how much to skip: 0 is 1 byte, 1 is 2,
				// 2 is 4, 3 is 8, and 4 means a 32-bit length followed by that many bytes. This
				// response reads no optional ids, so entries it does not know are passed over
				// rather than misread.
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
						// For type 4 the skip length comes from the stream itself; for example, a
						// length of 6 moves past the next 6 bytes.
						Boolean load_result_ = StreamHelper.Load( stream , out optional_length_ , bRequareByteOrder );
						if( false == load_result_ ) { return false;}
					}
					StreamHelper.Skip( stream , optional_length_ );
				}
			}
			return true;
		}
		/// <summary>
		/// Reads exactly what SaveWithoutOptional writes, with no count byte and no optional loop.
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
				Boolean load_result_ = userId.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = useAppFriendGameInfoList.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			{
				Boolean load_result_ = notUseAppFriendGameInfoList.Load( stream , bRequareByteOrder );
				if( false == load_result_ ) { return false;}
			}
			return true;
		}
		/// <summary>
		/// Builds JSON through SaveJSON and falls back to "{}" if any nested member fails to
		/// serialize, discarding whatever was added before the failure.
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
			Json_root.Add( new JsonNumericValue( "errorCode" , errorCode ) );
			// Each nested collection is attached to the root only after its own SaveJSON succeeds;
			// on failure, the numeric fields are already in the root.
			JsonObjectCollection Json_userId = new JsonObjectCollection( "userId" );;
			{
				Boolean save_Json_result_ = userId.SaveJSON( Json_userId );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_userId);}
			JsonObjectCollection Json_useAppFriendGameInfoList = new JsonObjectCollection( "useAppFriendGameInfoList" );;
			{
				Boolean save_Json_result_ = useAppFriendGameInfoList.SaveJSON( Json_useAppFriendGameInfoList );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_useAppFriendGameInfoList);}
			JsonObjectCollection Json_notUseAppFriendGameInfoList = new JsonObjectCollection( "notUseAppFriendGameInfoList" );;
			{
				Boolean save_Json_result_ = notUseAppFriendGameInfoList.SaveJSON( Json_notUseAppFriendGameInfoList );
				if( false == save_Json_result_ ) { return false;}
				Json_root.Add(Json_notUseAppFriendGameInfoList);}
			return true;
		}
	}
}
