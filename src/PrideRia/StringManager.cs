/*
 * Loads localized strings from a binary database in a TextAsset and returns them by numeric ID
 * through a scene-wide instance. Start reads the initial database's header, builds one header per
 * category with its data offset and static flag, and loads every static category. Later
 * LoadCategory calls queue a category and read it from another buffer, using the offsets from that
 * same header table. Loaded categories sit in a list ordered by ID range. getString finds the
 * category whose range holds an ID, then binary-searches its strings. Start must run before any
 * load, lookup or clear, since it creates the lists they use.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using PrideRia;

// 文字列ライブラリへのアクセサ
namespace PrideRia
{
	public class StringManager : MonoBehaviour
	{
		//-----------------------------------------------------.
		//	実装部分
		//-----------------------------------------------------.
			
			
		//====================================
		// 内部クラス：文字列
		//------------------------------------
		private class StString
		{
			private uint m_enStr;
			private string m_str;
			
			// コンストラクタ
			public StString()
			{
				setID( 0 );
				m_str = string.Empty;
			}

			// ID設定
			public void setID( uint enStr )
			{
				m_enStr = enStr;
			}

			// ID取得
			public uint getID()
			{
				return ( m_enStr );
			}

			// 文字列取得
			public string getString()
			{
				return( m_str );
			}

			/// <summary>
			/// Returns the same reference as getString; StringManager.getString returns its results
			/// through this one.
			/// </summary>
			public string getStringConst()
			{
				return( m_str );
			}

			// 文字列設定
			public void setString( string str )
			{
				m_str = str;
			}
		}

		//====================================
		// 内部クラス：カテゴリ
		//------------------------------------
		private class StCategory
		{
			//----------------
			//	属性
			//----------------
			private int m_enCategory;
			/// <summary>
			/// The start and end IDs form an inclusive range of string IDs. getString picks the
			/// first listed category whose range holds the requested ID, and loadCategory orders
			/// the list by these values.
			/// </summary>
			private int m_uStartID;
			private int m_uEndID;
			private int m_uCount;
			private List<StString>	m_stStringArray;

			//----------------
			//	メソッド
			//----------------
			// コンストラクタ
			public StCategory( int enCategory )
			{
				m_enCategory	= enCategory;
				m_uStartID		= 0;
				m_uEndID		= 0;
				m_uCount		= 0;
				m_stStringArray	= new List<StString>();
			}

			// 開始ID設定
			public void setStartID( int uID )
			{
				m_uStartID = uID;
			}

			// 終了ID設定
			public void setEndID( int uID )
			{
				m_uEndID = uID;
			}
			
			// 文字列数設定
			public void setCount( int uCount )
			{
				// Appends the given number of empty entries, which loadCategory then fills in
				// order. A count of zero or less adds none, leaving a category with no strings.
				m_uCount		= uCount;

				for( int i = 0; i < uCount; i++ )
				{
					StString buf	= new StString();
					m_stStringArray.Add( buf );
				}
			}

			// ID取得
			public int getID()
			{
				return ( m_enCategory );
			}
			
			// 開始ID取得
			public int getStartID()
			{
				return ( m_uStartID );
			}
			
			// 終了ID取得
			public int getEndID()
			{
				return ( m_uEndID );
			}
			
			// 文字列数取得
			public int getCount()
			{
				return ( m_uCount );
			}
			
			// 文字列取得
			public StString getString( int uIndex )
			{
				// Indexes the list directly, so an index outside 0..count-1 throws
				// ArgumentOutOfRangeException. StringManager.getString keeps min and max inside
				// that range before calling it.
				StString buf	= m_stStringArray[uIndex];

				return ( buf );
			}
			
			// 文字列取得
			public StString getStringConst( int uIndex )
			{
				return ( m_stStringArray[uIndex] );
			}
		}

		//====================================
		// 内部クラス：カテゴリヘッダー
		//------------------------------------
		private class StCategoryHeader
		{
			/// <summary>
			/// Set when the header table's flag for the category is nonzero. Static categories load
			/// during Start and are never removed by either clear.
			/// </summary>
			private bool m_bStatic;				// 静的か？

			/// <summary>
			/// Byte offset in the database buffer where the category's start ID field begins.
			/// loadStatic computes it and loadCategory seeks to it.
			/// </summary>
			private uint m_uAddress;				// アドレス
			

			public StCategoryHeader()
			{
				@set( 0, false );
			}

			// データ再設定
			public void @set( uint uAddress, bool bStatic )
			{
				m_uAddress	 = uAddress;
				m_bStatic = bStatic;
			}

			// アドレス取得
			public uint getAddress()
			{
				return ( m_uAddress );
			}

			// 静的か？
			public bool isStatic()
			{
				return ( m_bStatic );
			}
		}

		//====================================
		// 内部クラス：データ読み込み
		//------------------------------------
		private class DataReader
		{
			//-----------------
			//	属性
			//-----------------
			
			private byte[]	m_uBuf;				// データ読み込みする
			private int		m_uBufSize;			// データ読み込みサイズ
			
			/// <summary>
			/// Current read position. Each successful read advances it by the bytes read, and a
			/// read that would pass m_uBufSize moves it to the end.
			/// </summary>
			private uint m_uAddress;				// アドレス
			
			/// <summary>
			/// getString returns null for strings of this many UTF-16 units or more.
			/// </summary>
			const int U16_STRING_BUF_SIZE			= 1024;
			const int U8_STRING_BUF_SIZE			= 32;
			private ushort[]	m_ushortStringArray;	// 文字列バッファ
			
			
			
			
			//-----------------
			//	メソッド
			//-----------------
			
			// コンストラクト
			public DataReader( byte[] uBuf, int uBufSize, uint uAddress )
			{
				m_ushortStringArray	= new ushort[U16_STRING_BUF_SIZE];
				setData( uBuf, uBufSize, uAddress );
				
			}
			
			// データ再設定
			public void setData( byte[] uBuf, int uBufSize, uint uAddress )
			{
				m_uBuf			= uBuf;
				m_uBufSize		= uBufSize;
				m_uAddress	= uAddress;
			}

			// アドレス取得
			public uint getAddress()
			{
				return ( m_uAddress );
			}

			// アドレス設定
			public void setAddress( uint uAddress )
			{
				m_uAddress = uAddress;
			}

			// 8ビット数値取得
			public sbyte get8()
			{
				return ( (sbyte)getByte( 1 ) );
			}
			
			// 16ビット数値取得
			public short get16()
			{
				// The 16-bit little-endian value is cut to short, so bytes FF FF give -1 rather
				// than 65535.
				return ( (short)getByte( 2 ) );
			}
			
			// 32ビット数値取得
			public int get32()
			{
				return ( getByte( 4 ) );
			}
			
			// 8ビット数値取得
			public byte getU8()
			{
				return ( (byte)getUByte( 1 ) );
			}
			
			// 16ビット数値取得
			public ushort getU16()
			{
				return ( (ushort)getUByte( 2 ) );
			}

			// 32ビット数値取得
			public uint getU32()
			{
				return ( getUByte( 4 ) );
			}
			
			// 文字列取得
			public string getString( string pStr, uint uSize )
			{
				// Returns null when pStr is null or uSize is at least U16_STRING_BUF_SIZE. Only
				// the oversize case skips the string's uSize*2 bytes so the next read stays
				// aligned; for example, uSize 1024 moves the address on by 2048.
				if ( (pStr == null) ||
				     (uSize >= U16_STRING_BUF_SIZE) )
				{
					if ( uSize >= U16_STRING_BUF_SIZE )
					{
						m_uAddress += uSize * 2;
					}
					return ( null );
				}

				var str = string.Empty;

				for ( int i = 0; i < m_ushortStringArray.Length; i++ )
				{
					m_ushortStringArray[i] = 0;
				}
				
				// Each unit is read little-endian, turned back into two bytes, converted from
				// UTF-16 to UTF-8 and decoded, so the text is built one unit at a time. A uSize of
				// 0 returns pStr unchanged.
				for ( uint i = 0; i < uSize; i++ )
				{
					var u16 = getU16();
					var from = Encoding.GetEncoding("utf-16");
					var to = Encoding.UTF8;
					var bsrc = BitConverter.GetBytes(u16);
					var bdst = Encoding.Convert(from, to, bsrc);
					str += Encoding.UTF8.GetString(bdst);
				}
				pStr += str;

				return pStr;
			}
			
			//-----------------
			// 内部メソッド
			//-----------------
			
			// バッファから読み込みする
			private int getByte( int uSize )
			{
				// Reading at or past the end returns 0 and leaves the address alone. A read that
				// would cross the end returns 0 and parks the address at the end, so every later
				// read also returns 0 instead of throwing.
				int uResult	= 0;

				if ( m_uAddress >= m_uBufSize )
				{
					return ( uResult );
				}

				if ( m_uAddress + uSize > m_uBufSize )
				{
					m_uAddress	= (uint)m_uBufSize;
					return ( uResult );
				}

				switch( uSize )
				{
				case 1:		// 8ビットバッファ読み込み
					uResult	= (int)( m_uBuf[m_uAddress] );
					break;
				case 2:		// 16ビットバッファ読み込み
					// Bytes are little-endian: buffer bytes 34 12 at the address give 0x1234.
					uResult = (int)( ( m_uBuf[m_uAddress + 1] << 8 ) & 0xff00 );
					uResult += (int)( m_uBuf[m_uAddress] & 0x00ff );
					break;
				case 4:		// 32ビットバッファ読み込み
					uResult = (int)( ( m_uBuf[m_uAddress + 3] << 24 ) & 0xff000000 );
					uResult += (int)( ( m_uBuf[m_uAddress + 2] << 16 ) & 0x00ff0000 );
					uResult += (int)( ( m_uBuf[m_uAddress + 1] << 8 ) & 0x0000ff00 );
					uResult += (int)( m_uBuf[m_uAddress] & 0x000000ff );
					break;
				// Only sizes 1, 2 and 4 are read; any other size returns 0 without moving the
				// address.
				default:	// この値はあってはいけたいエラー
					return ( uResult );
				}
				
				m_uAddress += (uint)uSize;

				return ( uResult );
			}
			
			// バッファから読み込みする
			private uint getUByte( int uSize )
			{
				// Bounds handling and byte order match getByte, but the bytes are assembled as
				// uint, so a 32-bit value with the top bit set stays positive.
				uint uResult	= 0;
				
				if ( m_uAddress >= m_uBufSize )
				{
					return ( uResult );
				}
				
				if ( m_uAddress + uSize > m_uBufSize )
				{
					m_uAddress	= (uint)m_uBufSize;
					return ( uResult );
				}
				
				switch( uSize )
				{
				case 1:		// 8ビットバッファ読み込み
					uResult	= (uint)( m_uBuf[m_uAddress] );
					break;
				case 2:		// 16ビットバッファ読み込み
					uResult = (uint)( ( m_uBuf[m_uAddress + 1] << 8 ) & 0xff00 );
					uResult += (uint)( m_uBuf[m_uAddress] & 0x00ff );
					break;
				case 4:		// 32ビットバッファ読み込み
					uResult = (uint)( ( m_uBuf[m_uAddress + 3] << 24 ) & 0xff000000 );
					uResult += (uint)( ( m_uBuf[m_uAddress + 2] << 16 ) & 0x00ff0000 );
					uResult += (uint)( ( m_uBuf[m_uAddress + 1] << 8 ) & 0x0000ff00 );
					uResult += (uint)( m_uBuf[m_uAddress] & 0x000000ff );
					break;
				default:	// この値はあってはいけたいエラー
					return ( uResult );
				}
				
				m_uAddress += (uint)uSize;
				
				return ( uResult );
			}
		}

		//---------------
		// 属性
		//---------------
		private byte[] m_cBinaryBuf;			// 読み込みデータ
		/// <summary>
		/// Chooses the parse path in setFile: true runs loadStatic on the buffer, false runs
		/// loadDynamic.
		/// </summary>
		private bool m_bStaticGroup;			// バイナリデータは静的なデータグループか？
		
		/// <summary>
		/// Loaded categories in the order loadCategory inserts them. getString and IsExistCategory
		/// scan the list front to back.
		/// </summary>
		private List<StCategory>	m_pCategoryList;		// カテゴリ
		/// <summary>
		/// One header per category, indexed by category number. loadStatic fills it, and
		/// loadCategory and both clear methods read offsets and static flags from it.
		/// </summary>
		private List<StCategoryHeader>	m_stCategoryHeaderArray;		// カテゴリヘッダー
		/// <summary>
		/// Category numbers queued by LoadCategory, without duplicates, and consumed by
		/// loadDynamic.
		/// </summary>
		private List<int> m_sRequestList;		// カテゴリ読み込みリクエスト
		private bool m_bLoad;					// メモリへ読み込んでいるか
		private bool m_bLoadStatic;				// 静的データグループをすでに読み込んでいるか
		private int m_categoryMax;				// カテゴリ最大値

		//---------------
		// メソッド
		//---------------
		
		
		// 初期化時に使用するデータベース
		public UnityEngine.TextAsset StringDatabaseForInit;
		
		
		/// <summary>
		/// Set by the first Awake and cleared in that same object's OnDestroy, so GetInstance
		/// returns null before then and after.
		/// </summary>
		private static StringManager m_instance;
		
		
		private void Awake()
		{
			// Sys.Assert does nothing, so a second StringManager passes this line and simply
			// leaves the first one as the instance.
			Sys.Assert( m_instance == null, "StringManager.Awake(), m_instance != null" );
			if( m_instance == null )
			{
				m_instance = this;
			}
			
			IsAvailable = false;
		}
		
		
		/// <summary>
		/// Shared by all instances and replaced on every failed lookup, so it holds the text for
		/// the most recent miss.
		/// </summary>
		private static string ERROR_STRING = null;
		
		
		public StringManager()
		{
		}
		
		private void Start()
		{
			
			m_bStaticGroup		= false;
			m_bLoadStatic			= false;
			m_bLoad					= false;
			m_categoryMax			= 0;
			
			m_sRequestList 				= new List<int>();
			m_pCategoryList 			= new List<StCategory>();
			m_stCategoryHeaderArray 	= new List<StCategoryHeader>();
			
			// 静的な言語リソースを開ける
			this.loadSyncStaticGroup();
			
			// 各シーンに必要な言語リソースを開く
			Sys.Assert( this.StringDatabaseForInit != null, "StringManagerの文字列データベースが未設定です。" );
			// Order matters here. loadSyncStaticGroup only turns the static flag on, so this
			// setFile runs the header-and-static pass on the initial database. Turning the flag
			// off afterwards sends every later LoadCategory buffer through loadDynamic.
			this.setFile( this.StringDatabaseForInit.bytes, this.StringDatabaseForInit.bytes.Length );
			this.setStaticGroup(false);
			this.StringDatabaseForInit = null;
			
			// IsAvailable becomes true only after the static categories have loaded; Awake set it
			// false.
			IsAvailable = true;
		}
		
		
		public bool IsAvailable
		{
			get;
			private set;
		}
		
		
		
		public static StringManager GetInstance()
		{
			return m_instance;
		}
		
		
		private void OnDestroy()
		{
			this.release();
			IsAvailable = false;
			
			if( m_instance == this )
			{
				m_instance = null;
			}
		}
		
		/// <summary>
		/// Queues the category and parses the given file at once. The file is read at the offsets
		/// in the header table from the initial database, so it must place categories at those same
		/// offsets. A category that is already loaded is skipped and its request is dropped.
		/// </summary>
		public void LoadCategory(int category, UnityEngine.TextAsset stringDatabase)
		{
			this.addCategory(category);
			this.setFile( stringDatabase.bytes, stringDatabase.bytes.Length );
		}
		
		
		/// <summary>
		/// Has no effect on a static category.
		/// </summary>
		public void ClearCategoryAt(int category)
		{
			// 指定カテゴリのみをクリアする
			this.clear(category);
		}
		
		public void ClearCategoryAll()
		{
			// カテゴリをすべてクリアする
			this.clear();
		}

		
		
		/// <summary>
		/// Afterwards every list is null. IsExistCategory checks for this and returns false.
		/// </summary>
		public void release()
		{
			if( m_pCategoryList != null )		m_pCategoryList.Clear();
			if( m_sRequestList != null )		m_sRequestList.Clear();
			if( m_stCategoryHeaderArray != null )		m_stCategoryHeaderArray.Clear();
			m_pCategoryList = null;
			m_sRequestList = null;
			m_stCategoryHeaderArray = null;
			
			this.StringDatabaseForInit = null;
		} 

		//-----------------------------
		// カテゴリ読み込み要求追加
		//-----------------------------
		private void addCategory( int _enCategory)
		{
			// Sys.Assert does nothing, so this check never stops the call. Duplicate requests are
			// dropped: asking for category 3 twice queues it once.
			Sys.Assert( !(this.m_sRequestList == null), "StringManagerに文字列データベースが設定されていません" );
			foreach (int tgt in this.m_sRequestList )
			{
				if ( tgt == _enCategory )
				{
					return;
				}
			}
			this.m_sRequestList.Add( _enCategory );
		}

		//-----------------------------
		// 静的データグループをロード
		//-----------------------------
		private void loadSyncStaticGroup()
		{
			// Only the first call sets the flag. It reads no data itself; setFile does the
			// reading.
			if ( m_bLoadStatic == false )
			{
				m_bLoadStatic	= true;
				setStaticGroup( true );
			}
		}
		
		/// <summary>
		/// Header layout: a 4-unit UTF-16 tag (8 bytes), a 32-bit version that is read and
		/// discarded, and a 32-bit category count. Then each category has a 32-bit data size and a
		/// 32-bit static flag. Null or empty data returns before any header is created.
		/// </summary>
		private void loadStatic( byte[] pData, int uDataSize)
		{
			if ( (pData == null) ||
			    (uDataSize <= 0) )
			{
				return;
			}
			
			DataReader pReader = new DataReader( pData, uDataSize, 0 );
			
			string	cTag			= string.Empty;
			uint		uNum			= 0;
			int			uCount			= 0;
			
			// ヘッダー読み込み：タグ
			uNum	= 4;
			cTag	= pReader.getString( cTag, uNum );
			
			// ヘッダー読み込み：バージョン
			uCount	= pReader.get32();
			
			// ヘッダー読み込み：カテゴリ数
			uCount	= pReader.get32();
			// Sets the size of the header table. loadCategory indexes the table by category
			// number, so a number at or above this count throws.
			m_categoryMax	= uCount;
			{
				for( int i = 0; i < uCount; i++ )
				{
					StCategoryHeader pNewCategoryHeader	= new StCategoryHeader();
					m_stCategoryHeaderArray.Add( pNewCategoryHeader );
				}
			}
			
			// ヘッダー読み込み：オフセットアドレス設定
			uint uAddress	= pReader.getAddress();
			
			// ヘッダー読み込み：データ先頭設定
			uAddress	+= (uint)( m_categoryMax * 2 * 4 );
			
			// ヘッダー読み込み：リストからカテゴリ要素を取得
			StCategoryHeader	pCategoryHeader	= null;
			// Data begins right after the table of 8-byte entries. With 3 categories the table
			// starts at byte 16 and data at 40. Each offset is the previous one plus its stated
			// size, so sizes 100 and 60 give offsets 40, 140 and 200.
			for( int i = 0; i < m_categoryMax; i++ )
			{
				// カテゴリヘッダー取得
				pCategoryHeader	= m_stCategoryHeaderArray[i];
				
				// データサイズ取得
				uNum	= pReader.getU32();
				uCount	= pReader.get32();
				
				// カテゴリヘッダーにロード情報を設定
				pCategoryHeader.@set( uAddress, uCount == 0 ? false : true );
				
				// ロード位置を進める
				uAddress += uNum;
			}
			
			// 静的データのみをメモリにロードする
			int j = 0;
			// loadCategory seeks to each header's offset itself, so it does not matter where the
			// table reading stopped.
			for( j = 0; j < m_categoryMax; j++ )
			{
				// カテゴリ取得
				pCategoryHeader	= m_stCategoryHeaderArray[j];
				
				// 静的か？
				if ( pCategoryHeader.isStatic() == false )
				{
					continue;
				}
				
				// データ読み込み
				this.loadCategory( j, pReader );
			}
		}
		
		//-----------------------------
		// カテゴリデータをロード
		//-----------------------------
		private void loadCategory( int enCategory, DataReader pReader)
		{
			// Block layout at the header offset: a 32-bit start ID, a 32-bit end ID and a 32-bit
			// string count. Then each string has a 32-bit ID, a 32-bit length in UTF-16 units and
			// that many units. Strings must be stored in ascending ID order, because getString
			// binary-searches them by position.
			if ( pReader == null )
			{
				return;
			}
			
			int buf					= 0;
			
			// カテゴリヘッダー取得
			StCategoryHeader pCategoryHeader	= m_stCategoryHeaderArray[enCategory];
			
			// データオフセットアドレス設定
			pReader.setAddress( pCategoryHeader.getAddress() );
			
			// 初期化
			StCategory pCategory	= new StCategory( enCategory );
			
			// 開始ID読み込み
			buf	= pReader.get32();
			pCategory.setStartID( buf );
			
			// 終了ID読み込み
			buf	= pReader.get32();
			pCategory.setEndID( buf );
			
			// 文字列数読み込み
			buf	= pReader.get32();
			pCategory.setCount( buf );
			
			uint uSize				= 0;
			StString pString		= null;
			
			for( int i = 0; i < pCategory.getCount(); i++ )
			{
				// 文字列IDを読み込み
				pString	= pCategory.getString( i );
				
				uSize	= pReader.getU32();
				
				pString.setID( uSize );
				
				// 文字列データサイズを読み込み
				uSize	= pReader.getU32();
				// 文字列を読み込み
				string str	= string.Empty;
				// A length of 1024 units or more leaves this entry's text null.
				str	= pReader.getString( str, uSize );
				
				pString.setString( str );
			}

			// カテゴリをリストへ格納
			int index	= 0;
			StCategory tgt = null;
			// The new category goes before the first listed one whose start ID exceeds its end ID,
			// or at the end otherwise. With ranges 0-99 and 200-299 listed, a category for 100-199
			// lands between them. Overlap is not checked.
			foreach( StCategory buf2 in m_pCategoryList )
			{
				
				//カテゴリ取得
				tgt = buf2;
				
				//カテゴリがIDの範囲内かどうかをチェック
				if ( pCategory.getEndID() < tgt.getStartID() )
				{
					m_pCategoryList.Insert( index, pCategory );
					return;
				}
				// インクリメント
				index++;
			}
			
			m_pCategoryList.Add( pCategory );

		}
		
		//-----------------------------
		// リソースを動的にロード
		//-----------------------------
		private void loadDynamic(byte[] pData, int uDataSize)
		{
			// With no queued requests nothing is read. With null or empty data the requests stay
			// queued for the next call.
			if ( (pData == null) ||
			    (uDataSize <= 0) ||
			    (this.m_sRequestList.Count == 0) )
			{
				return;
			}
			
			DataReader pReader = new DataReader( pData, uDataSize, 0 );

			// Sorting only sets the load order; list position comes from the ID ranges in
			// loadCategory.
			m_sRequestList.Sort ();
			
			// カテゴリをリストの中からロードする
			foreach(int tgt in m_sRequestList)
			{
				
				//リクエストリストから、カテゴリを応じて言語データを取得
				if ( this.isCategory( tgt ) )
				{
					// A category already in the list is not loaded again.
					continue;
				}
				//取得したカテゴリをDataReaderに送信
				this.loadCategory( tgt , pReader);
			}
			//カテゴリ読み込み終了
			this.m_sRequestList.Clear();
			
			pReader = null;
		}

		//-----------------------------
		// バイナリファイルをロードする
		//-----------------------------
		private void setFile( byte[] buf, int size )
		{
			// Holds the buffer only for the parse below.
			m_cBinaryBuf = buf;
			
			// 言語バイナリを読み込み
			if ( this.isStaticGroup() )
			{
				this.loadStatic( this.m_cBinaryBuf, size );
			}
			else
			{
				this.loadDynamic( this.m_cBinaryBuf, size );
			}
			
			// バイナリデータ解放
			this.releaseData();
		}

		//----------------------------
		// カテゴリ情報を消去
		// memo: 静的なデータは削除しない
		//----------------------------
		private void clear()
		{
			// 最大値を取得
			int n = m_pCategoryList.Count;
			
			// RemoveAt shifts later entries down, so i and n step back to recheck the same index.
			// With A (static), B and C, removing B at index 1 brings C to index 1, which is
			// checked next.
			for ( int i = 0; i < n; i++ )
			{
				// カテゴリが静的な言語データか?
				if( m_stCategoryHeaderArray[ m_pCategoryList[i].getID() ].isStatic() == false )
				{
					// リストから言語データを削除
					m_pCategoryList.RemoveAt( i );
					
					// 言語データ数を更新
					n--;
					i--;
				}
			}
		}
		
		//----------------------------
		// カテゴリ情報を消去
		// memo: 静的なデータは削除しない
		//----------------------------
		private void clear( int enCategory )
		{
			if ( m_stCategoryHeaderArray[enCategory].isStatic() )
			{
				return;
			}
			
			// 最大値を取得
			int n = m_pCategoryList.Count;
			
			// データ量の分だけ処理を繰り返す
			for ( int i = 0; i < n; i++ )
			{
				// Only the first matching entry is removed.
				if( m_pCategoryList[i].getID() == enCategory )
				{
					// リストから言語データを削除
					m_pCategoryList.RemoveAt( i );
					return;
				}
			}
		}

		//-----------------------
		// カテゴリが存在するか？
		//-----------------------
		private bool isCategory( int enCategory )
		{
			StCategory	pCategory	= null;
			
			int n = m_pCategoryList.Count;
			
			//すべてのカテゴリをチェックして、指定したカテゴリかどうか確認
			for ( int i = 0; i < n; i++ )
			{
				pCategory	= m_pCategoryList[i];
				if ( pCategory.getID() == enCategory )
				{
					return ( true );
				}
			}
			
			return ( false );
		}

		//------------------------------
		// 文字列を取得
		//------------------------------
		public string getString( uint enStr )
		{
			StCategory	pCategory	= null;
			int uCategoryID			= -1;
			
			//すべてのカテゴリをチェックして、指定した文字列IDが属するカテゴリを求める
			int n = m_pCategoryList.Count;
			// Uses the first category in list order whose inclusive range holds enStr.
			for ( int c = 0; c < n; c++ )
			{
				//カテゴリ取得
				pCategory	= m_pCategoryList[c];
				
				//指定した文字IDがカテゴリIDの範囲内であるかどうか判定
				if ( pCategory.getStartID() <= enStr && enStr <= pCategory.getEndID() )
				{
					//指定した文字列IDがいるカテゴリ取得
					uCategoryID	= pCategory.getID();
					break;
				}
			}
			//指定した文字列IDがいるカテゴリIDがなかったらエラー
			if ( uCategoryID < 0 )
			{
				//エラー文字作成
				this.setErrorString( enStr );
				// No loaded range holds the ID, so the result is the error text, for example "LSE
				// Error: 42" for ID 42.
				return ( ERROR_STRING );
			}
			
			int min					= 0;
			// An empty category gives max -1, which skips the loop and fails the final check.
			int max					= pCategory.getCount() - 1;
			int sub					= 0;
			int i					= 0;
			StString	pString	= null;
			
			// 二分探索で差分値が0の文字列を探す
			while( ( max - min ) > 0 )
			{
				//最初の区間幅s設定 (startID + EndID) / 2
				i		= ( min + max ) / 2;
				// Example: with IDs 10, 11, 13, 14, 20 and a search for 14, i=2 finds 13 and moves
				// min to 3; then i=3 finds 14 and returns it.
				pString	= pCategory.getString( i );

				//文字列IDが指定した文字リストID番目よりも大きいかどうか応じて、次に調査する範囲を決める
				sub	= (int)pString.getID() - (int)enStr;
				
				if ( sub == 0 )
				{
					// この文字列IDと一致したら探査終了
					return ( pString.getStringConst() );
				}
				else if( sub < 0 )
				{
					min	= i + 1;	// 探査範囲は下半分
				}
				else
				{
					max	= i - 1;	// 探査範囲は上半分
				}
			}
			
			//IDの範囲外かつ文字列IDがマッチしなければ
			if ( ( max - min ) < 0 || pCategory.getString( min ).getID() != enStr )
			{
				//エラー文字セットにデータを書き込み
				this.setErrorString( enStr );
				// The loop stops once max - min is no longer positive. A negative gap or a
				// different ID at min means a miss. Searching 12 among the IDs above ends at min 1
				// with ID 11.
				return ( ERROR_STRING );
			}
			
			//取得した文字列を返す
			return ( pCategory.getString( min ).getStringConst() );
		}

		//-----------------------
		// カテゴリが存在するか？
		//-----------------------
		public bool IsExistCategory(uint enStr)
		{
			// Lists are null before Start and after release.
			if(m_pCategoryList==null)return false;
			
			StCategory	pCategory	= null;
			int uCategoryID			= -1;
			
			//すべてのカテゴリをチェックして、指定したカテゴリかどうか確認
			foreach(StCategory str in m_pCategoryList)
			{
				pCategory	= str;
				// A true result means some loaded range holds the ID, not that a string with that
				// ID exists; getString can still return the error text.
				if ( pCategory.getStartID() <= enStr && enStr <= pCategory.getEndID() )
				{
					//指定した文字列IDがいるカテゴリ取得
					uCategoryID	= pCategory.getID();
					break;
				}
			}
			return(uCategoryID>=0);
		}

		//-----------------------------
		// データ解放
		//-----------------------------
		private void releaseData()
		{
			//ロードしていなかったら無視
			if ( !m_bLoad )
			{
				// The buffer reference is dropped only when m_bLoad is set.
				return;
			}
			
			m_cBinaryBuf = null;
			m_bLoad		= false;
		}

		//-----------------------------
		// 文字列が見つからない場合のエラー文字列を設定
		//-----------------------------
		private void setErrorString( uint enStr )
		{
			string str	= "LSE Error: " + enStr;
			ERROR_STRING = str;
		}
		
		//------------------------------
		// 静的な言語データかどうかの設定
		//------------------------------
		public void setStaticGroup( bool _set )
		{
			m_bStaticGroup	= _set;
		}
		//------------------------------
		// 静的な言語データかどうかの取得
		//------------------------------
		public bool isStaticGroup()
		{
			bool flg = true;
			return ( m_bStaticGroup == flg );
		}
	}
}
