/*
 * Binds AppSaveData instances to Lua through xLua, giving them three methods and a read-write
 * saveCount field. __Register fills the object tables first, then an empty class table used only
 * for construction. Each instance callback takes the object from stack slot 1, so Lua must call
 * them with colon syntax, as obj:GetMemory(). Byte arrays cross the boundary as Lua strings in
 * both directions, so GetMemory output can be passed straight back to SetMemory.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class AppSaveDataWrap
    {
        public AppSaveDataWrap()
        {}
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(AppSaveData);
            // The counts 0, 3, 1, 1 match the registrations that follow: no metamethods, three
            // methods, one getter and one setter.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 1, -1);
            // -3, -2 and -1 address the method, getter and setter tables opened by
            // BeginObjectRegister, which is why saveCount is registered twice, once to read and
            // once to write.
            Utils.RegisterFunc(L, -3, "LogData", _m_LogData);
            Utils.RegisterFunc(L, -3, "GetMemory", _m_GetMemory);
            Utils.RegisterFunc(L, -3, "SetMemory", _m_SetMemory);
            Utils.RegisterFunc(L, -2, "saveCount", _g_get_saveCount);
            Utils.RegisterFunc(L, -1, "saveCount", _s_set_saveCount);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // No static functions or fields are registered between Begin and End, so the class
            // table serves only to construct instances.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AppSaveData instance = new AppSaveData();
                    translator.Push(L, instance);
                    return 1;
                    
                }
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSaveData constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LogData(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // The object is fetched from slot 1 and nothing is pushed, so obj:LogData()
                    // returns no values to Lua.
                    AppSaveData self = (AppSaveData)translator.FastGetCSObj(L, 1);
                    
                    
                    
                    return 0;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMemory(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    AppSaveData self = (AppSaveData)translator.FastGetCSObj(L, 1);
                    
                    byte[] memory = self.GetMemory(  );
                    // The byte array is pushed as a Lua string of the same length; Lua strings may
                    // hold any byte, including zero, so binary data arrives intact.
                    LuaDLL.Lua.lua_pushstring(L, memory);
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetMemory(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    AppSaveData self = (AppSaveData)translator.FastGetCSObj(L, 1);
                    // lua_tobytes turns the second argument's Lua string back into bytes, the
                    // reverse of the push in GetMemory.
                    byte[] memory = LuaDLL.Lua.lua_tobytes(L, 2);
                    
                    bool result = self.SetMemory( memory );
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    
                    return 1;
                    
                
            }
            catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            } 
            
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_saveCount(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSaveData self = (AppSaveData)translator.FastGetCSObj(L, 1);
                // saveCount is a uint, pushed with the unsigned helper so values above
                // int.MaxValue, such as 3000000000, stay positive in Lua.
                LuaDLL.Lua.xlua_pushuint(L, self.saveCount);
                
                
            } catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            }
            // This return sits after the try, so it runs only when the push succeeded and no
            // exception became a Lua error.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_saveCount(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSaveData self = (AppSaveData)translator.FastGetCSObj(L, 1);
                // The new value is the second argument because slot 1 holds the object:
                // obj.saveCount = 5 arrives as (obj, 5).
                self.saveCount = LuaDLL.Lua.xlua_touint(L, 2);
                
            } catch(System.Exception exc) 
            { 
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exc);
            }
            return 0;
        }
    }
}
