/*
 * Defines four binary message classes that implement IDarMsg, each with the same set of methods: a
 * byte-length calculation, binary save and load methods with and without a trailing block of
 * optional entries, and a JSON dump used by ToString. The first two classes share the fields
 * recommendChannelCode, startRankIndex and getCnt, plus a second set with the pineApple prefix.
 * The response adds totals and two nested table lists. Every writer, reader, length count and JSON
 * dump walks the fields in one fixed order, so a field added to one of them must be added at the
 * same position in the others. Nested keys, lists and infos serialize themselves and report
 * failure by returning false, which each caller passes straight up.
 */
using System.IO;
using System.Net.Json;

namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
{
/// <summary>
/// Wire layout is seqKey, userKey, gameId, then five ints from recommendChannelCode to
/// pineAppleGetCnt, then a one-byte optional count; the response class below carries most of these
/// fields.
/// </summary>
public class PineApple_GetTableListByRecommendChannel_Req : IDarMsg
{
	
	// 失敗時返却メッセージのseqKey ※ここは必須追加
	public uint
		 seqKey;
	//  ゲームを識別するためのゲームID
	public string
		 gameId;
	//  Dealer情報
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	//  おすすめチャンネルコード
	public int
		 recommendChannelCode;
	//  取得開始順位のインデックス
	public int
		 startRankIndex;
	//  取得卓数
	public int
		 getCnt;
	//  パイナップル台のおすすめチャンネル時の取得開始順位のインデックス 
	public int
		 pineAppleStartRankIndex;
	//  パイナップル台のおすすめチャンネル時の取得卓数 
	public int
		 pineAppleGetCnt;
	/// <summary>
	/// Field initializers have already built userKey, so the constructor only needs Init to set the
	/// scalars.
	/// </summary>
	public PineApple_GetTableListByRecommendChannel_Req() {
		Init();
	}
	/// <summary>
	/// Init resets scalars only and leaves userKey as it is; Clear also resets userKey, so to reuse
	/// an instance fully, call Clear.
	/// </summary>
	public void Init() {
		seqKey = 0;
		// gameId starts as an empty string, not null, so GetLength counts 0 encoded bytes for it
		// and Save writes an empty string.
		gameId = "";
		recommendChannelCode = 0;
		startRankIndex = 0;
		getCnt = 0;
		pineAppleStartRankIndex = 0;
		pineAppleGetCnt = 0;
	}

	public  void  Clear() {
		seqKey = 0;
		userKey.Clear();
		gameId = "";
		recommendChannelCode = 0;
		startRankIndex = 0;
		getCnt = 0;
		pineAppleStartRankIndex = 0;
		pineAppleGetCnt = 0;
	}

	// 当メッセージクラスのインスタンスを生成する
	public IDarMsg NewInstance()
	{
		// Gives code that holds only an IDarMsg a fresh, initialized object of this exact type to
		// load into.
		return new PineApple_GetTableListByRecommendChannel_Req();
	}
	// データの容量を取得する
	// 戻り値：データの容量
	public   int
	GetLength(){
		// Sums the same fields Save writes, in the same order; with an empty gameId the total is 4
		// + userKey length + 4 + 20 + 1 = 29 plus the userKey length.
		int		len = 0;
		len += sizeof( uint );
		len += userKey.GetLength();
		// A string counts as its encoded byte count plus 4, so for example 3 encoded bytes count
		// as 7.
		len += StreamHelper.defaultEncoder_.GetByteCount( gameId ) + 4 ;
		len += sizeof( int );
		len += sizeof( int );
		len += sizeof( int );
		len += sizeof( int );
		len += sizeof( int );
		// The optional count byte is included here, so this matches Save and is one byte more than
		// SaveWithoutOptional writes.
		len += sizeof( byte );		// オプションデータ数
		return len;
	}
	public uint GetMessageId()
	{
		// Returns the static msgid_, so every instance of this class reports the same id.
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}
	// データを格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Save( BinaryWriter stream ){
		// Order here must mirror Load exactly, because the reader relies on position alone to tell
		// the fields apart.
		StreamHelper.Save( stream, seqKey );
		// The scalar helper calls return no status, so only the nested userKey can fail; if it
		// does, seqKey has already been written to the stream.
		if( !userKey.Save( stream ) )
			return false;
		StreamHelper.Save( stream, gameId );
		StreamHelper.Save( stream, recommendChannelCode );
		StreamHelper.Save( stream, startRankIndex );
		StreamHelper.Save( stream, getCnt );
		StreamHelper.Save( stream, pineAppleStartRankIndex );
		StreamHelper.Save( stream, pineAppleGetCnt );

		// ---- Optional ----
		byte	optionalCnt = 0;
		StreamHelper.Save( stream, optionalCnt );
		// ---- /Optional ----
		return true;
	}
	// データを格納する(オプションデータを除いて格納する)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	SaveWithoutOptional( BinaryWriter stream ){
		// Writes the same bytes as Save minus the final count byte, so its output must be read
		// with LoadWithoutOptional, not Load.
		StreamHelper.Save( stream, seqKey );
		if( !userKey.Save( stream ) )
			return false;
		StreamHelper.Save( stream, gameId );
		StreamHelper.Save( stream, recommendChannelCode );
		StreamHelper.Save( stream, startRankIndex );
		StreamHelper.Save( stream, getCnt );
		StreamHelper.Save( stream, pineAppleStartRankIndex );
		StreamHelper.Save( stream, pineAppleGetCnt );
		return true;
	}
	// データを読み込む
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Load( BinaryReader stream, bool bRequareByteOrder ){
		// Stops at the first failed read and returns false; fields read before that point keep
		// their new values, and later fields keep their previous ones.
		if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
			return false;
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out gameId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out recommendChannelCode, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out startRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out getCnt, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleStartRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleGetCnt, bRequareByteOrder ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		// Up to 255 optional entries can follow, each one starting with a ushort tag.
		if( !StreamHelper.Load( stream, out optionalCnt, bRequareByteOrder ) )
			return false;
		// Entries are skipped, not stored, so optional data never reaches any field of this class.
		for( uint i = 0 ; i < optionalCnt ; i++ ){
			ushort	op = 0;
			if( !StreamHelper.Load( stream, out op, bRequareByteOrder ) ) {
				return false;
			}
			// The low three bits of the tag choose the payload size; for example, tag 0x0012 gives
			// 0x12 & 7 = 2, so 4 bytes are skipped.
			ushort	dataType = (ushort)(op & 0x0007);
			if( 0 == dataType ) {
				StreamHelper.Skip( stream, 1 );
			}
			else if( 1 == dataType ) {
				StreamHelper.Skip( stream, 2 );
			}
			else if( 2 == dataType ) {
				StreamHelper.Skip( stream, 4 );
			}
			else if( 3 == dataType ) {
				StreamHelper.Skip( stream, 8 );
			}
			else if( 4 == dataType ) {
				// Type 4 carries its own int length before the payload, and that many bytes are
				// then skipped; types 5 to 7 match no branch, so only the tag is consumed.
				int		len = 0;
				if( !StreamHelper.Load( stream, out len, bRequareByteOrder ) ) {
					return false;
				}
				StreamHelper.Skip( stream, len );
			}
		}
		// ---- /Optional ----
		return true;
	}
	// データを読み込む(オプションデータを除いて読み込む)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
		// Reads no optional count byte, so the stream is left right after pineAppleGetCnt; pair it
		// only with SaveWithoutOptional.
		if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
			return false;
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out gameId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out recommendChannelCode, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out startRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out getCnt, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleStartRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleGetCnt, bRequareByteOrder ) )
			return false;
		return true;
	}
	/// <summary>
	/// The id is kept in a static field, so GetMessageId returns the same value for every instance.
	/// </summary>
	public static uint msgid_ = 3580737747u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PineApple_GetTableListByRecommendChannel_Req";
	/// <summary>
	/// Builds a JSON object through SaveJSON and falls back to "{}" when a nested dump reports
	/// failure.
	/// </summary>
	public override string ToString() {
		JsonObjectCollection	json = new JsonObjectCollection();
		if( !SaveJSON( json ) )
			return "{}";
		return json.ToString();
	}
	// データをJSFormatの形式で格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public bool
	SaveJSON (
			JsonObjectCollection Json_root
		){
			// Uses the field names as JSON keys, in wire order; if userKey fails, seqKey has
			// already been added to Json_root before false is returned.
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );

				JsonObjectCollection			userKey_o = new JsonObjectCollection( "userKey" );
				if( !userKey.SaveJSON( userKey_o ) )
					return false;
				Json_root.Add( userKey_o );
			Json_root.Add( new JsonStringValue( "gameId", gameId ) );
			Json_root.Add( new JsonNumericValue( "recommendChannelCode", recommendChannelCode ) );
			Json_root.Add( new JsonNumericValue( "startRankIndex", startRankIndex ) );
			Json_root.Add( new JsonNumericValue( "getCnt", getCnt ) );
			Json_root.Add( new JsonNumericValue( "pineAppleStartRankIndex", pineAppleStartRankIndex ) );
			Json_root.Add( new JsonNumericValue( "pineAppleGetCnt", pineAppleGetCnt ) );

		return true;
	}

}


