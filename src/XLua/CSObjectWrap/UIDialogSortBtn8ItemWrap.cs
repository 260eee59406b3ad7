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
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIDialogSortBtn8ItemWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogSortBtn8Item);
		    Utils.BeginObjectRegister(type, L, translator, 0, 66, 4, 4);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortUIGrid", _m_GetSortUIGrid);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterUIGrid", _m_GetFilterUIGrid);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn1Text", _m_SetSortBtn1Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn2Text", _m_SetSortBtn2Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn3Text", _m_SetSortBtn3Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn4Text", _m_SetSortBtn4Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn5Text", _m_SetSortBtn5Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn6Text", _m_SetSortBtn6Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn7Text", _m_SetSortBtn7Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn8Text", _m_SetSortBtn8Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn1SpriteOn", _m_SetSortBtn1SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn2SpriteOn", _m_SetSortBtn2SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn3SpriteOn", _m_SetSortBtn3SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn4SpriteOn", _m_SetSortBtn4SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn5SpriteOn", _m_SetSortBtn5SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn6SpriteOn", _m_SetSortBtn6SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn7SpriteOn", _m_SetSortBtn7SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSortBtn8SpriteOn", _m_SetSortBtn8SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn1", _m_EnableSortBtn1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn2", _m_EnableSortBtn2);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn3", _m_EnableSortBtn3);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn4", _m_EnableSortBtn4);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn5", _m_EnableSortBtn5);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn6", _m_EnableSortBtn6);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn7", _m_EnableSortBtn7);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSortBtn8", _m_EnableSortBtn8);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn1EListener", _m_GetSortBtn1EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn2EListener", _m_GetSortBtn2EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn3EListener", _m_GetSortBtn3EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn4EListener", _m_GetSortBtn4EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn5EListener", _m_GetSortBtn5EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn6EListener", _m_GetSortBtn6EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn7EListener", _m_GetSortBtn7EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSortBtn8EListener", _m_GetSortBtn8EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn1Text", _m_SetFilterBtn1Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn2Text", _m_SetFilterBtn2Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn3Text", _m_SetFilterBtn3Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn4Text", _m_SetFilterBtn4Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn5Text", _m_SetFilterBtn5Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn6Text", _m_SetFilterBtn6Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn7Text", _m_SetFilterBtn7Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn8Text", _m_SetFilterBtn8Text);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn1SpriteOn", _m_SetFilterBtn1SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn2SpriteOn", _m_SetFilterBtn2SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn3SpriteOn", _m_SetFilterBtn3SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn4SpriteOn", _m_SetFilterBtn4SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn5SpriteOn", _m_SetFilterBtn5SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn6SpriteOn", _m_SetFilterBtn6SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn7SpriteOn", _m_SetFilterBtn7SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFilterBtn8SpriteOn", _m_SetFilterBtn8SpriteOn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn1", _m_EnableFilterBtn1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn2", _m_EnableFilterBtn2);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn3", _m_EnableFilterBtn3);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn4", _m_EnableFilterBtn4);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn5", _m_EnableFilterBtn5);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn6", _m_EnableFilterBtn6);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn7", _m_EnableFilterBtn7);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFilterBtn8", _m_EnableFilterBtn8);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn1EListener", _m_GetFilterBtn1EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn2EListener", _m_GetFilterBtn2EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn3EListener", _m_GetFilterBtn3EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn4EListener", _m_GetFilterBtn4EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn5EListener", _m_GetFilterBtn5EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn6EListener", _m_GetFilterBtn6EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn7EListener", _m_GetFilterBtn7EListener);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilterBtn8EListener", _m_GetFilterBtn8EListener);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "sortLabel", _g_get_sortLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "filterLabel", _g_get_filterLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gridSort", _g_get_gridSort);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gridFilter", _g_get_gridFilter);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sortLabel", _s_set_sortLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "filterLabel", _s_set_filterLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gridSort", _s_set_gridSort);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gridFilter", _s_set_gridFilter);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					UIDialogSortBtn8Item gen_ret = new UIDialogSortBtn8Item();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogSortBtn8Item constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortUIGrid(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIGrid gen_ret = gen_to_be_invoked.GetSortUIGrid(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterUIGrid(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIGrid gen_ret = gen_to_be_invoked.GetFilterUIGrid(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn1Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn1Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn2Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn2Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn3Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn3Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn4Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn4Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn5Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn5Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn6Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn6Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn7Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn7Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn8Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn8Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn1SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn1SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn2SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn2SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn3SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn3SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn4SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn4SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn5SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn5SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn6SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn6SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn7SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn7SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSortBtn8SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetSortBtn8SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn1(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn1( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn2(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn2( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn3(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn3( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn4(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn4( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn5(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn5( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn6(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn6( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn7(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn7( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableSortBtn8(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableSortBtn8( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn1EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn1EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn2EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn2EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn3EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn3EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn4EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn4EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn5EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn5EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn6EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn6EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn7EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn7EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSortBtn8EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetSortBtn8EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn1Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn1Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn2Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn2Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn3Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn3Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn4Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn4Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn5Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn5Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn6Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn6Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn7Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn7Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn8Text(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                string _text = LuaAPI.lua_tostring(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn8Text( _text );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn1SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn1SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn2SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn2SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn3SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn3SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn4SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn4SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn5SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn5SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn6SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn6SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn7SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn7SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn8SpriteOn(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _isOn = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.SetFilterBtn8SpriteOn( _isOn );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn1(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn1( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn2(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn2( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn3(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn3( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn4(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn4( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn5(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn5( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn6(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn6( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn7(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn7( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn8(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                bool _enable = LuaAPI.lua_toboolean(L, 2);
            
            
                
                gen_to_be_invoked.EnableFilterBtn8( _enable );
                
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn1EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn1EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn2EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn2EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn3EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn3EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn4EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn4EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn5EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn5EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn6EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn6EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn7EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn7EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn8EListener(RealStatePtr L)
        {
            
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    UIEventListener gen_ret = gen_to_be_invoked.GetFilterBtn8EListener(  );
                    translator.Push(L, gen_ret);
                
                
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sortLabel(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sortLabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_filterLabel(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.filterLabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gridSort(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gridSort);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gridFilter(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gridFilter);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sortLabel(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sortLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_filterLabel(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.filterLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gridSort(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.gridSort = (UIDialogSortBtn8Item.GridSort)translator.GetObject(L, 2, typeof(UIDialogSortBtn8Item.GridSort));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gridFilter(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogSortBtn8Item gen_to_be_invoked = (UIDialogSortBtn8Item)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.gridFilter = (UIDialogSortBtn8Item.GridFilter)translator.GetObject(L, 2, typeof(UIDialogSortBtn8Item.GridFilter));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
