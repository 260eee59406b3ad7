/*
 * Exposes the single static SysRequestTheater.Start request to Lua and rejects construction from
 * Lua. Start reads two ints, a long array and an enStatusCode callback by position, returns
 * nothing to Lua, and converts C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestTheaterWrap 
    {
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                
				return LuaAPI.luaL_error(L, "SysRequestTheater does not have a constructor!");
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestTheater);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// The count 2 is one above the single function registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Start", Start_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Start_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                int _storyId = LuaAPI.xlua_tointeger(L, 1);
                int _episodeID = LuaAPI.xlua_tointeger(L, 2);
                // The third argument is fetched as an object of type long[] and cast. If the value
                // obtained is some other type, the cast throws InvalidCastException, and the catch
                // below reports it as a Lua error.
                long[] _selectCharacid = (long[])translator.GetObject(L, 3, typeof(long[]));
                // The callback comes last, at position 4, after the two ints and the array.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                
                SysRequestTheater.Start( _storyId, _episodeID, _selectCharacid, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
