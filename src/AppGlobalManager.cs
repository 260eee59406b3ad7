/*
 * Gives static, key-based access to typed int, float and string values. These are held in one
 * AppValue owned by the AppGlobalManager singleton. Every static call goes through MonoSingleton
 * Instance, and the getters return the caller's default for a missing key.
 */
using System;
using UnityEngine;

/// <summary>
/// App global manager.
/// </summary>
public class AppGlobalManager : MonoSingleton<AppGlobalManager>
{
    #region member
    private AppValue m_value;
    #endregion

    #region constructor
    /// <summary>
    /// m_value is created in the constructor, so it exists before onAwake runs setDefault.
    /// </summary>
    public AppGlobalManager() : base()
    {
        m_value = new AppValue();
    }
    #endregion

    #region MonoBehaviour
    /// <summary>
    /// setDefault is empty, so no keys exist until callers set them.
    /// </summary>
    protected override void onAwake()
    {
        setDefault();
    }
    #endregion

    #region value
    public static void SetInt(string key, int val)
    {
        MonoSingleton<AppGlobalManager>.Instance.m_value.SetInt(key, val);
    }

    public static void SetFloat(string key, float val)
    {
        MonoSingleton<AppGlobalManager>.Instance.m_value.SetFloat(key, val);
    }

    public static void SetString(string key, string val)
    {
        MonoSingleton<AppGlobalManager>.Instance.m_value.SetString(key, val);
    }

    /// <summary>
    /// The int, float and string stores are separate calls on AppValue, so a key is looked up only
    /// in the store for its type.
    /// </summary>
    public static int GetInt(string key, int defaultValue)
    {
        return MonoSingleton<AppGlobalManager>.Instance.m_value.GetInt(key, defaultValue);
    }

    public static float GetFloat(string key, float defaultValue)
    {
        return MonoSingleton<AppGlobalManager>.Instance.m_value.GetFloat(key, defaultValue);
    }

    public static string GetString(string key, string defaultValue)
    {
        return MonoSingleton<AppGlobalManager>.Instance.m_value.GetString(key, defaultValue);
    }

    public static void DeleteInt(string key)
    {
        MonoSingleton<AppGlobalManager>.Instance.m_value.DeleteInt(key);
    }

    public static void DeleteFloat(string key)
    {
        MonoSingleton<AppGlobalManager>.Instance.m_value.DeleteFloat(key);
    }

    public static void DeleteString(string key)
    {
        MonoSingleton<AppGlobalManager>.Instance.m_value.DeleteString(key);
    }

    public static Boolean IsInt(String key)
    {
        return MonoSingleton<AppGlobalManager>.Instance.m_value.IsInt(key);
    }

    public static Boolean IsFloat(String key)
    {
        return MonoSingleton<AppGlobalManager>.Instance.m_value.IsFloat(key);
    }

    public static Boolean IsString(String key)
    {
        return MonoSingleton<AppGlobalManager>.Instance.m_value.IsString(key);
    }

    private void setDefault()
    {
        // not db data default
    }
    #endregion
}
