#if !MAIN_DISABLE || GEN_CODE_FORCE_INCLUDE
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class MemberConnectCardItemWrap 
    {
        public MemberConnectCardItemWrap()
        {
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			System.Type type = typeof(MemberConnectCardItem);
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "texture", _g_get_texture);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "texture", _s_set_texture);
			
			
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
					
					MemberConnectCardItem gen_ret = new MemberConnectCardItem();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberConnectCardItem constructor!");
			
        }
        
		
        
		
		
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_texture(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardItem gen_to_be_invoked = (MemberConnectCardItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.texture);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_texture(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardItem gen_to_be_invoked = (MemberConnectCardItem)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.texture = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
#endif
