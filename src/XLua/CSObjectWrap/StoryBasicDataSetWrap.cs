/*
 * Exposes StoryBasicDataSet to Lua through xLua, with a constructor, a Clear method and read/write
 * access to six list fields. __Register must run against a Lua state before any Lua script touches
 * the type. It builds the instance method, getter and setter tables and then the class table whose
 * constructor is __CreateInstance. Each callback has the same shape. It looks up the
 * ObjectTranslator for the calling state, reads the target object from stack slot 1, does one
 * member access and returns the number of values it pushed. Any C# exception is turned into a Lua
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryBasicDataSetWrap
    {
        /// <summary>
        /// Called once per Lua state. The order matters: BeginObjectRegister, then the RegisterFunc
        /// calls, then EndObjectRegister, then BeginClassRegister/EndClassRegister. The Begin calls
        /// set up the tables that the RegisterFunc calls fill.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator is per Lua state, so it is looked up from L rather than cached in a
			// static.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryBasicDataSet);
			// The trailing counts match what is registered below: 0 metamethods, 1 method, 6
			// getters and 6 setters. Change them together with the RegisterFunc lines when adding
			// or removing a member.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 6, 6);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			
			// Each getter is keyed by the C# field name, so Lua reads `obj.storyCharaDataList`
			// with exactly this spelling. Renaming the string changes the Lua-side name only.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyCharaDataList", _g_get_storyCharaDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyTextureDataList", _g_get_storyTextureDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storySoundDataList", _g_get_storySoundDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyLayerDataList", _g_get_storyLayerDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyParamDataList", _g_get_storyParamDataList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyLocalizeDataList", _g_get_storyLocalizeDataList);
            
			// Setters use the same names as the getters, so each field is both readable and
			// writable from Lua with `obj.field = value`.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyCharaDataList", _s_set_storyCharaDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyTextureDataList", _s_set_storyTextureDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storySoundDataList", _s_set_storySoundDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyLayerDataList", _s_set_storyLayerDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyParamDataList", _s_set_storyParamDataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyLocalizeDataList", _s_set_storyLocalizeDataList);
            
			// Closes the instance registration. The null arguments add no lookup hooks beyond the
			// method, getters and setters registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Installs __CreateInstance as the function run when Lua calls the class itself. No
			// static getters or setters are registered between here and EndClassRegister.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor entry point. Lua passes the class table as the first stack value, so a plain
        /// `StoryBasicDataSet()` call arrives with a stack depth of 1. It returns 1 because the new
        /// object is the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A depth of exactly 1 means no constructor arguments. `StoryBasicDataSet(x)`
				// gives depth 2, skips this branch and reaches the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    StoryBasicDataSet __cl_gen_ret = new StoryBasicDataSet();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // The exception text, including its stack trace from ToString, is prefixed and
                // raised as a Lua error. The Lua caller sees it as an ordinary error it can catch
                // with pcall.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached only when the argument count did not match any accepted form.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryBasicDataSet constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Called from Lua as `obj:Clear()`. The colon syntax puts obj in slot 1. The method takes
        /// no further arguments, and any extra stack values are ignored because the depth is never
        /// checked here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // If slot 1 holds an object of another type, the cast throws and the catch below
			    // reports it as a Lua error. If it yields null, the call on the next lines throws
			    // a NullReferenceException with the same outcome.
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    // Zero return values, so `obj:Clear()` evaluates to nothing in Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Reads the field and hands it to translator.Push, which decides how the list is
        /// represented on the Lua side. The same pattern repeats for the other five list getters
        /// below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storyCharaDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyCharaDataList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the pushed list, is returned to Lua. This is reached only when the try
            // block finished without an exception.
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storyTextureDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyTextureDataList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storySoundDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storySoundDataList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storyLayerDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyLayerDataList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storyParamDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyParamDataList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_storyLocalizeDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyLocalizeDataList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Handles `obj.storyCharaDataList = v`: the object is in slot 1 and the new value in slot
        /// 2. The five setters after this one follow the same pattern for their own list types.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storyCharaDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value at slot 2 to the requested List type before the
                // cast. A value that cannot become that type throws and ends as a Lua error
                // instead of assigning.
                gen_to_be_invoked.storyCharaDataList = (System.Collections.Generic.List<StoryCharaData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryCharaData>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storyTextureDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyTextureDataList = (System.Collections.Generic.List<StoryTextureData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryTextureData>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storySoundDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storySoundDataList = (System.Collections.Generic.List<StorySoundData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StorySoundData>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storyLayerDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyLayerDataList = (System.Collections.Generic.List<StoryLayerData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryLayerData>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storyParamDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyParamDataList = (System.Collections.Generic.List<StoryParamData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryParamData>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_storyLocalizeDataList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryBasicDataSet gen_to_be_invoked = (StoryBasicDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyLocalizeDataList = (System.Collections.Generic.List<StoryLocalizeData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryLocalizeData>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
