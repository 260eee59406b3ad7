/*
 * Exposes StoryLogItemMain to Lua scripts through xLua: __Register builds the Lua-side type
 * tables, binding each of its four fields to a getter and a setter callback, and installs a
 * constructor that takes no arguments. Each callback receives only the Lua state, looks up the
 * ObjectTranslator for that state, reads its operands from the Lua stack, and returns the number
 * of values it pushed. Every callback wraps its body in try/catch and re-raises C# exceptions as
 * Lua errors, so no managed exception escapes into the Lua side.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryLogItemMainWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryLogItemMain);
            // The last two counts, 4 and 4, size the getter and setter tables and equal the
            // registrations that follow; change them together when a field is added or removed.
            // Every RegisterFunc call for instances must sit between this call and
            // EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4);
            
			// Getters and setters are keyed by the same field name, so a Lua read of
			// item.nameUILabel reaches _g_get_nameUILabel and an assignment reaches
			// _s_set_nameUILabel.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "nameUILabel", _g_get_nameUILabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "textUILabel", _g_get_textUILabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnVoice", _g_get_btnVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnVoiceAnimator", _g_get_btnVoiceAnimator);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "nameUILabel", _s_set_nameUILabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "textUILabel", _s_set_textUILabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnVoice", _s_set_btnVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnVoiceAnimator", _s_set_btnVoiceAnimator);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Registers __CreateInstance as the constructor that runs when Lua calls the class
		    // table; the zero counts mean no static getters or setters are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua passes the called class table as the first stack value, so a count of 1
                // means the script supplied no arguments, as in CS.StoryLogItemMain(); any other
                // count skips the if and ends in the invalid-arguments error.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                if(gen_param_count == 1) 
                {
                    
                    StoryLogItemMain gen_ret = new StoryLogItemMain();
                    // Pushes the new object and returns 1, the number of Lua results.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error text
                // carries the exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryLogItemMain constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_nameUILabel(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Stack slot 1 holds the object the field is read from; a value of another type
			    // fails the cast and, like a null object, ends in the catch below as a Lua error.
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.nameUILabel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that exactly one value, the field, was pushed.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_textUILabel(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.textUILabel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_btnVoice(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btnVoice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_btnVoiceAnimator(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btnVoiceAnimator);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_nameUILabel(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 is the target object and slot 2 the value assigned from Lua; GetObject
			    // converts that value toward UILabel before the cast checks it.
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.nameUILabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report 0 results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_textUILabel(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.textUILabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_btnVoice(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
				    // btnVoice holds a GameObject, unlike the two label fields, so the typeof
				    // argument and the cast must match each field's declared type.
				    gen_to_be_invoked.btnVoice = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_btnVoiceAnimator(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryLogItemMain gen_to_be_invoked = (StoryLogItemMain)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.btnVoiceAnimator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
