using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;

/// <summary>
/// Wraps the native sqlite3 library through P/Invoke. Each query opens the file, runs one statement
/// and closes it again, so no connection is kept between calls.
/// </summary>
public class SqliteAccessor
{
    [DllImport ("sqlite3", EntryPoint = "sqlite3_open")]
    private static extern int  sqlite3_open(string filename, ref IntPtr databaseHandle);
	
    [DllImport ("sqlite3", EntryPoint = "sqlite3_close")]
    private static extern int  sqlite3_close(IntPtr databaseHandle);
	
    [DllImport ("sqlite3", EntryPoint = "sqlite3_finalize")]
    private static extern int  sqlite3_finalize(IntPtr stmtPtr);
	
    [DllImport ("sqlite3", EntryPoint = "sqlite3_step")]
    private static extern int  sqlite3_step(IntPtr stmtPtr);
	
    [DllImport ("sqlite3", EntryPoint = "sqlite3_errmsg")]
    private static extern IntPtr  sqlite3_errmsg(IntPtr db);
	
    [DllImport ("sqlite3", EntryPoint = "sqlite3_prepare_v2")]
    private static extern int  sqlite3_prepare_v2(IntPtr db, string zSql, int nByte, ref IntPtr ppStmpt,  IntPtr pzTail);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_count")]
    private static extern int sqlite3_column_count(IntPtr stmtPtr);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_name")]
    private static extern IntPtr sqlite3_column_name(IntPtr stmtPtr, int iCol);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_type")]
    private static extern int sqlite3_column_type(IntPtr stmtPtr, int iCol);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_int64")]
    private static extern long sqlite3_column_int64(IntPtr stmtPtr, int iCol);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_text")]
    private static extern IntPtr sqlite3_column_text(IntPtr stmtPtr, int iCol);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_double")]
    private static extern double sqlite3_column_double(IntPtr stmtPtr, int iCol);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_blob")]
    private static extern IntPtr sqlite3_column_blob(IntPtr stmtPtr, int iCol);
	
    [DllImport ("sqlite3", EntryPoint="sqlite3_column_bytes")]
    private static extern int sqlite3_column_bytes(IntPtr stmHandle, int iCol);
	
