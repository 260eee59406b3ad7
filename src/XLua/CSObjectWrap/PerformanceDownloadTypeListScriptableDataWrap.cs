/*
 * Exposes PerformanceDownloadTypeListScriptableData to Lua, with a parameterless constructor, Add
 * and Clear, and read and write access to its type and dataList fields. It sits between the other
 * two download wrappers: Add and dataList take PerformanceDownloadScriptableData items, and the
 * object itself is the element type of the container's placeList. The type field is moved with
 * translator methods specific to PerformanceDownloadType rather than the general object conversion
 * used for the other values. Every callback reads self from slot 1 and turns C# exceptions into
 * Lua errors.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
  public class PerformanceDownloadTypeListScriptableDataWrap {
    public PerformanceDownloadTypeListScriptableDataWrap() {
    }

    public static void __Register(IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(PerformanceDownloadTypeListScriptableData);
      // 2 methods, 2 getters and 2 setters, matching the registrations below.
      Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 2, -1);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataList", _g_get_dataList);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "dataList", _s_set_dataList);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int __CreateInstance(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // As in the sibling wrappers, only a call with the class table alone on the stack builds
        // an instance; extra arguments lead to the error below.
        if(LuaAPI.lua_gettop(L) == 1) {
          PerformanceDownloadTypeListScriptableData obj = new PerformanceDownloadTypeListScriptableData();
          translator.Push(L, obj);
          return 1;
        }
      }
      catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to PerformanceDownloadTypeListScriptableData constructor!");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_Add(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadTypeListScriptableData obj = (PerformanceDownloadTypeListScriptableData)translator.FastGetCSObj(L, 1);
        // Slot 2 is converted to PerformanceDownloadScriptableData by GetObject before Add sees
        // it; an unrelated type fails the cast.
        PerformanceDownloadScriptableData data = (PerformanceDownloadScriptableData)translator.GetObject(L, 2, typeof(PerformanceDownloadScriptableData));
        obj.Add( data );
        return 0;
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_Clear(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadTypeListScriptableData obj = (PerformanceDownloadTypeListScriptableData)translator.FastGetCSObj(L, 1);
        // Clear needs only self and returns nothing, so zero results are reported.
        obj.Clear( );
        return 0;
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_type(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadTypeListScriptableData obj = (PerformanceDownloadTypeListScriptableData)translator.FastGetCSObj(L, 1);
        // PushPerformanceDownloadType is the translator's push for this field's own type, used
        // instead of the general Push taken by dataList below.
        translator.PushPerformanceDownloadType(L, obj.type);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_dataList(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadTypeListScriptableData obj = (PerformanceDownloadTypeListScriptableData)translator.FastGetCSObj(L, 1);
        // dataList goes out through the general Push, and one result is returned.
        translator.Push(L, obj.dataList);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_type(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadTypeListScriptableData obj = (PerformanceDownloadTypeListScriptableData)translator.FastGetCSObj(L, 1);
        PerformanceDownloadType value;
        // The value is read into a local with the Get overload for PerformanceDownloadType and
        // then stored in the field.
        translator.Get(L, 2, out value);
        obj.type = value;
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_dataList(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadTypeListScriptableData obj = (PerformanceDownloadTypeListScriptableData)translator.FastGetCSObj(L, 1);
        // Assignment replaces the whole dataList array with the converted slot 2 value.
        obj.dataList = (PerformanceDownloadScriptableData[])translator.GetObject(L, 2, typeof(PerformanceDownloadScriptableData[]));
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }
}
