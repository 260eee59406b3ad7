/*
 * Exposes SqliteAccessor to Lua through xLua: a constructor taking a path and a password, the
 * methods ForceClose and ExecuteQuery, and a read-only Executable flag. Each callback gets the
 * translator for the calling Lua state, takes the target object from stack slot 1 and turns any C#
 * exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class SqliteAccessorWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SqliteAccessor);
			// The 2, 1 and 0 match the two methods, the one getter and the lack of setters
			// registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 0, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ForceClose", _m_ForceClose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExecuteQuery", _m_ExecuteQuery);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Executable", _g_get_Executable);
            
			
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// __CreateInstance becomes the constructor; apart from it, nothing else is added to
			// the class table.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Requires exactly three slots: the class table plus path and passwd, each nil or
                // a string. Numbers fail the check, since the type must be exactly LUA_TSTRING.
                // For example, SqliteAccessor("a.db", nil) passes, while SqliteAccessor("a.db")
                // has a stack height of 2 and gets the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 3 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    string _passwd = LuaAPI.lua_tostring(L, 3);
                    SqliteAccessor gen_ret = new SqliteAccessor(_path, _passwd);
					translator.Push(L, gen_ret);
					return 1;
                }
				
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to SqliteAccessor constructor!");
        }
        
		
		
        
		/// <summary>
		/// Called as obj:ForceClose() with no arguments beyond the object; returns nothing to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ForceClose(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SqliteAccessor gen_to_be_invoked = (SqliteAccessor)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.ForceClose(  );
                    
                    
                    
                    return 0;
                }
                
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ExecuteQuery(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SqliteAccessor gen_to_be_invoked = (SqliteAccessor)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    string _sql = LuaAPI.lua_tostring(L, 2);
                    
                        // The SQLiteTable result is pushed as an object reference through the
                        // translator, so Lua gets a single return value.
                        SqliteAccessor.SQLiteTable gen_ret = gen_to_be_invoked.ExecuteQuery( _sql );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Executable reaches Lua as a boolean and, with no setter registered, cannot be assigned
        /// from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Executable(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SqliteAccessor gen_to_be_invoked = (SqliteAccessor)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Executable);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        
		
		
    }
}