/// <summary>
/// Wire layout is seqKey, errorCode, userKey, gameId, four ints, tableList, three pineApple ints,
/// pineAppleTableList, then the optional count byte.
/// </summary>
public class PineApple_GetTableListByRecommendChannel_Res : IDarMsg
{
	
	// 要求メッセージのseqKey ※ここは必須追加
	public uint
		 seqKey;
	//  エラーコード
	public uint
		 errorCode;
	//  ゲームを識別するためのゲームID
	public string
		 gameId;
	/// <summary>
	/// On the wire this sits between errorCode and gameId, not after seqKey as it does in the
	/// request.
	/// </summary>
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	//  おすすめチャンネルコード
	public int
		 recommendChannelCode;
	//  取得開始順位のインデックス
	public int
		 startRankIndex;
	//  取得卓数
	public int
		 getCnt;
	//  リスト総数
	public int
		 totTableCnt;
	//  テーブルリスト
	public Telsavex.Quatano.Odin.HostManager.TableList tableList = new Telsavex.Quatano.Odin.HostManager.TableList();
	//  パイナップル台のおすすめチャンネル時の取得開始順位のインデックス 
	public int
		 pineAppleStartRankIndex;
	//  パイナップル台のおすすめチャンネル時の取得卓数 
	public int
		 pineAppleGetCnt;
	//  パイナップル台のおすすめチャンネル時のリスト総数 
	public int
		 pineAppletotTableCnt;
	//  パイナップル台のおすすめチャンネルのテーブルリスト 
	public Telsavex.Quatano.Odin.HostManager.TableList pineAppleTableList = new Telsavex.Quatano.Odin.HostManager.TableList();
	/// <summary>
	/// Both table lists and userKey are built by field initializers before Init runs.
	/// </summary>
	public PineApple_GetTableListByRecommendChannel_Res() {
		Init();
	}
	public void Init() {
		seqKey = 0;
		// A new instance starts with errorCode 408, while Clear sets it to 0, so a cleared
		// instance and a fresh one differ in this field.
		errorCode = 408;
		gameId = "";
		recommendChannelCode = 0;
		startRankIndex = 0;
		getCnt = 0;
		totTableCnt = 0;
		pineAppleStartRankIndex = 0;
		pineAppleGetCnt = 0;
		pineAppletotTableCnt = 0;
	}

