/*
 * Serializes the key-value data inherited from AppValue to a byte array and restores it. GetMemory
 * builds the body with getMemoryBody, hashes it with SHA-256, and prefixes a header of the code
 * name, App.SavedataVersion and the length-prefixed hash. SetMemory walks the same layout through
 * a Reader and refills the dictionaries. Keys, values and string contents are stored in a
 * protected form, with byte order reversed and each byte inverted, which Reader.ProtectBytes
 * undoes. Numbers go through BitConverter on both sides, so the layout follows the machine's byte
 * order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class AppSaveData : AppValue
{
    /// <summary>
    /// Result of parsing; setMemory returns the first failure that Reader records.
    /// </summary>
    enum Error
    {
        None,

        Size,
        Value,

        HashSize,
        Hash,
    }

    private const string CodeName = "LiberA3";

    public uint saveCount;

    /// <summary>
    /// Reads the buffer forward through one cursor, m_index. Each method checks that the bytes
    /// remain and advances past what it consumed. On failure it sets m_error and returns false, so
    /// callers stop at the first false.
    /// </summary>
    class Reader
    {
        byte[] m_buf;

        long m_size;
        long m_index;

        Error m_error;

        public Reader(byte[] buf)
        {
            m_buf = buf;
            m_size = buf.Length;
        }

        public Error Error { get { return m_error; } }

        /// <summary>
        /// Compares the bytes left after the cursor with size; for a 10-byte buffer at index 8,
        /// asking for 4 fails with Error.Size.
        /// </summary>
        public bool checkSize(int size)
        {
            if (m_size - m_index < size) { m_error = Error.Size; return false; }

            return true;
        }

        public bool String(out string val, int size)
        {
            val = null;
            if (!checkSize(size)) { return false; }
            try
            {
                val = Encoding.UTF8.GetString(m_buf, (int)m_index, size);
                m_index += size;
                if (val == null) { m_error = Error.Value; return false; }
            }
            catch (Exception) { m_error = Error.Value; return false; }
            return true;
        }

        public bool UShort(out ushort val)
        {
            val = 0;
            int size = sizeof(ushort);
            if (!checkSize(size)) { return false; }
            try
            {
                val = BitConverter.ToUInt16(m_buf, (int)m_index);
                m_index += size;
            }
            catch (Exception) { m_error = Error.Value; return false; }
            return true;
        }

        public bool UInt(out uint val)
        {
            val = 0;
            int size = sizeof(uint);
            if (!checkSize(size)) { return false; }
            try
            {
                val = BitConverter.ToUInt32(m_buf, (int)m_index);
                m_index += size;
            }
            catch (Exception) { m_error = Error.Value; return false; }
            return true;
        }

        /// <summary>
        /// Expects a ushort hash length, then the hash, then the body running to the end of the
        /// buffer. The SHA-256 of everything after the hash must have the stated length of 32 bytes
        /// and match it byte for byte. The cursor ends just after the stored hash, so the body is
        /// read next.
        /// </summary>
        public bool CheckHash()
        {
            ushort size;
            if (!UShort(out size)) { return false; }
            if (!checkSize(size)) { return false; }
            long index = m_index;
            m_index += size;
            long size2 = m_size - m_index;
            byte[] buf2;
            try
            {
                SHA256Managed sha = new SHA256Managed();
                buf2 = sha.ComputeHash(m_buf, (int)m_index, (int)size2);
            }
            catch (Exception) { m_error = Error.Value; return false; }
            if (size != buf2.Length) { m_error = Error.HashSize; return false; }
            for (int i = 0; i < size; i++)
            {
                if (buf2[i] != m_buf[index + i]) { m_error = Error.Hash; return false; }
            }
            return true;
        }

        /// <summary>
        /// A key is one plain length byte followed by that many protected UTF-8 bytes, as
        /// writeStringByte writes them.
        /// </summary>
        public bool Key(out string key)
        {
            key = null;
            int len_key = sizeof(byte);
            if (!checkSize(len_key)) { return false; }
            byte key_len = m_buf[m_index];
            m_index += 1;
            return ProtectString(out key, key_len);
        }

        /// <summary>
        /// Undoes writeProtect: output byte i is the inverse of input byte size-1-i, so stored
        /// bytes FD FE become 01 02.
        /// </summary>
        public bool ProtectBytes(out byte[] buf, int size)
        {
            buf = null;
            if (!checkSize(size)) { return false; }
            buf = new byte[size];
            for (int i = 0; i < size; i++)
            {
                buf[i] = (byte)(~m_buf[m_index + size - 1 - i]);
            }
            m_index += size;
            return true;
        }

        public bool ProtectString(out string val, int size)
        {
            val = null;
            byte[] buf;
            if (!ProtectBytes(out buf, size)) { return false; }
            try
            {
                val = Encoding.UTF8.GetString(buf, 0, size);
                if (val == null) { m_error = Error.Value; return false; }
            }
            catch (Exception) { m_error = Error.Value; return false; }
            return true;
        }

        public bool KeyInt(out string key, out int val)
        {
            val = 0;
            if (!Key(out key)) { return false; }
            int size = sizeof(int);
            byte[] buf;
            if (!ProtectBytes(out buf, size)) { return false; }
            try { val = BitConverter.ToInt32(buf, 0); }
            catch (Exception) { m_error = Error.Value; return false; }
            return true;
        }

        public bool KeyFloat(out string key, out float val)
        {
            val = 0f;
            if (!Key(out key)) { return false; }
            int size = sizeof(float);
            byte[] buf;
            if (!ProtectBytes(out buf, size)) { return false; }
            try { val = BitConverter.ToSingle(buf, 0); }
            catch (Exception) { m_error = Error.Value; return false; }
            return true;
        }

        /// <summary>
        /// String values carry a plain ushort length before their protected bytes, allowing up to
        /// 65535 bytes.
        /// </summary>
        public bool KeyString(out string key, out string val)
        {
            val = null;
            if (!Key(out key)) { return false; }
            ushort val_length;
            if (!UShort(out val_length)) { return false; }
            return ProtectString(out val, val_length);
        }
    }

    /// <summary>
    /// Calls to this method are removed at compile time unless USE_LOG is defined.
    /// </summary>
    [Conditional("USE_LOG")]
    public void LogData()
    {
    }

    /// <summary>
    /// Layout is the code name bytes without a length, the bytes of App.SavedataVersion, a ushort
    /// hash length, the hash, then the body. The hash covers only the body, which is why the body
    /// is built first.
    /// </summary>
    public byte[] GetMemory()
    {
        byte[] buf_body = getMemoryBody();
        byte[] hash;
        SHA256Managed sha = new SHA256Managed();
        hash = sha.ComputeHash(buf_body);
        ushort hash_length = (ushort)hash.Length;
        byte[] buf;
        using (MemoryStream memory = new MemoryStream())
        {
            const string code_name = CodeName;
            writeString(memory, code_name);
            var version = App.SavedataVersion;
            write(memory, BitConverter.GetBytes(version));
            write(memory, BitConverter.GetBytes(hash_length));
            write(memory, hash);
            memory.Write(buf_body, 0, buf_body.Length);
            buf = memory.ToArray();
        }
        return buf;
    }

    /// <summary>
    /// Body layout is saveCount, then for ints, floats and strings in turn a ushort entry count
    /// followed by the entries. Counts are cast to ushort, so each dictionary must hold at most
    /// 65535 entries for the count to match what follows.
    /// </summary>
    private byte[] getMemoryBody()
    {
        byte[] buf;
        using (MemoryStream memory = new MemoryStream())
        {
            write(memory, BitConverter.GetBytes(saveCount));
            ushort count;
            #region Integer Count
            count = (ushort)m_ints.Count;
            write(memory, BitConverter.GetBytes(count));
            foreach (var kv in m_ints)
            {
                writeKeyInt(memory, kv.Key, kv.Value);
            }
            #endregion

            #region Float Count
            count = (ushort)m_floats.Count;
            write(memory, BitConverter.GetBytes(count));
            foreach (var kv in m_floats)
            {
                writeKeyFloat(memory, kv.Key, kv.Value);
            }
            #endregion

            #region String Count
            count = (ushort)m_strings.Count;
            write(memory, BitConverter.GetBytes(count));
            foreach (var kv in m_strings)
            {
                writeKeyString(memory, kv.Key, kv.Value);
            }
            #endregion
            buf = memory.ToArray();
        }
        return buf;
    }

    #region Write
    #region Key Value
    private void writeKeyInt(MemoryStream memory, string key, int value)
    {
        writeStringByte(memory, key);
        writeProtect(memory, BitConverter.GetBytes(value));
    }

    private void writeKeyFloat(MemoryStream memory, string key, float value)
    {
        writeStringByte(memory, key);
        writeProtect(memory, BitConverter.GetBytes(value));
    }

    private void writeKeyString(MemoryStream memory, string key, string value)
    {
        writeStringByte(memory, key);
        writeStringUShort(memory, value);
    }
    #endregion

    #region String
    private void writeString(MemoryStream memory, string value)
    {
        byte[] buf = Encoding.UTF8.GetBytes(value);
        write(memory, buf);
    }

    private void writeStringByte(MemoryStream memory, string value)
    {
        byte[] buf = Encoding.UTF8.GetBytes(value);
        // The length is stored in one byte, so a key must encode to at most 255 UTF-8 bytes for
        // the reader to find the next field.
        byte length = (byte)buf.Length;
        memory.WriteByte(length);
        writeProtect(memory, buf);
    }

    private void writeStringUShort(MemoryStream memory, string value)
    {
        byte[] buf = Encoding.UTF8.GetBytes(value);
        ushort length = (ushort)buf.Length;
        write(memory, BitConverter.GetBytes(length));
        writeProtect(memory, buf);
    }
    #endregion

    #region Write
    private void write(MemoryStream memory, byte[] buf)
    {
        int size = buf.Length;

        for (int i = 0; i < size; i++)
        {
            memory.WriteByte(buf[i]);
        }
    }

    /// <summary>
    /// Writes the bytes last to first, each one inverted; bytes 01 02 are stored as FD FE.
    /// </summary>
    private void writeProtect(MemoryStream memory, byte[] buf)
    {
        int size = buf.Length;
        for (int i = size - 1; i >= 0; i--)
        {
            memory.WriteByte((byte)(~buf[i]));
        }
    }
    #endregion
    #endregion

    #region Read
    #region SaveData
    public bool SetMemory(byte[] buf)
    {
        var error = setMemory(buf);

        if (error != Error.None) { return false; }

        return true;
    }

    /// <summary>
    /// Reads the code name as code_name.Length bytes and the version as two bytes. It checks the
    /// hash before any entry is parsed, so data that fails the hash leaves the dictionaries as they
    /// were.
    /// </summary>
    private Error setMemory(byte[] buf)
    {
        Reader reader = new Reader(buf);
        const string code_name = CodeName;
        string code_read;
        if (!reader.String(out code_read, code_name.Length)) { return reader.Error; }
        ushort version_length;
        if (!reader.UShort(out version_length)) { return reader.Error; }
        if (!reader.CheckHash()) { return reader.Error; }
        uint count;
        if (!reader.UInt(out count)) { return reader.Error; }
        // saveCount and each dictionary are replaced section by section. A failure after the hash
        // check leaves earlier sections already overwritten and later ones untouched or partly
        // filled.
        this.saveCount = count;
        ushort size;
        int i;
        // The dictionaries are filled directly, not through SetInt and the like, so loading does
        // not change IsRenew.
        m_ints.Clear();
        if (!reader.UShort(out size)) { return reader.Error; }
        for (i = 0; i < size; i++)
        {
            if (!readKeyInt(reader)) { return reader.Error; }
        }
        m_floats.Clear();
        if (!reader.UShort(out size)) { return reader.Error; }
        for (i = 0; i < size; i++)
        {
            if (!readKeyFloat(reader)) { return reader.Error; }
        }
        m_strings.Clear();
        if (!reader.UShort(out size)) { return reader.Error; }
        for (i = 0; i < size; i++)
        {
            if (!readKeyString(reader)) { return reader.Error; }
        }
        return Error.None;
    }

    private bool readKeyInt(Reader reader)
    {
        string key;
        int val;
        if (!reader.KeyInt(out key, out val)) { return false; }
        // Assigning through the indexer means a key repeated in the data keeps its last value.
        m_ints[key] = val;
        return true;
    }

    private bool readKeyFloat(Reader reader)
    {
        string key;
        float val;
        if (!reader.KeyFloat(out key, out val)) { return false; }
        m_floats[key] = val;
        return true;
    }

    private bool readKeyString(Reader reader)
    {
        string key;
        string val;
        if (!reader.KeyString(out key, out val)) { return false; }
        m_strings[key] = val;
        return true;
    }
    #endregion
    #endregion
}
