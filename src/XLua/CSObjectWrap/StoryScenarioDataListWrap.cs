#pragma warning disable 109
#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class StoryScenarioDataListWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryScenarioDataList);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSheetName", _g_get_mSheetName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mScenarioDataList", _g_get_mScenarioDataList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSheetName", _s_set_mSheetName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mScenarioDataList", _s_set_mScenarioDataList);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
				    
				    StoryScenarioDataList gen_ret = new StoryScenarioDataList();
					translator.Push(L, gen_ret);
				    return 1;
			    }
			    
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to StoryScenarioDataList constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_mSheetName(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataList gen_to_be_invoked = (StoryScenarioDataList)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mSheetName);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_mScenarioDataList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataList gen_to_be_invoked = (StoryScenarioDataList)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mScenarioDataList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_mSheetName(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataList gen_to_be_invoked = (StoryScenarioDataList)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mSheetName = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_mScenarioDataList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataList gen_to_be_invoked = (StoryScenarioDataList)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mScenarioDataList = (System.Collections.Generic.List<StoryScenarioData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryScenarioData>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
