/*
 * Exposes MaterialColCtrl to Lua, letting scripts build instances and read or write its
 * CommonMaterial and ApplyColor fields. __Register installs the callbacks on a Lua state. Lua then
 * calls the static functions, which look up the state's ObjectTranslator to move values between
 * the Lua stack and C#. Each callback turns any C# exception into a Lua error.
 */
using System;
#pragma warning disable 618
using UnityEngine;

namespace XLua.CSObjectWrap {
    public class MaterialColCtrlWrap {
        
        private static XLua.LuaDLL.lua_CSFunction cachedFunction0;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
        private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
        public MaterialColCtrlWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MaterialColCtrl);
            // The counts passed here must stay in step with the registrations below: two read
            // entries and two write entries.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            // Callbacks registered at index -2 are the read accessors, and those at -1 are the
            // write accessors, so each field name appears once in each table.
            Utils.RegisterFunc(L, -2, "CommonMaterial", _g_get_CommonMaterial);
            Utils.RegisterFunc(L, -2, "ApplyColor", _g_get_ApplyColor);
            Utils.RegisterFunc(L, -1, "CommonMaterial", _s_set_CommonMaterial);
            Utils.RegisterFunc(L, -1, "ApplyColor", _s_set_ApplyColor);
            
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Registers the constructor callback so that calling the class from Lua reaches
            // __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of exactly 1 means the call passed no constructor arguments. Any
                // other count falls through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1) {
                    MaterialColCtrl gen_ret = new MaterialColCtrl();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Reports the exception as a Lua error instead of letting it propagate out of a
                // callback that Lua invokes.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MaterialColCtrl constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CommonMaterial(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Stack slot 1 holds the Lua-side object whose field is being read. The getter
                // returns 1 because it leaves exactly one value on the stack.
                MaterialColCtrl gen_to_be_invoked = (MaterialColCtrl)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CommonMaterial);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ApplyColor(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MaterialColCtrl gen_to_be_invoked = (MaterialColCtrl)translator.FastGetCSObj(L, 1);
                // Color uses its own push routine instead of the general Push used for the
                // material.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.ApplyColor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CommonMaterial(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MaterialColCtrl gen_to_be_invoked = (MaterialColCtrl)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value. A value that cannot be converted to Material raises
                // an exception, which the catch reports as a Lua error.
                gen_to_be_invoked.CommonMaterial = (UnityEngine.Material)translator.GetObject(L, 2, typeof(UnityEngine.Material));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ApplyColor(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MaterialColCtrl gen_to_be_invoked = (MaterialColCtrl)translator.FastGetCSObj(L, 1);
                // Reads the Lua value at slot 2 into a Color before assigning it to the field.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ApplyColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because they push no results.
            return 0;
        }
    }
}
#pragma warning restore 618
