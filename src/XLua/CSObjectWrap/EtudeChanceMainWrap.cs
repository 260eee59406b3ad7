/*
 * Exposes EtudeChanceMain to Lua. Instances get In and Unload plus read-only Sound and
 * TippingChange properties. The class table gets the constructor, a static DownloadPaths function,
 * two prefab path constants and a static StringCategory that Lua can both read and assign.
 * Instance callbacks find their object in slot 1, while the static getter and setter act on the
 * type and the setter takes its new value from slot 1. In reads its four arguments strictly by
 * position, so Lua must pass them in the order eid_n, tutorial, e_id, onInit.
 */
using System;
using RealStatePtr = System.IntPtr;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class EtudeChanceMainWrap 
    {
        
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeChanceMain);
            // Hints: two methods and two getters on instances and no setters, so Sound and
            // TippingChange are read-only from Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 0, -1);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Unload", _m_Unload);
			
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Sound", _g_get_Sound);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TippingChange", _g_get_TippingChange);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Class hints: one static getter and one static setter, matching the StringCategory
		    // pair registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 4, 1, 1);
			
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadPaths", _m_DownloadPaths_xlua_st_);
            // Both paths are copied into the class table at registration, so Lua reads them as
            // plain strings.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathReward", "Prefab/UI/EtudeMain/EtudeMain_Chance_Reward.prefab");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathResult", "Prefab/UI/EtudeMain/EtudeMain_Chance_Result.prefab");
            
			
            
			
            // The getter and setter share the name StringCategory but go into separate tables,
            // which gives Lua both read and write access to the same static member.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "StringCategory", _g_get_StringCategory);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "StringCategory", _s_set_StringCategory);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a parameterless constructor exists, so any argument raises the height above
                // 1 and produces the constructor error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
					EtudeChanceMain gen_ret = new EtudeChanceMain();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceMain constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceMain gen_to_be_invoked = (EtudeChanceMain)translator.FastGetCSObj(L, 1);
                // The types of slots 2 to 5 are not checked before the call; slot 2 is converted
                // to an int with xlua_tointeger.
                int eid_n = LuaAPI.xlua_tointeger(L, 2);
                // GetObject converts slot 3 toward EtudeChanceTutorialSub, and the cast then
                // requires the result to be of that type.
                EtudeChanceTutorialSub _tutorial = (EtudeChanceTutorialSub)translator.GetObject(L, 3, typeof(EtudeChanceTutorialSub));
                string e_id = LuaAPI.lua_tostring(L, 4);
                // Slot 5 becomes the System.Action passed last to In.
                System.Action _onInit = translator.GetDelegate<System.Action>(L, 5);
                
                gen_to_be_invoked.In( eid_n, _tutorial, e_id, _onInit );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadPaths_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                
                    
                
                
                
                    
                    string[] gen_ret = EtudeChanceMain.DownloadPaths(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Unload(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceMain gen_to_be_invoked = (EtudeChanceMain)translator.FastGetCSObj(L, 1);
                
                // Unload takes no arguments, so any extra Lua arguments are ignored and nothing is
                // returned.
                gen_to_be_invoked.Unload(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Sound(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceMain gen_to_be_invoked = (EtudeChanceMain)translator.FastGetCSObj(L, 1);
                // Sound is read from the instance on every access, not cached on the Lua side.
                translator.Push(L, gen_to_be_invoked.Sound);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TippingChange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceMain gen_to_be_invoked = (EtudeChanceMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TippingChange);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StringCategory(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A static getter needs no receiver, so it reads EtudeChanceMain.StringCategory
                // directly.
                translator.Push(L, EtudeChanceMain.StringCategory);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_StringCategory(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
				// For EtudeChanceMain.StringCategory = value in Lua, the value arrives in slot 1.
				// GetObject converts it to an ID array, which then replaces the static value for
				// every user of the type.
				EtudeChanceMain.StringCategory = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
		
		
		
		
    }
}
