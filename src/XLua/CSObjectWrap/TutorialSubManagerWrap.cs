/*
 * Exposes TutorialSubManager to Lua scripts through xLua. __Register installs three instance
 * methods, a read-only TagName getter, a constructor and a PathDialog constant holding a prefab
 * path. Each callback looks up the ObjectTranslator for the calling Lua state, reads the receiver
 * from stack slot 1 and converts the remaining Lua arguments. It then calls the C# member and
 * turns any C# exception into a Lua error.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap {

  public class TutorialSubManagerWrap {
    public TutorialSubManagerWrap() {
    }


    public static void __Register(System.IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(global::TutorialSubManager);

      // The counts passed here must match the registrations that follow: three methods go to the
      // method table at -3 and one getter to the getter table at -2, with no metamethods or
      // setters.
      Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 0, -1);
      Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
      Utils.RegisterFunc(L, -3, "Init", _m_Init);
      Utils.RegisterFunc(L, -3, "In", _m_In);
      Utils.RegisterFunc(L, -2, "TagName", _g_get_TagName);

      Utils.EndObjectRegister(type, L, translator, null, null,
          null, null, null);

      // The class table receives the constructor callback and a PathDialog field, so Lua reads the
      // prefab path as a plain value on the class.
      Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
      Utils.RegisterObject(L, translator, -4, "PathDialog", "Prefab/UI/Tutorial/TutorialDialog.prefab");
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int __CreateInstance(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Slot 1 holds the class table Lua called, so a count of 3 means exactly two arguments: a
        // ScreenType in slot 2 and a string or nil in slot 3. For example TutorialSubManager(t,
        // nil) passes this test, and the nil background reaches the constructor as a null string.
        if (LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<global::TutorialSubDef.ScreenType>(L, 2)&& (LuaDLL.Lua.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3)))
        {
          global::TutorialSubDef.ScreenType _type;translator.Get(L, 2, out _type);
          string _background = LuaDLL.Lua.lua_tostring(L, 3);
          
          global::TutorialSubManager gen_ret = new global::TutorialSubManager(_type, _background);
          translator.Push(L, gen_ret);
                  
          return 1;
        }
        
      }
      catch(System.Exception gen_e) {
        // Concatenating the exception calls its ToString, so the Lua error text carries the C#
        // message and stack trace.
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
      // Reached when the argument count or types did not match, so Lua gets a descriptive error
      // instead of a nil result.
      return LuaDLL.Lua.luaL_error(L, "invalid arguments to TutorialSubManager constructor!");
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_DownloadResource(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Slot 1 is the receiver from a colon call; any extra Lua arguments are ignored because no
        // count is checked.
        global::TutorialSubManager gen_to_be_invoked = (global::TutorialSubManager)translator.FastGetCSObj(L, 1);
        {
          
          gen_to_be_invoked.DownloadResource(  );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_Init(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialSubManager gen_to_be_invoked = (global::TutorialSubManager)translator.FastGetCSObj(L, 1);
        {
          
          gen_to_be_invoked.Init(  );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_In(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialSubManager gen_to_be_invoked = (global::TutorialSubManager)translator.FastGetCSObj(L, 1);
        int gen_param_count = LuaDLL.Lua.lua_gettop(L);
        // Overloads are tried from most to fewest parameters. obj:In(f, true) gives a count of 3
        // and takes this branch, and obj:In(f) gives 2 and takes the next one. A non-boolean third
        // value matches neither.
        if(gen_param_count == 3 && translator.Assignable<System.Action>(L, 2)&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 3)) 
        {
          System.Action _handler = translator.GetDelegate<System.Action>(L, 2);
          bool _anim = LuaDLL.Lua.lua_toboolean(L, 3);
          
          gen_to_be_invoked.In( _handler, _anim );
          
          return 0;
        }
        if(gen_param_count == 2 && translator.Assignable<System.Action>(L, 2)) 
        {
          System.Action _handler = translator.GetDelegate<System.Action>(L, 2);
          
          gen_to_be_invoked.In( _handler );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
      // Reached when neither overload matched the count and types on the stack.
      return LuaDLL.Lua.luaL_error(L, "invalid arguments to TutorialSubManager.In!");
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _g_get_TagName(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialSubManager gen_to_be_invoked = (global::TutorialSubManager)translator.FastGetCSObj(L, 1);
          // The property is read fresh on every Lua access, and the one pushed string is what the
          // return of 1 below reports.
          LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.TagName);
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
      return 1;
    }
    
  }
}
