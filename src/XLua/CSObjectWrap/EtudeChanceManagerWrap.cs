/*
 * Exposes EtudeChanceManager to Lua. Instances get five methods: Download, LoadString, UnLoad,
 * IsTipping and In. The class table gets a constructor taking two arguments, the PathMain prefab
 * path and a StringCategory static that Lua can read and write. Each method callback takes the
 * object from slot 1 and forwards to C#; LoadString and IsTipping push one result and the others
 * push none. This StringCategory is EtudeChanceManager's own static, separate from the one on
 * EtudeChanceMain.
 */
using System;
using RealStatePtr = System.IntPtr;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class EtudeChanceManagerWrap 
    {
        
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeChanceManager);
            // Hints: five methods and no getters or setters on instances.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Download", _m_Download);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadString", _m_LoadString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnLoad", _m_UnLoad);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsTipping", _m_IsTipping);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Class hints: one static getter and one static setter for StringCategory.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 1, 1);
			
			
            
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathMain", "Prefab/UI/EtudeMain/EtudeMain_Chance.prefab");
            
			
            
			
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "StringCategory", _g_get_StringCategory);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "StringCategory", _s_set_StringCategory);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Construction needs exactly two arguments: a number in slot 2 and nil or a string
                // in slot 3. For example, EtudeChanceManager(5, "p") passes, while
                // EtudeChanceManager("5", "p") fails because a string is not LUA_TNUMBER.
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && ( LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING ))
                {
                    // xlua_tointeger turns the Lua number into the int eid passed first to the
                    // constructor.
                    int _eid = LuaAPI.xlua_tointeger(L, 2);
                    string _dialogPath = LuaAPI.lua_tostring(L, 3);
					EtudeChanceManager gen_ret = new EtudeChanceManager(_eid, _dialogPath);
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceManager constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Download(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceManager gen_to_be_invoked = (EtudeChanceManager)translator.FastGetCSObj(L, 1);
                
                // Download runs without arguments, and the return of 0 hands Lua no result.
                gen_to_be_invoked.Download(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadString(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceManager gen_to_be_invoked = (EtudeChanceManager)translator.FastGetCSObj(L, 1);
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.LoadString(  );
                    // PushAny picks the Lua form of the IEnumerator from its runtime object, and
                    // return 1 marks it as the single result.
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnLoad(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceManager gen_to_be_invoked = (EtudeChanceManager)translator.FastGetCSObj(L, 1);
                
                // UnLoad takes no arguments, and any extra Lua arguments are ignored.
                gen_to_be_invoked.UnLoad(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsTipping(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceManager gen_to_be_invoked = (EtudeChanceManager)translator.FastGetCSObj(L, 1);
                    
                    bool gen_ret = gen_to_be_invoked.IsTipping(  );
                    // The bool goes straight onto the stack as a Lua boolean, with no translator
                    // conversion needed.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceManager gen_to_be_invoked = (EtudeChanceManager)translator.FastGetCSObj(L, 1);
                // There is no count check: slot 2 is read as the System.Action handed to In.
                System.Action _onInit = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.In( _onInit );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StringCategory(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A static read with no receiver: it returns EtudeChanceManager's StringCategory,
                // not EtudeChanceMain's.
                translator.Push(L, EtudeChanceManager.StringCategory);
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
                
				// The new value comes from slot 1 and is converted to an ID array before it
				// replaces the static for every user of EtudeChanceManager.
				EtudeChanceManager.StringCategory = (FixedStringAppCategory.ID[])translator.GetObject(L, 1, typeof(FixedStringAppCategory.ID[]));
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
