/*
 * Exposes PerformanceFluxCriVoice to Lua with a parameterless constructor and the GetPlayData
 * method, and no fields. __Register installs both callbacks, and each callback converts a thrown
 * C# exception into a Lua error carrying the exception text.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
  public class PerformanceFluxCriVoiceWrap {
    public PerformanceFluxCriVoiceWrap() {
    }

    public static void __Register(IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(PerformanceFluxCriVoice);
      Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPlayData", _m_GetPlayData);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
      Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int __CreateInstance(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Only the class table on the stack, with no arguments after it, creates an instance;
        // other calls fall through to the error.
        if(LuaAPI.lua_gettop(L) == 1) {
          PerformanceFluxCriVoice obj = new PerformanceFluxCriVoice();
          translator.Push(L, obj);
          return 1;
        }
      }
      catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to PerformanceFluxCriVoice constructor!");
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_GetPlayData(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        PerformanceFluxCriVoice obj = (PerformanceFluxCriVoice)translator.FastGetCSObj(L, 1);
        // The index comes from slot 2 as an integer, with self in slot 1. The FluxPlayData that
        // GetPlayData returns is pushed as the one result.
        int index = LuaAPI.xlua_tointeger(L, 2);
        FluxPlayData result = obj.GetPlayData( index );
        translator.Push(L, result);
        return 1;
      }
      catch(Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }
  }
}
