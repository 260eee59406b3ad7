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
using XLua;


namespace XLua.CSObjectWrap
{
    public class EtudeWinMessageDataSetWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeWinMessageDataSet);
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "etudeWinMessageData", _g_get_etudeWinMessageData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "etudeWinMessageData", _s_set_etudeWinMessageData);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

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
					
					EtudeWinMessageDataSet gen_ret = new EtudeWinMessageDataSet();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeWinMessageDataSet constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Add(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                EtudeWinMessageDataSet gen_to_be_invoked = (EtudeWinMessageDataSet)translator.FastGetCSObj(L, 1);
            
                EtudeWinMessageData _data = (EtudeWinMessageData)translator.GetObject(L, 2, typeof(EtudeWinMessageData));
                    
                    gen_to_be_invoked.Add( _data );
                    
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                EtudeWinMessageDataSet gen_to_be_invoked = (EtudeWinMessageDataSet)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Clear(  );
                    
                return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_etudeWinMessageData(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                EtudeWinMessageDataSet gen_to_be_invoked = (EtudeWinMessageDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.etudeWinMessageData);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_etudeWinMessageData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                EtudeWinMessageDataSet gen_to_be_invoked = (EtudeWinMessageDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.etudeWinMessageData = (List<EtudeWinMessageData>)translator.GetObject(L, 2, typeof(List<EtudeWinMessageData>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
