/*
 * Makes DialogContWOptionMain usable from Lua through xLua. __Register builds the type's Lua
 * tables, binding string names to the static callbacks below: three instance methods, thirteen
 * field getters, twelve field setters, plus a constructor. Every callback follows the same path:
 * it looks up the ObjectTranslator for the calling Lua state, reads the target instance from stack
 * slot 1 and any argument from slot 2, then calls the method or reads or writes the field. The int
 * it returns is the number of values left on the Lua stack. Any C# exception inside a callback is
 * caught and raised as a Lua error carrying the exception text. __Register must run for a Lua
 * state before scripts there can touch this type.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class DialogContWOptionMainWrap 	
	{
        public static void __Register(IntPtr L)
        {
            // The translator is tied to this particular Lua state. It converts between Lua stack
            // values and C# objects for every binding registered below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DialogContWOptionMain);
			// The four numbers are the counts of meta-methods (0), methods (3), getters (13) and
			// setters (12). They match the METHOD_IDX, GETTER_IDX and SETTER_IDX registrations
			// that follow, so any binding added or removed below must be reflected here as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 13, 12);
			
			// The quoted strings are the exact member names Lua scripts must use. They are spelled
			// as they stand, and a script using any other spelling will not reach these callbacks.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInit", _m_OnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetOptionValue", _m_SetOptionValue);
			// Lua reaches this method only by the name given here, letter for letter, exactly as
			// the C# method is named.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanselOptionValue", _m_CanselOptionValue);
			// EnvOptionStarted is registered as a getter only, with no matching setter line
			// further down. That is why there are 13 getters but only 12 setters, and Lua can read
			// this field but has no binding to write it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EnvOptionStarted", _g_get_EnvOptionStarted);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tabSound", _g_get_tabSound);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tabEnv", _g_get_tabEnv);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tabEtc", _g_get_tabEtc);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tabSoundSprite", _g_get_tabSoundSprite);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tabEnvSprite", _g_get_tabEnvSprite);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tabEtcSprite", _g_get_tabEtcSprite);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlSound", _g_get_ctrlSound);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlEnv", _g_get_ctrlEnv);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlEtc", _g_get_ctrlEtc);
			// The three option fields are typed by nested types of DialogContWOptionMain, as the
			// setter casts near the end show. The getters push them through the translator like
			// every other field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "soundOption", _g_get_soundOption);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "envOption", _g_get_envOption);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "etcOption", _g_get_etcOption);
			// The setter names repeat the getter names so that one Lua field name serves both
			// reading and assignment. For example, reading obj.tabSound goes to _g_get_tabSound,
			// and assigning obj.tabSound = x goes to _s_set_tabSound.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tabSound", _s_set_tabSound);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tabEnv", _s_set_tabEnv);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tabEtc", _s_set_tabEtc);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tabSoundSprite", _s_set_tabSoundSprite);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tabEnvSprite", _s_set_tabEnvSprite);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tabEtcSprite", _s_set_tabEtcSprite);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlSound", _s_set_ctrlSound);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlEnv", _s_set_ctrlEnv);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlEtc", _s_set_ctrlEtc);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "soundOption", _s_set_soundOption);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "envOption", _s_set_envOption);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "etcOption", _s_set_etcOption);
            
			
			// No C# indexer, no new-indexer, no base type and no array indexers are supplied. Lua
			// access to an instance therefore goes only through the names registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is the function run when Lua calls the class itself as a
		    // constructor. Both zero counts mean no static getters or setters are exposed for this
		    // type.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The MonoPInvokeCallback attribute marks this static method as a native Lua C function.
        /// Ahead-of-time builds need that mark to be able to call it back from native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // When Lua calls the class, the class table itself sits in slot 1, so a top of
                // exactly 1 means the call had no user arguments. For example, calling the class
                // with one argument makes the top 2, which skips this branch and reaches the error
                // at the end.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DialogContWOptionMain gen_ret = new DialogContWOptionMain();
                    // The new instance is handed to Lua through the translator. The value 1
                    // returned next tells Lua that one result, the object, is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises the error inside the Lua state with the exception text. The
                // return statement only satisfies the C# signature expected of a Lua C function.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached for every argument count other than zero, because this is the only
            // constructor overload that is bound.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DialogContWOptionMain constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnInit(IntPtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 holds the instance when Lua uses colon syntax, as in obj:OnInit(). If the
                // object there is not a DialogContWOptionMain, the cast throws, and the catch
                // below reports the error to Lua.
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // No argument count is checked, so any extra values Lua passes after the
                    // instance are ignored.
                    gen_to_be_invoked.OnInit(  );
                    
                    
                    
                    // Returning 0 tells Lua that no values are returned, matching the void C#
                    // method.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetOptionValue(IntPtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Like every binding here, this reads the instance from slot 1. A call written
                // with a dot instead of a colon puts the callback in slot 1 instead, and the cast
                // then fails.
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Slot 2 is the callback argument. GetDelegate turns the Lua value found there
                    // into a System.Action, so a script passes an ordinary Lua function here, as
                    // in obj:SetOptionValue(fn).
                    System.Action _pCallBack = translator.GetDelegate<System.Action>(L, 2);
                    
                    // The converted delegate goes straight to the C# method. When and whether it
                    // runs is decided by SetOptionValue, not by this binding.
                    gen_to_be_invoked.SetOptionValue( _pCallBack );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CanselOptionValue(IntPtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // This takes the same instance lookup as the other methods. The call that follows
                // needs no argument beyond the instance.
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Any exception raised inside CanselOptionValue is caught below and becomes a
                    // Lua error instead of escaping into native code.
                    gen_to_be_invoked.CanselOptionValue(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EnvOptionStarted(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The bool field maps directly to a Lua boolean, so it is pushed with
                // lua_pushboolean rather than through the translator.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.EnvOptionStarted);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The result count is returned after the try block. It is reached only when the push
            // succeeded, and a failure has already returned through luaL_error.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tabSound(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The GameObject field goes to Lua through the translator, which decides how the
                // object is represented on the Lua side.
                translator.Push(L, gen_to_be_invoked.tabSound);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tabEnv(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // This has the same shape as the other GameObject getters: the instance comes from
                // slot 1 and one value is pushed.
                translator.Push(L, gen_to_be_invoked.tabEnv);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tabEtc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tabEtc);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tabSoundSprite(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The UISprite fields are pushed through the same translator path as the
                // GameObject fields.
                translator.Push(L, gen_to_be_invoked.tabSoundSprite);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tabEnvSprite(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tabEnvSprite);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tabEtcSprite(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tabEtcSprite);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlSound(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // This is one of the three ctrl fields. Each is a GameObject, as its setter cast
                // below shows.
                translator.Push(L, gen_to_be_invoked.ctrlSound);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlEnv(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlEnv);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlEtc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlEtc);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_soundOption(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The nested option type is pushed through the generic translator path. The
                // binding does no conversion of its own.
                translator.Push(L, gen_to_be_invoked.soundOption);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_envOption(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.envOption);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_etcOption(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // This is the last getter. Like the other twelve, it returns a single value.
                translator.Push(L, gen_to_be_invoked.etcOption);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tabSound(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // For a field assignment, Lua places the instance in slot 1 and the new value in
                // slot 2. GetObject converts slot 2 toward GameObject, and the explicit cast
                // throws if the result is a different type, which is then reported to Lua.
                gen_to_be_invoked.tabSound = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 is used because an assignment produces no value for Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tabEnv(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // This uses the same slot layout as the other setters: the instance is in slot 1
                // and the new value in slot 2.
                gen_to_be_invoked.tabEnv = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tabEtc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.tabEtc = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tabSoundSprite(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The sprite setters convert slot 2 toward UISprite instead of GameObject. A
                // GameObject passed here fails the cast and surfaces as a Lua error.
                gen_to_be_invoked.tabSoundSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tabEnvSprite(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.tabEnvSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tabEtcSprite(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.tabEtcSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlSound(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The ctrl setters replace the stored GameObject reference directly. Nothing else
                // on the instance is updated by this binding.
                gen_to_be_invoked.ctrlSound = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlEnv(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlEnv = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlEtc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlEtc = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_soundOption(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The value is converted to the nested DialogContWOptionMain.SoundOption type,
                // which is the declared type of the soundOption field.
                gen_to_be_invoked.soundOption = (DialogContWOptionMain.SoundOption)translator.GetObject(L, 2, typeof(DialogContWOptionMain.SoundOption));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_envOption(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // The conversion here targets DialogContWOptionMain.EnvOption. This binding does
                // not touch EnvOptionStarted, which stays read-only from Lua.
                gen_to_be_invoked.envOption = (DialogContWOptionMain.EnvOption)translator.GetObject(L, 2, typeof(DialogContWOptionMain.EnvOption));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_etcOption(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DialogContWOptionMain gen_to_be_invoked = (DialogContWOptionMain)translator.FastGetCSObj(L, 1);
                // This is the last setter, converting to DialogContWOptionMain.EtcOption. A new
                // field binding would follow this same pattern and also needs the counts in
                // __Register adjusted.
                gen_to_be_invoked.etcOption = (DialogContWOptionMain.EtcOption)translator.GetObject(L, 2, typeof(DialogContWOptionMain.EtcOption));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