	/// <summary>
	/// Values match SQLite result codes. Extended codes keep the primary code in the low byte and a
	/// subtype in bits 8 and up, e.g. IOErrRead = 10 | (1&lt;&lt;8) = 266.
	/// </summary>
	public enum enResultCode
	{
		OK							= 0,   /* Successful result */
		Error						= 1,   /* SQL error or missing database */
		Internal					= 2,   /* NOT USED. Internal logic error in SQLite */
		Perm						= 3,   /* Access permission denied */
		Abort						= 4,   /* Callback routine requested an abort */
		Busy 						= 5,   /* The database file is locked */
		Locked						= 6,   /* A table in the database is locked */
		Nomem						= 7,   /* A malloc() failed */
		ReadOnly					= 8,   /* Attempt to write a readonly database */
		Interrupt					= 9,   /* Operation terminated by sqlite3_interrupt() */
		IOErr						= 10,   /* Some kind of disk I/O error occurred */
		Corrupt						= 11,   /* The database disk image is malformed */
		NotFound					= 12,   /* Unknown opcode in sqlite3_file_control() */
		Full						= 13,   /* Insertion failed because database is full */
		CantOpen					= 14,   /* Unable to open the database file */
		Protocol					= 15,   /* Database lock protocol error */
		Empty						= 16,   /* Database is empty */
		Schema						= 17,   /* The database schema changed */
		TooBig						= 18,   /* String or BLOB exceeds size limit */
		Constraint					= 19,   /* Abort due to constraint violation */
		Mismatch					= 20,   /* Data type mismatch */
		Misuse						= 21,   /* Library used incorrectly */
		NoLfs						= 22,   /* Uses OS features not supported on host */
		Auth						= 23,   /* Authorization denied */
		Format						= 24,   /* Auxiliary database format error */
		Range						= 25,   /* 2nd parameter to sqlite3_bind out of range */
		NotADB						= 26,   /* File opened that is not a database file */
		Notice						= 27,   /* Notifications from sqlite3_log() */
		Warning						= 28,   /* Warnings from sqlite3_log() */
		Row							= 100,  /* sqlite3_step() has another row ready */
		Done						= 101,  /* sqlite3_step() has finished executing */
OkLoadPermanently			= (OK | (1<<8)),
BusyRecovery				= (Busy | (1<<8)),
LockedSharedCache			= (Locked |  (1<<8)),
ReadonlyRecovery			= (ReadOnly | (1<<8)),
IOErrRead					= (IOErr | (1<<8)),
CorruptVtab					= (Corrupt | (1<<8)),
CantOpenNotEmpDir			= (CantOpen | (1<<8)),
ConstraintCheck				= (Constraint | (1<<8)),
NoticeRecoverWal			= (Notice | (1<<8)),
WarningAutoIndex			= (Warning | (1<<8)),
AbortRollback				= (Abort  |  (2<<8)),
BusySnapshot				= (Busy | (2<<8)),
ReadOnlyCantLock			= (ReadOnly | (2<<8)),
IOErrShortRead				= (IOErr | (2<<8)),
CantOpenIsDir				= (CantOpen |(2<<8)),
ConstraintCommitHook		= (Constraint | (2<<8)),
NoticeRecoverRollback		= (Notice | (2<<8)),
ReadOnlyRollback			= (ReadOnly | (3<<8)),
IOErrWrite					= (IOErr | (3<<8)),
CantOpenFullPath			= (CantOpen | (3<<8)),
ConstraintForeignKey		= (Constraint | (3<<8)),
ReadOnlyDBMoved				= (ReadOnly |(4<<8)),
IOErrFsync					= (IOErr | (4<<8)),
CantOpenConvPath			= (CantOpen |(4<<8)),
ConstraintFunction			= (Constraint | (4<<8)),
IOErrDirFsync				= (IOErr | (5<<8)),
ConstraintNotNull			= (Constraint | (5<<8)),
IOErrTruncate				= (IOErr | (6<<8)),
ConstraintPrimaryKey		= (Constraint | (6<<8)),
IOErrFstat					= (IOErr | (7<<8)),
ConstraintTrigger			= (Constraint | (7<<8)),
IOErrUnlock					= (IOErr | (8<<8)),
ConstraintUnique			= (Constraint | (8<<8)),
IOErrRDLock					= (IOErr | (9<<8)),
ConstraintVTab				= (Constraint | (9<<8)),
IoErrDelete					= (IOErr | (10<<8)),
ConstraintRowId				= (Constraint | (10<<8)),
IOErrBlocked				= (IOErr | (11<<8)),
IOErrNoMem					= (IOErr | (12<<8)),
IOErrccess					= (IOErr | (13<<8)),
IOErrCheckReservedLock		= (IOErr | (14<<8)),
IOErrLock					= (IOErr | (15<<8)),
IOErrClose					= (IOErr | (16<<8)),
IOErrDirClose				= (IOErr | (17<<8)),
IOErrShmOpen				= (IOErr | (18<<8)),
IOErrShmSize				= (IOErr | (19<<8)),
IOErrShmLock				= (IOErr | (20<<8)),
IOErrShmMap					= (IOErr | (21<<8)),
IOErrSeek					= (IOErr | (22<<8)),
IOErrDeleteNoEnt			= (IOErr | (23<<8)),
IOErrMMap					= (IOErr | (24<<8)),
IOErrGetTempPath			= (IOErr | (25<<8)),
IOErrConvPath				= (IOErr | (26<<8)),
}

	/// <summary>
	/// Rows in step order, each a column-name to value map.
	/// </summary>
	public class SQLiteTable
	{
		public SQLiteTable()
		{
			m_records = new List<Dictionary<string, object>>();
		}
		
		List<Dictionary<string,object>> m_records{ get; set; }
		
		public int RecordCount
		{
			get{ return this.m_records.Count;}
		}
		
		private Dictionary<string,object> newRecord()
		{
			return new Dictionary<string, object>();
		}
		
		public void AddRecord()
		{
			this.m_records.Add( this.newRecord() );
		}
		
		public Dictionary<string, object> GetRecord(int index)
		{
			return this.m_records[ index ];
		}
		
		/// <summary>
		/// Uses Dictionary.Add, so a repeated column name in one row throws ArgumentException;
		/// SetColumn overwrites instead. index must name an existing row.
		/// </summary>
		public void AddColumn(int index, string name, object val)
		{
			this.m_records[ index ].Add( name, val);
		}
		
		public void SetColumn(int index, string name, object val)
		{
			Dictionary<string, object> record = this.m_records[index];
			record[name] = val;
		}
	}
	
	/// <summary>
	/// Numbered 1..5 to match SQLite's fundamental type codes, so the column-type result casts
	/// directly.
	/// </summary>
	public enum enDatatype
	{
		Integer = 1,
		Float,
		Text,
		Blob,
		Null
	}

	public bool Executable
	{
        get { return m_executable; }
		private set { m_executable = value; }
	}
    private bool m_executable;

	private IntPtr m_databaseHandle;
	
	private bool m_isConnecting;
	
	private string pathDB;

	/// <summary>
	/// Executable is computed only here, so a file that appears after construction is never
	/// queried.
	/// </summary>
	public SqliteAccessor(string dbName,string filepath)
	{
		pathDB = Path.Combine (filepath, dbName);
		Executable = File.Exists (pathDB);
	}
	
