/*
 * Exposes EtudeChanceDialogManager to Lua with a constructor taking one string, a read-only
 * Achivement property on instances and a static DownloadPaths function on the class table. The
 * property getter reads from the object in slot 1 each time it is accessed. DownloadPaths needs no
 * instance and pushes the returned string array back to Lua as one result.
 */
using System;
using RealStatePtr = System.IntPtr;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class EtudeChanceDialogManagerWrap 
    {
        
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeChanceDialogManager);
            // Hints: no metamethods, no methods, one getter for Achivement and no setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 0, -1);
			
			
			
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Achivement", _g_get_Achivement);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			
            
			// Because it is registered under CLS_IDX, Lua calls it on the class, as
			// EtudeChanceDialogManager.DownloadPaths(), with no receiver in slot 1.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadPaths", _m_DownloadPaths_xlua_st_);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The check is the same as in the other dialog constructor: slot 1 holds the class
                // table, so height 2 means one argument, and that argument must be nil or a
                // string.
                if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _dialogPath = LuaAPI.lua_tostring(L, 2);
					EtudeChanceDialogManager gen_ret = new EtudeChanceDialogManager(_dialogPath);
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceDialogManager constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadPaths_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                
                    
                
                
                
                    
                    string[] gen_ret = EtudeChanceDialogManager.DownloadPaths(  );
                    // The whole string array is pushed as a single Lua value, hence the return of
                    // 1.
                    translator.Push(L, gen_ret);
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        
		
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Achivement(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceDialogManager gen_to_be_invoked = (EtudeChanceDialogManager)translator.FastGetCSObj(L, 1);
                // Achivement is read afresh on each Lua access, so a change on the C# side shows
                // up at the next read.
                translator.Push(L, gen_to_be_invoked.Achivement);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
		
		
    }
}
