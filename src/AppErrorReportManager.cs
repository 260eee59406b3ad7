/*
 * Keeps one error-report dump file at SystemDump/reportdump.dump. write prefixes each message with
 * the time and version info, encodes it with protectBytes and writes it. read applies the same
 * transform to recover the text. IsSend reports a pending report only while the file exists and
 * Delete has not yet removed it during this run.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// Error report manager.
/// </summary>
public class AppErrorReportManager : MonoSingleton<AppErrorReportManager>
{
    #region definition
    public static bool IsSend
    {
        get { return MonoSingleton<AppErrorReportManager>.Instance.isSend; }
    }

    /// <summary>
    /// Once Delete has removed a file, m_send stays true, so this returns false for the rest of the
    /// run even if a new dump is written later.
    /// </summary>
    private bool isSend
    {
        get
        {
            if (m_send == false)
            {
                AppFileInfo file = new AppFileInfo(PathFile);
                return file.Exists;
            }

            return false;
        }
    }

    public const string StorageName = "SystemDump/";
    public const string FileName = "reportdump.dump";
    public const string PathFile = "SystemDump/" + FileName;
    #endregion

    #region member
    private bool m_send;
    private bool m_isCriticalWritten;
    #endregion

    #region process
    protected override void onAwake()
    {
        AppDirectoryInfo info = new AppDirectoryInfo(StorageName);
        if (!info.Exists)
            info.Create();
    }

    public static void Delete()
    {
        AppFileInfo file = new AppFileInfo(PathFile);
        if (file.Exists)
        {
            file.Delete();
            AppErrorReportManager manager = MonoSingleton<AppErrorReportManager>.Instance;
            manager.m_send = true;
        }
    }
    #endregion

    #region log

    public static void Write(string text, bool isCritical)
    {
        if (MonoSingleton<AppErrorReportManager>.Instance != null)
        {
            AppErrorReportManager manager = MonoSingleton<AppErrorReportManager>.Instance;
            manager.write(text, isCritical);
        }
    }

    /// <summary>
    /// After any critical write, all later writes are ignored, so the first critical report is
    /// kept. Non-critical text is marked "NotPro". The added timestamp means the text is never
    /// empty, so protectBytes returns data.
    /// </summary>
    private void write(string text, bool isCritical)
    {
        if (this.m_isCriticalWritten)
            return;
        if (isCritical)
            this.m_isCriticalWritten = true;
        AppFileInfo file = new AppFileInfo(PathFile);
        text = DateTime.Now.ToString("yy/MM/dd HH:mm:ss") + " " + App.Version + 
            " " + AppResourceManager.Version + " " + text;
        if (!isCritical)
            text = "NotPro " + text;
        App.Log("ErrorReport:" + text);
        using (MemoryStream buffer = new MemoryStream(Encoding.UTF8.GetBytes(text)))
        {
            byte[] dump = this.protectBytes(buffer.ToArray());
            if (dump != null)
            {
                using (MemoryStream stream = new MemoryStream(dump))
                {
                    if (!file.Write(stream))
                        App.LogWarning("ErrorReport Error:" + PathFile);
                }
            }
        }
    }
    #endregion

    #region unlog
    public static string Read()
    {
        return MonoSingleton<AppErrorReportManager>.Instance.read();
    }

    private string read()
    {
        AppFileInfo file = new AppFileInfo(PathFile);
        if (file.Exists)
        {
            using (MemoryStream stream = file.Read())
            {
                if (stream != null)
                    return this.protectString(stream.ToArray());
            }
        }
        return null;
    }
    #endregion

    #region dump

    // Simple data protector.
    private byte[] protectBytes(byte[] bytes)
    {
        if (bytes == null)
            return null;
        int length = bytes.Length;
        if (length == 0)
            return null;
        byte[] result = new byte[length];
        // Reverses the byte order and complements each byte, so applying it twice restores the
        // input. For example, {0x41, 0x42} becomes {0xBD, 0xBE}, and back again. Null or empty
        // input gives null.
        for (int i = 0; i < length; i++)
            result[i] = (byte)(~bytes[length - 1 - i]);
        return result;
    }

    private string protectString(byte[] bytes)
    {
        // Undoes protectBytes and decodes the result as UTF-8. Any decoding exception is
        // swallowed, and null is returned.
        byte[] result = this.protectBytes(bytes);
        if (result != null)
        {
            try
            {
                string entry = Encoding.UTF8.GetString(result, 0, result.Length);
                if (entry != null)
                    return entry;
            }
            catch (Exception)
            { }
        }
        return null;
    }

    #endregion
}