	/*
	 * 認識SQLステートメントオブジェクトポインタ
	 */
	private IntPtr prepare( string query )
	{
		IntPtr ptr = new IntPtr();
		// A length of -1 makes SQLite read the query up to its terminating NUL. With a null tail
		// pointer only the first statement is compiled.
		int status = sqlite3_prepare_v2(this.m_databaseHandle, query, -1, ref ptr, IntPtr.Zero);
		// Any non-zero status yields IntPtr.Zero; the error text goes to the log.
		if (status != 0)
		{
			UnityEngine.Debug.LogError(Marshal.PtrToStringAnsi(sqlite3_errmsg(this.m_databaseHandle)));
			return IntPtr.Zero;
		}
		
		return ptr;
	}

	public void ForceClose()
	{
		close(); 
	}
	
	/*
	 * DBファイルを開く
	 */
	private void open()
	{
		open( this.pathDB );
	}
	
	/// <summary>
	/// This is a no-op returning false when already connected. The parameterless overload discards
	/// the result, so callers test m_isConnecting instead.
	/// </summary>
	private bool open( string path )
	{
		bool isOpen = false;
		if ( !m_isConnecting )
		{
			int status = sqlite3_open(path, ref this.m_databaseHandle);
			isOpen = ( status == (int)enResultCode.OK );
			this.m_isConnecting = isOpen;
		}
		return isOpen;
	}

	/*
	 * DBファイルを閉じる
	 */
	private bool close()
	{
		bool isClose = false;
		if ( this.m_isConnecting )
		{
			int status = sqlite3_close(this.m_databaseHandle);
			isClose = ( status == (int)enResultCode.OK );
			// If close fails, m_isConnecting stays true, so the next open is skipped and the
			// existing handle is reused.
			this.m_isConnecting	= !isClose;
		}
		return isClose;
	}


	private bool executeNonQuery( string query )
	{
		if(Executable)
		{
			this.open();
			if (!this.m_isConnecting) return false;

			IntPtr stmtPtr = this.prepare( query );

			// Only Done (101) counts as success; a statement that yields rows returns Row (100).
			int execStatus	= sqlite3_step( stmtPtr );


			this.finalize( stmtPtr );
			this.close();

			return execStatus == (int)enResultCode.Done;
		}
		return false;
	}

	private bool finalize(IntPtr stmtPtr)
	{
		return (sqlite3_finalize( stmtPtr ) == (int)enResultCode.OK);
	}


	/*
	 * 検索
	 */
	public SQLiteTable ExecuteQuery(string query )
	{
		SQLiteTable sqliteTable = null;
		
		if(Executable)
		{
			this.open();
			if ( this.m_isConnecting )
			{
				IntPtr stmtPtr = this.prepare( query );
				// The column count is fixed for a prepared statement, so it is read once before
				// stepping.
				int columnCount = sqlite3_column_count( stmtPtr );
				
				sqliteTable = new SQLiteTable();
				
				// rowIndex always names the record just added, so AddColumn fills the last row.
				int rowIndex = 0;
				
				// A column name repeated in one row throws from AddColumn; the finally still
				// finalizes the statement and closes the file.
				try
				{
					// Any code other than Row ends the loop, so an error part-way returns the rows
					// read so far, as Done would.
					while( ( sqlite3_step( stmtPtr ) == (int)enResultCode.Row ) )
					{
						sqliteTable.AddRecord();
					
						for(int column = 0; column < columnCount; column++ )
						{
							string columnName = Marshal.PtrToStringAnsi(sqlite3_column_name( stmtPtr, column ));
						
							// Types not listed here, such as Blob, add no entry, so that key is absent
							// from the record rather than null.
							switch( (enDatatype)sqlite3_column_type(stmtPtr, column) )
							{
							case enDatatype.Integer:
								// Read as 64 bits; a value that fits in 32 bits stays int, as callers unbox it.
								long integer = sqlite3_column_int64(stmtPtr, column);
								sqliteTable.AddColumn( rowIndex, columnName, (integer >= int.MinValue && integer <= int.MaxValue) ? (object)(int)integer : integer );
								break;
							case enDatatype.Text:
								string text = Marshal.PtrToStringAnsi(sqlite3_column_text(stmtPtr, column));
							
								sqliteTable.AddColumn( rowIndex, columnName, text );
								break;
							case enDatatype.Float:
								sqliteTable.AddColumn(rowIndex, columnName, sqlite3_column_double(stmtPtr, column));
								break;
							case enDatatype.Null:
								sqliteTable.AddColumn(rowIndex, columnName, null);
								break;
							}
						
						}
						rowIndex++;
					}
				}
				finally
				{
					this.finalize( stmtPtr );
					this.close();
				}
			}
		}
		// Returns null when the file was missing at construction or open failed, and an empty
		// table when no rows matched or the query did not compile (its error is logged).
		return sqliteTable;
	}
}
