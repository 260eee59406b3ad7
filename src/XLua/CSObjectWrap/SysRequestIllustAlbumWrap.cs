/*
 * Makes SysRequestIllustAlbum callable from Lua through xLua. Two static functions are bound on
 * the class table, and each returns nothing to Lua while reporting through an enStatusCode
 * callback. Unlike the other request classes, its constructor wrapper does create instances. No
 * instance members are registered, though.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SysRequestIllustAlbumWrap
    {
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SysRequestIllustAlbum);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
			
			// The registered constructor is __CreateInstance, which here builds a real object.
			Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			
            Utils.RegisterFunc(L, -4, "IllustAlbumRead", _m_IllustAlbumRead_xlua_st_);
            Utils.RegisterFunc(L, -4, "IllustAlbumGet", _m_IllustAlbumGet_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            // A call from Lua such as SysRequestIllustAlbum() arrives with one stack slot, which
            // is accepted as the no-argument constructor. Any other count falls through to the
            // invalid-arguments error.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                int gen_param_count = LuaAPI.lua_gettop(L);
                if(gen_param_count == 1)
                {
                    
                    SysRequestIllustAlbum gen_ret = new SysRequestIllustAlbum();
                    // The new instance is pushed and the 1 tells Lua that one value is returned.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SysRequestIllustAlbum constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IllustAlbumRead_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The ID list is converted from position 1 by the translator into a List<int>,
                // followed by the callback at position 2.
                System.Collections.Generic.List<int> _IllustIDs = (System.Collections.Generic.List<int>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<int>));
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestIllustAlbum.IllustAlbumRead( _IllustIDs, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IllustAlbumGet_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Takes only a callback at position 1.
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestIllustAlbum.IllustAlbumGet( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
	}
}