	public  void  Clear() {
		seqKey = 0;
		errorCode = 0;
		userKey.Clear();
		gameId = "";
		recommendChannelCode = 0;
		startRankIndex = 0;
		getCnt = 0;
		totTableCnt = 0;
		// Only Clear empties the nested lists and the key; Init leaves them untouched.
		tableList.Clear();
		pineAppleStartRankIndex = 0;
		pineAppleGetCnt = 0;
		pineAppletotTableCnt = 0;
		pineAppleTableList.Clear();
	}

	// 当メッセージクラスのインスタンスを生成する
	public IDarMsg NewInstance()
	{
		return new PineApple_GetTableListByRecommendChannel_Res();
	}
	// データの容量を取得する
	// 戻り値：データの容量
	public   int
	GetLength(){
		// With an empty gameId the total is 4 + 4 + userKey + 4 + 16 + tableList + 12 +
		// pineAppleTableList + 1, that is 41 plus the three nested lengths.
		int		len = 0;
		len += sizeof( uint );
		len += sizeof( uint );
		len += userKey.GetLength();
		len += StreamHelper.defaultEncoder_.GetByteCount( gameId ) + 4 ;
		len += sizeof( int );
		len += sizeof( int );
		len += sizeof( int );
		len += sizeof( int );
		// Each list reports its own size, so the total grows with the number of tables it holds.
		len += tableList.GetLength();
		len += sizeof( int );
		len += sizeof( int );
		len += sizeof( int );
		len += pineAppleTableList.GetLength();
		len += sizeof( byte );		// オプションデータ数
		return len;
	}
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}
	// データを格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Save( BinaryWriter stream ){
		// Order must mirror Load; a failure in userKey or in either list returns false after the
		// earlier fields have been written.
		StreamHelper.Save( stream, seqKey );
		StreamHelper.Save( stream, errorCode );
		if( !userKey.Save( stream ) )
			return false;
		StreamHelper.Save( stream, gameId );
		StreamHelper.Save( stream, recommendChannelCode );
		StreamHelper.Save( stream, startRankIndex );
		StreamHelper.Save( stream, getCnt );
		// The total is written as its own int ahead of the list, and nothing here checks it
		// against the list contents.
		StreamHelper.Save( stream, totTableCnt );
		if( !tableList.Save( stream ) )
			return false;
		StreamHelper.Save( stream, pineAppleStartRankIndex );
		StreamHelper.Save( stream, pineAppleGetCnt );
		StreamHelper.Save( stream, pineAppletotTableCnt );
		if( !pineAppleTableList.Save( stream ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		StreamHelper.Save( stream, optionalCnt );
		// ---- /Optional ----
		return true;
	}
	// データを格納する(オプションデータを除いて格納する)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	SaveWithoutOptional( BinaryWriter stream ){
		// Same bytes as Save without the trailing count byte; read this output with
		// LoadWithoutOptional.
		StreamHelper.Save( stream, seqKey );
		StreamHelper.Save( stream, errorCode );
		if( !userKey.Save( stream ) )
			return false;
		StreamHelper.Save( stream, gameId );
		StreamHelper.Save( stream, recommendChannelCode );
		StreamHelper.Save( stream, startRankIndex );
		StreamHelper.Save( stream, getCnt );
		StreamHelper.Save( stream, totTableCnt );
		if( !tableList.Save( stream ) )
			return false;
		StreamHelper.Save( stream, pineAppleStartRankIndex );
		StreamHelper.Save( stream, pineAppleGetCnt );
		StreamHelper.Save( stream, pineAppletotTableCnt );
		if( !pineAppleTableList.Save( stream ) )
			return false;
		return true;
	}
	// データを読み込む
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Load( BinaryReader stream, bool bRequareByteOrder ){
		// Reads in Save order and returns false at the first failure, leaving any fields after
		// that point with their earlier values.
		if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
			return false;
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out gameId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out recommendChannelCode, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out startRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out getCnt, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out totTableCnt, bRequareByteOrder ) )
			return false;
		// The nested list reads its own entries and gets the same byte-order flag as every other
		// read.
		if( !tableList.Load( stream, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleStartRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleGetCnt, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppletotTableCnt, bRequareByteOrder ) )
			return false;
		if( !pineAppleTableList.Load( stream, bRequareByteOrder ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		// The optional block is read after pineAppleTableList, and its entries are skipped using
		// the same tag rules as in the request.
		if( !StreamHelper.Load( stream, out optionalCnt, bRequareByteOrder ) )
			return false;
		for( uint i = 0 ; i < optionalCnt ; i++ ){
			ushort	op = 0;
			if( !StreamHelper.Load( stream, out op, bRequareByteOrder ) ) {
				return false;
			}
			// The low three bits choose the size: 0, 1, 2 and 3 skip 1, 2, 4 and 8 bytes, and 4
			// reads an int length and skips that many bytes.
			ushort	dataType = (ushort)(op & 0x0007);
			if( 0 == dataType ) {
				StreamHelper.Skip( stream, 1 );
			}
			else if( 1 == dataType ) {
				StreamHelper.Skip( stream, 2 );
			}
			else if( 2 == dataType ) {
				StreamHelper.Skip( stream, 4 );
			}
			else if( 3 == dataType ) {
				StreamHelper.Skip( stream, 8 );
			}
			else if( 4 == dataType ) {
				int		len = 0;
				if( !StreamHelper.Load( stream, out len, bRequareByteOrder ) ) {
					return false;
				}
				StreamHelper.Skip( stream, len );
			}
		}
		// ---- /Optional ----
		return true;
	}
	// データを読み込む(オプションデータを除いて読み込む)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
		// Stops right after pineAppleTableList without reading a count byte; pair it only with
		// SaveWithoutOptional.
		if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out errorCode, bRequareByteOrder ) )
			return false;
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out gameId, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out recommendChannelCode, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out startRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out getCnt, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out totTableCnt, bRequareByteOrder ) )
			return false;
		if( !tableList.Load( stream, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleStartRankIndex, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppleGetCnt, bRequareByteOrder ) )
			return false;
		if( !StreamHelper.Load( stream, out pineAppletotTableCnt, bRequareByteOrder ) )
			return false;
		if( !pineAppleTableList.Load( stream, bRequareByteOrder ) )
			return false;
		return true;
	}
	public static uint msgid_ = 3452858501u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PineApple_GetTableListByRecommendChannel_Res";
	/// <summary>
	/// Returns "{}" if any nested dump fails, rather than returning a partial object.
	/// </summary>
	public override string ToString() {
		JsonObjectCollection	json = new JsonObjectCollection();
		if( !SaveJSON( json ) )
			return "{}";
		return json.ToString();
	}
	// データをJSFormatの形式で格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public bool
	SaveJSON (
			JsonObjectCollection Json_root
		){
			// Keys follow wire order; nested objects are added only after their own SaveJSON
			// succeeds.
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );
			Json_root.Add( new JsonNumericValue( "errorCode", errorCode ) );

				JsonObjectCollection			userKey_o = new JsonObjectCollection( "userKey" );
				if( !userKey.SaveJSON( userKey_o ) )
					return false;
				Json_root.Add( userKey_o );
			Json_root.Add( new JsonStringValue( "gameId", gameId ) );
			Json_root.Add( new JsonNumericValue( "recommendChannelCode", recommendChannelCode ) );
			Json_root.Add( new JsonNumericValue( "startRankIndex", startRankIndex ) );
			Json_root.Add( new JsonNumericValue( "getCnt", getCnt ) );
			Json_root.Add( new JsonNumericValue( "totTableCnt", totTableCnt ) );

				// Each list is nested under its field name, so the two lists stay separate in the
				// output.
				JsonObjectCollection			tableList_o = new JsonObjectCollection( "tableList" );
				if( !tableList.SaveJSON( tableList_o ) )
					return false;
				Json_root.Add( tableList_o );
			Json_root.Add( new JsonNumericValue( "pineAppleStartRankIndex", pineAppleStartRankIndex ) );
			Json_root.Add( new JsonNumericValue( "pineAppleGetCnt", pineAppleGetCnt ) );
			Json_root.Add( new JsonNumericValue( "pineAppletotTableCnt", pineAppletotTableCnt ) );

				JsonObjectCollection			pineAppleTableList_o = new JsonObjectCollection( "pineAppleTableList" );
				if( !pineAppleTableList.SaveJSON( pineAppleTableList_o ) )
					return false;
				Json_root.Add( pineAppleTableList_o );

		return true;
	}

}


