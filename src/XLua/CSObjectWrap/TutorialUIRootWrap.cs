/*
 * Exposes TutorialUIRoot to Lua through xLua. __Register places six instance methods on the method
 * table and a no-argument constructor on the class table, with no getters, setters or static
 * fields. Each method callback takes the receiver from stack slot 1, converts any further
 * arguments and calls the C# method. It returns 0 because none of the wrapped calls hand a value
 * back to Lua. InSpot and OnSpot take an anchor type and a target name; the other four take
 * nothing.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap {

  public class TutorialUIRootWrap {
    public TutorialUIRootWrap() {
    }


    public static void __Register(System.IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(global::TutorialUIRoot);

      // Six is the method count and must match the six RegisterFunc calls below; the zeros mean no
      // metamethods, getters or setters.
      Utils.BeginObjectRegister(type, L, translator, 0, 6, 0, 0, -1);
      Utils.RegisterFunc(L, -3, "InSpot", _m_InSpot);
      Utils.RegisterFunc(L, -3, "OnSpot", _m_OnSpot);
      Utils.RegisterFunc(L, -3, "OffSpot", _m_OffSpot);
      Utils.RegisterFunc(L, -3, "OnFilter", _m_OnFilter);
      Utils.RegisterFunc(L, -3, "InFilter", _m_InFilter);
      Utils.RegisterFunc(L, -3, "Off", _m_Off);
      
			
      Utils.EndObjectRegister(type, L, translator, null, null,
          null, null, null);

      // The field count of 1 covers only the constructor callback, as nothing else is registered
      // before EndClassRegister.
      Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
      
      
      
			
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int __CreateInstance(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Slot 1 is the class table itself, so a top of 1 means the Lua call passed no arguments;
        // TutorialUIRoot(x) gives a top of 2 and falls to the error below.
        if(LuaDLL.Lua.lua_gettop(L) == 1)
        {
          
          global::TutorialUIRoot gen_ret = new global::TutorialUIRoot();
          translator.Push(L, gen_ret);
                  
          return 1;
        }
        
      }
      catch(System.Exception gen_e) {
        // The exception's ToString, including its stack trace, is appended to the Lua error
        // message.
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
      return LuaDLL.Lua.luaL_error(L, "invalid arguments to TutorialUIRoot constructor!");
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_InSpot(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialUIRoot gen_to_be_invoked = (global::TutorialUIRoot)translator.FastGetCSObj(L, 1);
        {
          // Unlike the constructor, no count or type check comes before these reads. The
          // translator converts slot 2 to an AnchorType, and slot 3 becomes a string, which is
          // null when that slot is nil or absent.
          global::TutorialMainManager.AnchorType _anchorType; translator.Get(L, 2, out _anchorType);string _anchorTarget = LuaDLL.Lua.lua_tostring(L, 3);
          
          gen_to_be_invoked.InSpot( _anchorType, _anchorTarget );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_OnSpot(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialUIRoot gen_to_be_invoked = (global::TutorialUIRoot)translator.FastGetCSObj(L, 1);
        {
          // Same argument layout as InSpot: anchor type in slot 2, target name in slot 3, read
          // without checks.
          global::TutorialMainManager.AnchorType _anchorType; translator.Get(L, 2, out _anchorType);string _anchorTarget = LuaDLL.Lua.lua_tostring(L, 3);
          
          gen_to_be_invoked.OnSpot( _anchorType, _anchorTarget );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_OffSpot(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialUIRoot gen_to_be_invoked = (global::TutorialUIRoot)translator.FastGetCSObj(L, 1);
        {
          
          // Parameterless methods read only the receiver, so any extra Lua arguments are ignored
          // here and in the callbacks below.
          gen_to_be_invoked.OffSpot(  );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_OnFilter(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialUIRoot gen_to_be_invoked = (global::TutorialUIRoot)translator.FastGetCSObj(L, 1);
        {
          
          gen_to_be_invoked.OnFilter(  );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_InFilter(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialUIRoot gen_to_be_invoked = (global::TutorialUIRoot)translator.FastGetCSObj(L, 1);
        {
          
          gen_to_be_invoked.InFilter(  );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
    static int _m_Off(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        global::TutorialUIRoot gen_to_be_invoked = (global::TutorialUIRoot)translator.FastGetCSObj(L, 1);
        {
          
          // The call returns nothing to Lua, hence the 0 result count; a C# exception thrown
          // inside it is caught below and reported as a Lua error.
          gen_to_be_invoked.Off(  );
          
          return 0;
        }
        
      }
      catch(System.Exception gen_e) {
        return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
      }
    }
    
  }
}
