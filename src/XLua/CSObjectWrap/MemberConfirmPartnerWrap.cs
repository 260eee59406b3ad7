#if !MAIN_DISABLE || GEN_CODE_FORCE_INCLUDE
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class MemberConfirmPartnerWrap 
    {
        public MemberConfirmPartnerWrap()
        {
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			System.Type type = typeof(MemberConfirmPartner);
			
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 4, 4);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelText", _g_get_labelText);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon", _g_get_linkIcon);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "grid", _g_get_grid);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelCardNum", _g_get_labelCardNum);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelText", _s_set_labelText);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon", _s_set_linkIcon);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "grid", _s_set_grid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelCardNum", _s_set_labelCardNum);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					MemberConfirmPartner gen_ret = new MemberConfirmPartner();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberConfirmPartner constructor!");
			
        }
        
		
        
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStart(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
            
			
			    
			    {
				    System.Collections.Generic.List<int> _getList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
				    string _dropType = LuaDLL.Lua.lua_tostring(L, 3);
				    
				    gen_to_be_invoked.OnStart( _getList, _dropType );
				    
                    
                    return 0;
			    }
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelText(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelText);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_grid(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.grid);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelCardNum(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelCardNum);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelText(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.labelText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.linkIcon = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_grid(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.grid = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelCardNum(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConfirmPartner gen_to_be_invoked = (MemberConfirmPartner)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.labelCardNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
#endif