/// <summary>
/// Has no seqKey or scalar fields; the body is userKey, then result, then the optional count byte.
/// </summary>
public class PurchaseComplete_Ntf : IDarMsg
{
	/// <summary>
	/// Written and read first; a failure here stops Save and Load before result is touched.
	/// </summary>
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	public Telsavex.Quatano.CALVOBEX.CasinoStar.PurchaseCompleteInfo result = new Telsavex.Quatano.CALVOBEX.CasinoStar.PurchaseCompleteInfo();
	public PurchaseComplete_Ntf() {
		Init();
	}
	/// <summary>
	/// Init is empty because the class has only nested objects, and the field initializers already
	/// create those.
	/// </summary>
	public void Init() {
	}

	/// <summary>
	/// Clear is the only method here that resets the two nested objects.
	/// </summary>
	public  void  Clear() {
		userKey.Clear();
		result.Clear();
	}

	// 当メッセージクラスのインスタンスを生成する
	public IDarMsg NewInstance()
	{
		return new PurchaseComplete_Ntf();
	}
	// データの容量を取得する
	// 戻り値：データの容量
	public   int
	GetLength(){
		// The total is the userKey length plus the result length plus the 1-byte option count.
		int		len = 0;
		len += userKey.GetLength();
		len += result.GetLength();
		len += sizeof( byte );		// オプションデータ数
		return len;
	}
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}
	// データを格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Save( BinaryWriter stream ){
		// If userKey fails, nothing of result is written and false is returned.
		if( !userKey.Save( stream ) )
			return false;
		if( !result.Save( stream ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		StreamHelper.Save( stream, optionalCnt );
		// ---- /Optional ----
		return true;
	}
	// データを格納する(オプションデータを除いて格納する)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	SaveWithoutOptional( BinaryWriter stream ){
		if( !userKey.Save( stream ) )
			return false;
		if( !result.Save( stream ) )
			return false;
		return true;
	}
	// データを読み込む
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Load( BinaryReader stream, bool bRequareByteOrder ){
		// Reads userKey before result, matching Save; the first failure returns false.
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !result.Load( stream, bRequareByteOrder ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		// Entries after the count byte are skipped, never stored.
		if( !StreamHelper.Load( stream, out optionalCnt, bRequareByteOrder ) )
			return false;
		for( uint i = 0 ; i < optionalCnt ; i++ ){
			ushort	op = 0;
			if( !StreamHelper.Load( stream, out op, bRequareByteOrder ) ) {
				return false;
			}
			// The tag's low three bits choose how many payload bytes to skip, as in the other
			// classes.
			ushort	dataType = (ushort)(op & 0x0007);
			if( 0 == dataType ) {
				StreamHelper.Skip( stream, 1 );
			}
			else if( 1 == dataType ) {
				StreamHelper.Skip( stream, 2 );
			}
			else if( 2 == dataType ) {
				StreamHelper.Skip( stream, 4 );
			}
			else if( 3 == dataType ) {
				StreamHelper.Skip( stream, 8 );
			}
			else if( 4 == dataType ) {
				int		len = 0;
				if( !StreamHelper.Load( stream, out len, bRequareByteOrder ) ) {
					return false;
				}
				StreamHelper.Skip( stream, len );
			}
		}
		// ---- /Optional ----
		return true;
	}
	// データを読み込む(オプションデータを除いて読み込む)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
		// Reads no count byte, so it matches SaveWithoutOptional only.
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !result.Load( stream, bRequareByteOrder ) )
			return false;
		return true;
	}
	public static uint msgid_ = 3192625742u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseComplete_Ntf";
	/// <summary>
	/// Falls back to "{}" when either nested dump fails.
	/// </summary>
	public override string ToString() {
		JsonObjectCollection	json = new JsonObjectCollection();
		if( !SaveJSON( json ) )
			return "{}";
		return json.ToString();
	}
	// データをJSFormatの形式で格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public bool
	SaveJSON (
			JsonObjectCollection Json_root
		){
				// Adds the two nested objects under "userKey" and "result"; if result fails,
				// userKey is already in Json_root.
				JsonObjectCollection			userKey_o = new JsonObjectCollection( "userKey" );
				if( !userKey.SaveJSON( userKey_o ) )
					return false;
				Json_root.Add( userKey_o );

				JsonObjectCollection			result_o = new JsonObjectCollection( "result" );
				if( !result.SaveJSON( result_o ) )
					return false;
				Json_root.Add( result_o );

		return true;
	}

}


