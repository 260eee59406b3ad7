/*
 * Exposes DigestMainResultMain to Lua through xLua, with a no-argument constructor, the
 * ResultDialogIn method and a read-only ResultEffectEndFlag. Lua code can call ResultDialogIn on
 * an instance and then poll the flag, which reaches Lua as a plain boolean.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class DigestMainResultMainWrap
    {
        public DigestMainResultMainWrap() { }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestMainResultMain);
            // The counts 0, 1, 1, 0 match one method, one getter and no setter, so no setter
            // function is registered for ResultEffectEndFlag.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 0, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResultDialogIn", _m_ResultDialogIn);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ResultEffectEndFlag", _g_get_ResultEffectEndFlag);
            
			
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
                // The class table is the only stack entry for DigestMainResultMain(); any argument
                // falls through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DigestMainResultMain gen_ret = new DigestMainResultMain();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestMainResultMain constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResultDialogIn(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                DigestMainResultMain gen_to_be_invoked = (DigestMainResultMain)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        // No argument count is checked, so extra Lua arguments after the target
                        // are ignored.
                        gen_to_be_invoked.ResultDialogIn(  );
                        
                        
                        
                        // Returns 0 because ResultDialogIn gives Lua nothing back.
                        return 0;
                    }
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ResultEffectEndFlag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainResultMain gen_to_be_invoked = (DigestMainResultMain)translator.FastGetCSObj(L, 1);
                    // A bool maps directly to a Lua boolean, so lua_pushboolean is used here
                    // instead of the translator's Push.
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.ResultEffectEndFlag);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception was caught; it reports the one boolean pushed.
            return 1;
        }
        
        
        
    }
}
