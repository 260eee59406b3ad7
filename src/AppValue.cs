/*
 * Holds int, float and string values in three separate string-keyed dictionaries, so one key can
 * exist in each type independently. Setters and deletes set IsRenew only when they change
 * something. Merge adds only keys this instance lacks, and AppSaveData serializes these
 * dictionaries directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

public class AppValue
{
    protected Dictionary<string, Int32> m_ints;
    protected Dictionary<string, float> m_floats;
    protected Dictionary<string, string> m_strings;

    /// <summary>
    /// Set to true by every change made through these methods; the public IsRenew setter is the
    /// only way to lower it.
    /// </summary>
    private bool m_isRenew;

    public AppValue()
    {
        m_ints = new Dictionary<string, int>();
        m_floats = new Dictionary<string, float>();
        m_strings = new Dictionary<string, string>();
    }

    public bool IsRenew { get { return m_isRenew; } set { m_isRenew = value; } }

    /// <summary>
    /// Calls compile away unless USE_APP_VALUE_LOG is defined.
    /// </summary>
    [Conditional("USE_APP_VALUE_LOG")]
    public static void Log(string msg)
    {
        App.Log("[AppValue] " + msg);
    }

    /// <summary>
    /// Sets IsRenew even when all three dictionaries were already empty.
    /// </summary>
    public void Clear()
    {
        m_ints.Clear();
        m_floats.Clear();
        m_strings.Clear();
        IsRenew = true;
    }

    #region Set
    public void SetInt(string key, Int32 val)
    {
        // Writing the value already stored leaves IsRenew untouched, so repeated saves of the same
        // value do not mark the data changed.
        if (IsInt(key) && m_ints[key] == val) { return; }
        m_ints[key] = val;
        IsRenew = true;
    }

    public void SetFloat(string key, float val)
    {
        if (IsFloat(key))
        {
            // Values are compared within 0.001, so 1.0 to 1.0005 is not a change, but 2.0 to
            // -2.0 is.
            float old_val = m_floats[key];
            if ((old_val - 0.001f) <= val && val <= (old_val + 0.001f)) { return; }
        }
        m_floats[key] = val;
        IsRenew = true;
    }

    public void SetString(string key, string val)
    {
        // Uses string equality, so setting null over a stored null is not a change.
        if (IsString(key) && m_strings[key] == val) { return; }
        m_strings[key] = val;
        IsRenew = true;
    }
    #endregion

    #region Get
    public Int32 GetInt(string key, Int32 defaultValue)
    {
        if (IsInt(key)) { return m_ints[key]; }
        return defaultValue;
    }

    public float GetFloat(string key, float defaultValue)
    {
        if (IsFloat(key)) { return m_floats[key]; }
        return defaultValue;
    }

    public string GetString(string key, string defaultValue)
    {
        if (IsString(key)) { return m_strings[key]; }
        return defaultValue;
    }
    #endregion

    #region Delete
    /// <summary>
    /// Deleting a missing key does nothing and does not set IsRenew.
    /// </summary>
    public void DeleteInt(string key)
    {
        if (IsInt(key))
        {
            m_ints.Remove(key);
            IsRenew = true;
        }
    }

    public void DeleteFloat(string key)
    {
        if (IsFloat(key))
        {
            m_floats.Remove(key);
            IsRenew = true;
        }
    }

    public void DeleteString(string key)
    {
        if (IsString(key))
        {
            m_strings.Remove(key);
            IsRenew = true;
        }
    }
    #endregion

    public bool IsInt(string key)
    {
        return m_ints.ContainsKey(key);
    }

    public bool IsFloat(string key)
    {
        return m_floats.ContainsKey(key);
    }

    public bool IsString(string key)
    {
        return m_strings.ContainsKey(key);
    }

    /// <summary>
    /// Values already present here win: existing keys keep their current value and only missing
    /// ones are copied, each setting IsRenew. Merging a store with int a=1 into one with a=5 leaves
    /// a=5.
    /// </summary>
    public void Merge(AppValue value)
    {
        foreach (var kv in value.m_ints)
        {
            mergeInt(kv.Key, kv.Value);
        }
        foreach (var kv in value.m_floats)
        {
            mergeFloat(kv.Key, kv.Value);
        }
        foreach (var kv in value.m_strings)
        {
            mergeString(kv.Key, kv.Value);
        }
    }

    private void mergeInt(string key, int val)
    {
        if (IsInt(key)) { return; }
        m_ints[key] = val;
        IsRenew = true;
    }

    private void mergeFloat(string key, float val)
    {
        if (IsFloat(key)) { return; }
        m_floats[key] = val;
        IsRenew = true;
    }

    private void mergeString(string key, string val)
    {
        if (IsString(key)) { return; }
        m_strings[key] = val;
        IsRenew = true;
    }
}
