/*
 * Exposes PerformanceDownloadScriptableData to Lua through xLua, with a parameterless constructor
 * on the class table and read and write access to its three string fields parentPath, resourcePath
 * and objectName. __Register must run against a Lua state first. It installs the callbacks in the
 * type's getter and setter tables and attaches __CreateInstance to the class. Each callback looks
 * up the translator for the state and takes the target object from stack slot 1. It turns any C#
 * exception into a Lua error instead of letting it escape into native code.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
  public class PerformanceDownloadScriptableDataWrap {
    public PerformanceDownloadScriptableDataWrap() {
    }

    public static void __Register(IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(PerformanceDownloadScriptableData);
      // The trailing counts are 0 metamethods, 0 methods, 3 getters and 3 setters, matching the
      // registrations that follow; keep them in step if a field is added or removed.
      Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "parentPath", _g_get_parentPath);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "resourcePath", _g_get_resourcePath);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "objectName", _g_get_objectName);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "parentPath", _s_set_parentPath);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "resourcePath", _s_set_resourcePath);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "objectName", _s_set_objectName);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
      // Attaches __CreateInstance as the constructor, so Lua code can call the class table to get
      // a new instance.
      Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
      Utils.EndClassRegister(type, L, translator);
    }

    /// <summary>
    /// The attribute lets AOT-compiled builds call this static method from native Lua code; every
    /// callback in the file carries it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int __CreateInstance(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Calling the class table passes the table itself as the first argument, so a stack top of
        // exactly 1 means no constructor arguments were given. Any extra argument skips this
        // branch and reaches the error at the end.
        if(LuaAPI.lua_gettop(L) == 1) {
          PerformanceDownloadScriptableData obj = new PerformanceDownloadScriptableData();
          translator.Push(L, obj);
          return 1;
        }
      }
      catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to PerformanceDownloadScriptableData constructor!");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_parentPath(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Slot 1 holds the object the field is read from; a value of another type fails the cast
        // and is reported through the catch below.
        PerformanceDownloadScriptableData obj = (PerformanceDownloadScriptableData)translator.FastGetCSObj(L, 1);
        LuaAPI.lua_pushstring(L, obj.parentPath);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // One result, the string just pushed, is left for Lua.
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_resourcePath(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableData obj = (PerformanceDownloadScriptableData)translator.FastGetCSObj(L, 1);
        LuaAPI.lua_pushstring(L, obj.resourcePath);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_objectName(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableData obj = (PerformanceDownloadScriptableData)translator.FastGetCSObj(L, 1);
        LuaAPI.lua_pushstring(L, obj.objectName);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_parentPath(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableData obj = (PerformanceDownloadScriptableData)translator.FastGetCSObj(L, 1);
        // Slot 2 holds the assigned value, read as a string. The setter returns 0 because an
        // assignment yields nothing to Lua.
        obj.parentPath = LuaAPI.lua_tostring(L, 2);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_resourcePath(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableData obj = (PerformanceDownloadScriptableData)translator.FastGetCSObj(L, 1);
        obj.resourcePath = LuaAPI.lua_tostring(L, 2);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_objectName(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableData obj = (PerformanceDownloadScriptableData)translator.FastGetCSObj(L, 1);
        obj.objectName = LuaAPI.lua_tostring(L, 2);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }
}
