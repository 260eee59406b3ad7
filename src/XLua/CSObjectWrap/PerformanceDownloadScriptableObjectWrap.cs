/*
 * Exposes PerformanceDownloadScriptableObject to Lua, with a parameterless constructor, the
 * instance methods AddPlace, AddSound and Clear, and read and write access to its placeList and
 * bgmList arrays. The element types tie it to the other wrappers: placeList holds
 * PerformanceDownloadTypeListScriptableData, while AddSound and bgmList take
 * PerformanceUnitSelBGMData. After __Register runs, Lua method calls and field accesses go to the
 * static callbacks. These fetch self from stack slot 1, convert any further argument through the
 * translator, and map C# exceptions to Lua errors.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
  public class PerformanceDownloadScriptableObjectWrap {
    public PerformanceDownloadScriptableObjectWrap() {
    }

    public static void __Register(IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(PerformanceDownloadScriptableObject);
      // The counts give 3 methods, 2 getters and 2 setters, the same numbers registered below.
      Utils.BeginObjectRegister(type, L, translator, 0, 3, 2, 2, -1);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddPlace", _m_AddPlace);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSound", _m_AddSound);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "placeList", _g_get_placeList);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "bgmList", _g_get_bgmList);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "placeList", _s_set_placeList);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "bgmList", _s_set_bgmList);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int __CreateInstance(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // One stack value, the class table, means a call with no arguments; anything else is
        // rejected by the error after the try block.
        if(LuaAPI.lua_gettop(L) == 1) {
          PerformanceDownloadScriptableObject obj = new PerformanceDownloadScriptableObject();
          translator.Push(L, obj);
          return 1;
        }
      }
      catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to PerformanceDownloadScriptableObject constructor!");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_AddPlace(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        // Slot 2 goes through the general GetObject conversion to the element type. A value of an
        // unrelated type fails the cast and surfaces as a Lua error.
        PerformanceDownloadTypeListScriptableData place = (PerformanceDownloadTypeListScriptableData)translator.GetObject(L, 2, typeof(PerformanceDownloadTypeListScriptableData));
        obj.AddPlace( place );
        // AddPlace's result is not used and nothing is pushed, so the callback reports zero
        // results.
        return 0;
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_AddSound(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        // The sound argument is converted the same way, to PerformanceUnitSelBGMData.
        PerformanceUnitSelBGMData sound = (PerformanceUnitSelBGMData)translator.GetObject(L, 2, typeof(PerformanceUnitSelBGMData));
        obj.AddSound( sound );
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
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        // Clear takes no arguments beyond self, so nothing past slot 1 is read and any extra Lua
        // arguments are ignored.
        obj.Clear( );
        return 0;
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_placeList(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        // The array is handed to the translator's general Push, the same path used for any C#
        // object; the getter then reports one result.
        translator.Push(L, obj.placeList);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_bgmList(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        translator.Push(L, obj.bgmList);
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_placeList(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        // The converted slot 2 value replaces the field as a whole, and a type mismatch is
        // reported through the catch.
        obj.placeList = (PerformanceDownloadTypeListScriptableData[])translator.GetObject(L, 2, typeof(PerformanceDownloadTypeListScriptableData[]));
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _s_set_bgmList(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceDownloadScriptableObject obj = (PerformanceDownloadScriptableObject)translator.FastGetCSObj(L, 1);
        obj.bgmList = (PerformanceUnitSelBGMData[])translator.GetObject(L, 2, typeof(PerformanceUnitSelBGMData[]));
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }
}
