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
    public class StoryScenarioDataSetWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryScenarioDataSet);
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyScenarioDataList", _g_get_storyScenarioDataList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyScenarioDataList", _s_set_storyScenarioDataList);
            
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
				    
				    StoryScenarioDataSet gen_ret = new StoryScenarioDataSet();
					translator.Push(L, gen_ret);
				    return 1;
			    }
			    
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to StoryScenarioDataSet constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Add(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataSet gen_to_be_invoked = (StoryScenarioDataSet)translator.FastGetCSObj(L, 1);
            
			
                {
                    StoryScenarioDataList _storyScenarioDataSet = (StoryScenarioDataList)translator.GetObject(L, 2, typeof(StoryScenarioDataList));
                    
                    gen_to_be_invoked.Add( _storyScenarioDataSet );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataSet gen_to_be_invoked = (StoryScenarioDataSet)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_storyScenarioDataList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataSet gen_to_be_invoked = (StoryScenarioDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyScenarioDataList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_storyScenarioDataList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioDataSet gen_to_be_invoked = (StoryScenarioDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyScenarioDataList = (System.Collections.Generic.List<StoryScenarioDataList>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<StoryScenarioDataList>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
