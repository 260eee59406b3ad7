#if !MAIN_DISABLE || GEN_CODE_FORCE_INCLUDE
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class MemberCommonBaseWrap 
    {
        public MemberCommonBaseWrap()
        {
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			System.Type type = typeof(MemberCommonBase);
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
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
					
					MemberCommonBase gen_ret = new MemberCommonBase();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberCommonBase constructor!");
			
        }
    }
}
#endif
