/*
 * Exposes MenuIllustAlbumTabButton to Lua through xLua: a parameterless constructor, the
 * SettingButton and PushButton methods, and read/write access to the baseSprite field. __Register
 * binds each name to a static callback. Each callback resolves the state's ObjectTranslator, takes
 * the target object from slot 1 and its arguments from the following slots. Exceptions are turned
 * into Lua errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MenuIllustAlbumTabButtonWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuIllustAlbumTabButton);
            // The last three numbers match the two methods, one getter and one setter registered
            // below.
            Utils.BeginObjectRegister(type, L, ot, 0, 2, 1, 1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SettingButton", _m_SettingButton);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PushButton", _m_PushButton);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseSprite", _g_get_baseSprite);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseSprite", _s_set_baseSprite);
            
			Utils.EndObjectRegister(type, L, ot, null, null, null, null, null);

            // Registers the constructor callback and no static members.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
			Utils.EndClassRegister(type, L, ot);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 1)
                {
					
                    MenuIllustAlbumTabButton __cl_gen_ret = new MenuIllustAlbumTabButton();
                    ot.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumTabButton constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SettingButton(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                    MenuIllustAlbumTabButton __cl_gen_to_be_invoked = (MenuIllustAlbumTabButton)ot.FastGetCSObj(L, 1);
                    int aIdx = LuaAPI.xlua_tointeger(L, 2);
                    // lua_toboolean follows Lua truthiness: only nil and false give false, so 0 or
                    // an empty string give true, and a missing third argument gives false.
                    bool aEnable = LuaAPI.lua_toboolean(L, 3);
                    
                    __cl_gen_to_be_invoked.SettingButton( aIdx, aEnable );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PushButton(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                    MenuIllustAlbumTabButton __cl_gen_to_be_invoked = (MenuIllustAlbumTabButton)ot.FastGetCSObj(L, 1);
                    bool aValue = LuaAPI.lua_toboolean(L, 2);
                    
                    __cl_gen_to_be_invoked.PushButton( aValue );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_baseSprite(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumTabButton gen_to_be_invoked = (MenuIllustAlbumTabButton)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.baseSprite);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_baseSprite(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumTabButton gen_to_be_invoked = (MenuIllustAlbumTabButton)ot.FastGetCSObj(L, 1);
                gen_to_be_invoked.baseSprite = (UISprite)ot.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
