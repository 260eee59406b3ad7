/*
 * Exposes FluxShowLabelData to Lua through xLua. __Register builds the per-object tables with a
 * getter and a setter for each of id and text. It also builds a class table whose constructor is
 * __CreateInstance. Each callback reads the target object from Lua stack index 1, and the setters
 * read the new value from index 2. Every callback catches C# exceptions and raises them again as
 * Lua errors, so a wrong argument shows up in Lua with the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class FluxShowLabelDataWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxShowLabelData);
			// The trailing counts are meta methods, methods, getters and setters, and they must
			// match the RegisterFunc calls below; adding a field means raising both 2s.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "id", _g_get_id);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "text", _g_get_text);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "id", _s_set_id);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "text", _s_set_text);
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Class-level registration with no static getters or setters; calling the class table
            // from Lua reaches __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Lua passes the called class table as the first argument, so a top of 1 means no
                // constructor arguments: FluxShowLabelData() builds an object, while
                // FluxShowLabelData(5) gives a top of 2 and falls through to the invalid-arguments
                // error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
					FluxShowLabelData gen_ret = new FluxShowLabelData();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
        	catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FluxShowLabelData constructor!");
            
        }
        
		
		
		
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_id(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If index 1 is not a FluxShowLabelData the cast throws, and if it resolves to
                // null the field read throws; both end in the catch.
                FluxShowLabelData gen_to_be_invoked = (FluxShowLabelData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_text(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelData gen_to_be_invoked = (FluxShowLabelData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.text);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_id(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelData gen_to_be_invoked = (FluxShowLabelData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.id = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_text(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelData gen_to_be_invoked = (FluxShowLabelData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.text = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
