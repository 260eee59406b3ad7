/*
 * Exposes EtudeChanceDialogAchivement to Lua. Instances get an In method and a read-only
 * TippingChange property, and the class table gets a constructor that takes one string plus the
 * DialogPath prefab path as a constant. In has a single C# signature, so its callback reads
 * arguments by position without checking how many were passed.
 */
using System;
using RealStatePtr = System.IntPtr;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class EtudeChanceDialogAchivementWrap 
    {
        
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeChanceDialogAchivement);
            // Hints: no metamethods, one method, one getter and no setter, so TippingChange can be
            // read from Lua but not assigned.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 0, -1);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TippingChange", _g_get_TippingChange);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			
            
			
            // The path string is stored into the class table once, at registration, so Lua reads a
            // plain string value without calling back into C#.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DialogPath", "Prefab/UI/Event/DialogContS_NextReward.prefab");
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Nil is accepted as well as a string in slot 2, so
                // EtudeChanceDialogAchivement(nil) also reaches the constructor; a number there
                // fails the type check.
                if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _dialogPath = LuaAPI.lua_tostring(L, 2);
					EtudeChanceDialogAchivement gen_ret = new EtudeChanceDialogAchivement(_dialogPath);
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceDialogAchivement constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceDialogAchivement gen_to_be_invoked = (EtudeChanceDialogAchivement)translator.FastGetCSObj(L, 1);
                System.Action _onInit = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.In( _onInit );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because In gives Lua no value.
            return 0;
        }
        
        
        
        
        
        
		
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TippingChange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceDialogAchivement gen_to_be_invoked = (EtudeChanceDialogAchivement)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TippingChange);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
		
		
    }
}
