/*
 * Exposes StorySoundData to Lua through xLua as a record of six fields: five string-valued fields
 * and the boolean mStreaming, each given a getter and a setter by __Register. Lua creates an
 * instance with StorySoundData(), which lands in __CreateInstance, and each field read or
 * assignment on that object calls the matching _g_get_ or _s_set_ function. Every accessor has the
 * same shape: find the translator for the state, fetch the C# object from stack slot 1, copy one
 * field between C# and Lua, and turn any exception into a Lua error. No methods and no static
 * members are exposed.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class StorySoundDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(StorySoundData);
			// The counts are zero metamethods, zero methods, six getters and six setters. These
			// match the twelve RegisterFunc calls that follow, and GETTER_IDX or SETTER_IDX picks
			// which prepared table each function goes into.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 6, 6, -1);
			
			// Getter keys are the C# field names, so obj.mCueName in Lua reaches the mCueName
			// field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSeq", _g_get_mSeq);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mLabel", _g_get_mLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mType", _g_get_mType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mCueSheet", _g_get_mCueSheet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mCueName", _g_get_mCueName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mStreaming", _g_get_mStreaming);
            
			// The setters reuse the same six names, so every field is both readable and writable
			// from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSeq", _s_set_mSeq);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mLabel", _s_set_mLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mType", _s_set_mType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mCueSheet", _s_set_mCueSheet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mCueName", _s_set_mCueName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mStreaming", _s_set_mStreaming);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 1 comes with no constants registered before EndClassRegister, and the zeros mean
            // no static getters or setters. The class table adds nothing beyond the constructor
            // set up here.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);

			Utils.EndClassRegister(type, L, translator);
        }

		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As with StorySetting, exactly one stack value (the class being called) builds an
                // instance. StorySoundData(x) leaves two values and falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StorySoundData gen_ret = new StorySoundData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StorySoundData constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mSeq(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the Lua-side object, and FastGetCSObj returns the C# object behind
                // it. If that object is not a StorySoundData the cast throws, and the catch
                // reports it as a Lua error.
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                // The field is read on every access, so Lua always sees the current C# value
                // rather than a copy taken earlier.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mSeq);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 because exactly one value, the field, is left on the stack for Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mLabel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                // Same slot layout and error path as the mSeq getter; only the field read differs.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mLabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mCueSheet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mCueSheet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mCueName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mStreaming(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                // mStreaming is the only boolean field, so it goes out through lua_pushboolean and
                // reaches Lua as true or false rather than a string.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mStreaming);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mSeq(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                // For an assignment, Lua passes the object in slot 1 and the new value in slot 2.
                // lua_tostring reads that value as a string, so obj.mSeq = "a" stores "a".
                gen_to_be_invoked.mSeq = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment hands no values back to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mLabel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mLabel = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                // As with the other string setters, the previous mType is simply overwritten;
                // nothing is compared or validated first.
                gen_to_be_invoked.mType = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mCueSheet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mCueSheet = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mCueName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mCueName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mStreaming(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StorySoundData gen_to_be_invoked = (StorySoundData)translator.FastGetCSObj(L, 1);
                // lua_toboolean applies Lua truth rules: nil and false store false, and every
                // other value stores true. So obj.mStreaming = 0 stores true.
                gen_to_be_invoked.mStreaming = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