/// <summary>
/// Wire layout is seqKey, userKey, dealerInfo, then the optional count byte.
/// </summary>
public class PurchaseDealer_Req : IDarMsg
{
	
	// 失敗時返却メッセージのseqKey ※ここは必須追加
	public uint
		 seqKey;
	//  購入対象のゲームを選択するための情報
	public Telsavex.Quatano.Odin.UserManager.UserKey userKey = new Telsavex.Quatano.Odin.UserManager.UserKey();
	//  購入対象ディーラー情報
	public Telsavex.Quatano.Odin.HostManager.DealerInfo dealerInfo = new Telsavex.Quatano.Odin.HostManager.DealerInfo();
	public PurchaseDealer_Req() {
		Init();
	}
	/// <summary>
	/// Only seqKey is a scalar; userKey and dealerInfo come from field initializers and are reset
	/// only by Clear.
	/// </summary>
	public void Init() {
		seqKey = 0;
	}

	public  void  Clear() {
		seqKey = 0;
		userKey.Clear();
		dealerInfo.Clear();
	}

	// 当メッセージクラスのインスタンスを生成する
	public IDarMsg NewInstance()
	{
		return new PurchaseDealer_Req();
	}
	// データの容量を取得する
	// 戻り値：データの容量
	public   int
	GetLength(){
		// The total is 4 for seqKey, plus the two nested lengths, plus 1 for the option count.
		int		len = 0;
		len += sizeof( uint );
		len += userKey.GetLength();
		len += dealerInfo.GetLength();
		len += sizeof( byte );		// オプションデータ数
		return len;
	}
	public uint GetMessageId()
	{
		return msgid_;
	}

