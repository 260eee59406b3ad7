/*
 * Exposes the static save-data API of AppSaveDataManager to Lua through xLua. __Register builds
 * the class table once per Lua state: it registers no instance members, then binds each static
 * callback and four string constants under their Lua names. Every callback reads its arguments by
 * stack position, calls the matching static method, pushes any result and returns how many values
 * it pushed. Exceptions thrown inside a callback become Lua errors carrying the exception text, so
 * Lua callers see a failure rather than a silent default.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class AppSaveDataManagerWrap
    {
        public AppSaveDataManagerWrap()
        {}
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator, so looking it up by L ties this registration
            // to the state being set up.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(AppSaveDataManager);
            // All four member counts are zero and no RegisterFunc call targets the object tables,
            // so instances get no methods, getters or setters from Lua; only the static table
            // below is filled.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance is the function Lua reaches when it calls the class as a
            // constructor; every static entry registered after this call goes into the class table
            // opened here.
            Utils.BeginClassRegister(type, L, __CreateInstance, 24, 0, 0);
            // Index -4 addresses the class table opened by BeginClassRegister, so these become
            // static functions called as AppSaveDataManager.Name(...) with no self argument in
            // slot 1.
            Utils.RegisterFunc(L, -4, "LogBase", _m_LogBase_xlua_st_);
            Utils.RegisterFunc(L, -4, "Log", _m_Log_xlua_st_);
            Utils.RegisterFunc(L, -4, "AssertKey", _m_AssertKey_xlua_st_);
            Utils.RegisterFunc(L, -4, "AssertString", _m_AssertString_xlua_st_);
            Utils.RegisterFunc(L, -4, "SetInt", _m_SetInt_xlua_st_);
            Utils.RegisterFunc(L, -4, "SetFloat", _m_SetFloat_xlua_st_);
            Utils.RegisterFunc(L, -4, "SetString", _m_SetString_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetInt", _m_GetInt_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFloat", _m_GetFloat_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetString", _m_GetString_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeleteInt", _m_DeleteInt_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeleteFloat", _m_DeleteFloat_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeleteString", _m_DeleteString_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsInt", _m_IsInt_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsFloat", _m_IsFloat_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsString", _m_IsString_xlua_st_);
            Utils.RegisterFunc(L, -4, "Save", _m_Save_xlua_st_);
            Utils.RegisterFunc(L, -4, "Load", _m_Load_xlua_st_);
            Utils.RegisterFunc(L, -4, "CheckUUID", _m_CheckUUID_xlua_st_);
            // These four fields are registered from literal strings written in this call rather
            // than read from AppSaveDataManager, so Lua sees exactly the values given here.
            Utils.RegisterObject(L, translator, -4, "StorageName", "SystemDump/");
            Utils.RegisterObject(L, translator, -4, "FileNameA", "clashdump.dump");
            Utils.RegisterObject(L, translator, -4, "FileNameB", "errordump.dump");
            Utils.RegisterObject(L, translator, -4, "FileNameC", "warningdump.dump");
            // This must come after every RegisterFunc and RegisterObject above, since it closes
            // the class table that BeginClassRegister opened.
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value builds an instance; any extra constructor
                // argument skips this branch and falls through to the invalid-arguments error
                // below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AppSaveDataManager instance = new AppSaveDataManager();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one value
                    // is on the stack.
                    translator.Push(L, instance);
                    return 1;
                }
                
            }
            catch(System.Exception exc) 
            { 
                // The exception is concatenated through its ToString, so the Lua error message
                // carries its type, message and stack trace for a pcall or error handler.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSaveDataManager constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LogBase_xlua_st_(IntPtr L)
        {
            try {
                
                    // Only the first argument is read and nothing is pushed, so a Lua call to
                    // LogBase receives no return values.
                    string message = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Log_xlua_st_(IntPtr L)
        {
            try {
                
                    // As with LogBase, the message is read from slot 1 and zero values are
                    // returned to Lua.
                    string message = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AssertKey_xlua_st_(IntPtr L)
        {
            try {
                
                    // lua_tostring also accepts a number and yields its text, so AssertKey(5)
                    // checks the key "5"; nil or a table reaches AssertKey as null.
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    bool result = AppSaveDataManager.AssertKey( key );
                    // The result is pushed as a Lua boolean, and returning 1 tells Lua to take
                    // that single value.
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AssertString_xlua_st_(IntPtr L)
        {
            try {
                
                    string value = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    // The value is checked the same way as a key: one string argument in, one
                    // boolean out.
                    bool result = AppSaveDataManager.AssertString( value );
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetInt_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    // xlua_tointeger reads the second argument as an integer; a missing or
                    // non-numeric argument reads as 0, so SetInt(key) stores 0.
                    int value = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    AppSaveDataManager.SetInt( key, value );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFloat_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    // Lua numbers are doubles, so this cast rounds: 0.1 is stored as the nearest
                    // float, 0.100000001490116.
                    float value = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    AppSaveDataManager.SetFloat( key, value );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetString_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    // A nil or missing second argument reaches SetString as null.
                    string value = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    AppSaveDataManager.SetString( key, value );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetInt_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    // The default comes from the second argument, so GetInt(key) called with no
                    // default falls back to 0.
                    int defaultValue = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    int result = AppSaveDataManager.GetInt( key, defaultValue );
                    LuaDLL.Lua.xlua_pushinteger(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFloat_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    float defaultValue = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    float result = AppSaveDataManager.GetFloat( key, defaultValue );
                    // The float is widened back to a double for Lua, so a value set as 0.1 comes
                    // back as 0.10000000149011612, not 0.1; compare such values in Lua with a
                    // tolerance.
                    LuaDLL.Lua.lua_pushnumber(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetString_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    string defaultValue = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    string result = AppSaveDataManager.GetString( key, defaultValue );
                    // The result string is pushed as the single return value.
                    LuaDLL.Lua.lua_pushstring(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeleteInt_xlua_st_(IntPtr L)
        {
            try {
                
                    // The delete calls, like the Is checks below, take only the key from slot 1;
                    // any further arguments are ignored.
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    AppSaveDataManager.DeleteInt( key );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeleteFloat_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    AppSaveDataManager.DeleteFloat( key );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeleteString_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    AppSaveDataManager.DeleteString( key );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsInt_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    // IsInt, IsFloat and IsString are separate checks, one for each Get/Set/Delete
                    // family above, each answered as a Lua boolean.
                    bool result = AppSaveDataManager.IsInt( key );
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsFloat_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    bool result = AppSaveDataManager.IsFloat( key );
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsString_xlua_st_(IntPtr L)
        {
            try {
                
                    string key = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    bool result = AppSaveDataManager.IsString( key );
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Save_xlua_st_(IntPtr L)
        {
            try {
                
                    
                    // Save and Load take no arguments and push nothing, so any arguments Lua
                    // passes are ignored and the call returns no values.
                    AppSaveDataManager.Save(  );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Load_xlua_st_(IntPtr L)
        {
            try {
                
                    
                    AppSaveDataManager.Load(  );
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckUUID_xlua_st_(IntPtr L)
        {
            try {
                
                    
                    // CheckUUID takes no arguments; its bool is the only value returned to Lua.
                    bool result = AppSaveDataManager.CheckUUID(  );
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
    }
}
