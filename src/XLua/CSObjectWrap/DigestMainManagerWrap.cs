/*
 * Exposes DigestMainManager to Lua through xLua, with a no-argument constructor and one instance
 * method, InitStart, and no field accessors. InitStart takes the target from slot 1 and its two
 * arguments from slots 2 and 3, then calls through. Any C# exception becomes a Lua error.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class DigestMainManagerWrap
    {
        public DigestMainManagerWrap() { }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestMainManager);
            // The counts 0, 1, 0, 0 match one registered method and no getters or setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitStart", _m_InitStart);
            
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare DigestMainManager() call, with the class as the sole stack entry,
                // constructs an instance; any argument leads to the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DigestMainManager gen_ret = new DigestMainManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestMainManager constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                DigestMainManager gen_to_be_invoked = (DigestMainManager)translator.FastGetCSObj(L, 1);
                
                    // No count or Assignable test runs here. GetObject converts slots 2 and 3
                    // directly, and the casts to DigestMain and DigestFlyer are the only type
                    // checks; a failure reaches Lua as a "c# exception:" error.
                    DigestMain _main = (DigestMain)translator.GetObject(L, 2, typeof(DigestMain));
                    DigestFlyer _flyer = (DigestFlyer)translator.GetObject(L, 3, typeof(DigestFlyer));
                    
                    gen_to_be_invoked.InitStart( _main, _flyer );
                    
                    
                    
                    // Returns 0 because InitStart gives no result to push.
                    return 0;
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    }
}