	public string GetMessageName()
	{
		return msgname_;
	}
	// データを格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Save( BinaryWriter stream ){
		// seqKey is written without a status check; a failure in userKey or dealerInfo returns
		// false after the earlier bytes are already written.
		StreamHelper.Save( stream, seqKey );
		if( !userKey.Save( stream ) )
			return false;
		if( !dealerInfo.Save( stream ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		StreamHelper.Save( stream, optionalCnt );
		// ---- /Optional ----
		return true;
	}
	// データを格納する(オプションデータを除いて格納する)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	SaveWithoutOptional( BinaryWriter stream ){
		StreamHelper.Save( stream, seqKey );
		if( !userKey.Save( stream ) )
			return false;
		if( !dealerInfo.Save( stream ) )
			return false;
		return true;
	}
	// データを読み込む
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	Load( BinaryReader stream, bool bRequareByteOrder ){
		// Reads in Save order and returns false at the first failure; fields read before it keep
		// their new values.
		if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
			return false;
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !dealerInfo.Load( stream, bRequareByteOrder ) )
			return false;

		// ---- Optional ----
		byte	optionalCnt = 0;
		// The count byte is read and its entries skipped, so optional data is consumed but never
		// kept.
		if( !StreamHelper.Load( stream, out optionalCnt, bRequareByteOrder ) )
			return false;
		for( uint i = 0 ; i < optionalCnt ; i++ ){
			ushort	op = 0;
			if( !StreamHelper.Load( stream, out op, bRequareByteOrder ) ) {
				return false;
			}
			// A tag of 3 skips 8 bytes, 4 reads an int length and skips that many bytes, and 5 to
			// 7 skip nothing.
			ushort	dataType = (ushort)(op & 0x0007);
			if( 0 == dataType ) {
				StreamHelper.Skip( stream, 1 );
			}
			else if( 1 == dataType ) {
				StreamHelper.Skip( stream, 2 );
			}
			else if( 2 == dataType ) {
				StreamHelper.Skip( stream, 4 );
			}
			else if( 3 == dataType ) {
				StreamHelper.Skip( stream, 8 );
			}
			else if( 4 == dataType ) {
				int		len = 0;
				if( !StreamHelper.Load( stream, out len, bRequareByteOrder ) ) {
					return false;
				}
				StreamHelper.Skip( stream, len );
			}
		}
		// ---- /Optional ----
		return true;
	}
	// データを読み込む(オプションデータを除いて読み込む)
	// 戻り値：成功ならtrue、失敗ならfalse
	public   bool
	LoadWithoutOptional( BinaryReader stream, bool bRequareByteOrder ){
		// Stops after dealerInfo with no count byte; pair it with SaveWithoutOptional.
		if( !StreamHelper.Load( stream, out seqKey, bRequareByteOrder ) )
			return false;
		if( !userKey.Load( stream, bRequareByteOrder ) )
			return false;
		if( !dealerInfo.Load( stream, bRequareByteOrder ) )
			return false;
		return true;
	}
	public static uint msgid_ = 4117096866u;
	public static string msgname_ = "ESS::CALVOBEX::CasinoStar::PurchaseDealer_Req";
	public override string ToString() {
		JsonObjectCollection	json = new JsonObjectCollection();
		if( !SaveJSON( json ) )
			return "{}";
		return json.ToString();
	}
	// データをJSFormatの形式で格納する
	// 戻り値：成功ならtrue、失敗ならfalse
	public bool
	SaveJSON (
			JsonObjectCollection Json_root
		){
			// Emits seqKey as a number, then userKey and dealerInfo as nested objects, in wire
			// order.
			Json_root.Add( new JsonNumericValue( "seqKey", seqKey ) );

				JsonObjectCollection			userKey_o = new JsonObjectCollection( "userKey" );
				if( !userKey.SaveJSON( userKey_o ) )
					return false;
				Json_root.Add( userKey_o );

				JsonObjectCollection			dealerInfo_o = new JsonObjectCollection( "dealerInfo" );
				if( !dealerInfo.SaveJSON( dealerInfo_o ) )
					return false;
				Json_root.Add( dealerInfo_o );

		return true;
	}

}	// class


};	// namespace Telsavex.Quatano.ESS.CALVOBEX.CasinoStar
