/*
 * Checks SqliteAccessor against a real database file in a temporary directory unique to each test
 * instance; Dispose removes the directory and everything in it. The constructor creates an empty
 * file, then a table with a unique id column and one row, so each test starts from the same data.
 * OpenFiles counts this process's descriptors that point at the file, read through /proc/self/fd,
 * which exists only on Linux.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class SqliteAccessorTests : IDisposable
{
    readonly string m_Dir = Path.Combine(Path.GetTempPath(), "sqlite-" + Guid.NewGuid().ToString("N"));
    readonly SqliteAccessor m_Db;

    // A fresh file with a table of unique ids, through the accessor's own statement runner.
    public SqliteAccessorTests()
    {
        Player.BootScene.Prepare(m_Dir, m_Dir);
        File.WriteAllBytes(Path.Combine(m_Dir, "test.sqlite3"), new byte[0]);
        m_Db = new SqliteAccessor("test.sqlite3", m_Dir);
        Assert.True(NonQuery("CREATE TABLE a (id INTEGER UNIQUE, time INTEGER)"));
        // 1700000000123 is larger than int.MaxValue (2147483647), so the time column must come
        // back as a long, while the id 7 fits in an int.
        Assert.True(NonQuery("INSERT INTO a VALUES (7, 1700000000123)"));
    }

    public void Dispose() { Directory.Delete(m_Dir, true); }

    bool NonQuery(string sql)
    {
        return (bool)typeof(SqliteAccessor).GetMethod("executeNonQuery", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_Db, new object[] { sql });
    }

    // Descriptors of this process still open on the database file.
    int OpenFiles()
    {
        string path = Path.Combine(m_Dir, "test.sqlite3");
        return Directory.GetFiles("/proc/self/fd").Count(fd => new FileInfo(fd).LinkTarget == path);
    }

    [Fact]
    public void IntegersKeepTheirSixtyFourBitsAndSmallOnesStayInt()
    {
        Dictionary<string, object> record = m_Db.ExecuteQuery("SELECT id, time FROM a").GetRecord(0);

        // Assert.Equal<object> compares boxed values, so an int 7 and a long 7 are not equal, and
        // the returned type is checked too.
        Assert.Equal<object>(7, record["id"]);
        Assert.Equal<object>(1700000000123L, record["time"]);
    }

    [Fact]
    public void AFailedStatementStillClosesTheFile()
    {
        // Inserting id 7 a second time breaks the UNIQUE constraint, so this statement fails.
        Assert.False(NonQuery("INSERT INTO a VALUES (7, 0)"));
        Assert.Equal(0, OpenFiles());
    }

    [Fact]
    public void ARepeatedColumnNameThrowsAndStillClosesTheFile()
    {
        Assert.Throws<ArgumentException>(() => m_Db.ExecuteQuery("SELECT x.id, y.id FROM a x JOIN a y"));
        Assert.Equal(0, OpenFiles());
    }

    sealed class Capture : ILogHandler
    {
        public readonly List<string> Errors = new List<string>();
        public void LogFormat(LogType logType, UnityEngine.Object context, string format, params object[] args) { if (logType == LogType.Error) Errors.Add(string.Format(format, args)); }
        public void LogException(Exception exception, UnityEngine.Object context) { }
    }

    [Fact]
    public void AQueryThatDoesNotCompileLogsSqlitesErrorText()
    {
        // The console handler is restored in finally, so even a failing assert leaves the logger
        // as it was for later tests.
        ILogHandler console = Debug.logger.logHandler;
        var capture = new Capture();
        Debug.logger.logHandler = capture;
        try
        {
            Assert.Equal(0, m_Db.ExecuteQuery("SELECT id FROM missing").RecordCount);
        }
        finally
        {
            Debug.logger.logHandler = console;
        }
        Assert.Equal(new[] { "no such table: missing" }, capture.Errors);
    }
}
