/*
 * Exposes MenuIllustAlbumItemSet to Lua through xLua, so scripts can construct it, call its four
 * album-setting methods and read or write two of its fields. __Register runs once per Lua state
 * and binds each Lua-visible name to one of the static callbacks below. Every callback first looks
 * up the ObjectTranslator for the calling state, then reads its arguments from the Lua stack. Slot
 * 1 holds the target object and slot 2 holds the argument or new value. Any C# exception is turned
 * into a Lua error rather than escaping across the native boundary.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MenuIllustAlbumItemSetWrap
    {
        /// <summary>
        /// Must run against a state before scripts touch the type; the object half (methods,
        /// getters, setters) is opened and closed before the class half (constructor) is
        /// registered.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// Each Lua state has its own translator, so it is looked up from L and never cached
			// across states.
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuIllustAlbumItemSet);
            // The last three numbers match what is registered below: four methods, two getters and
            // two setters.
            Utils.BeginObjectRegister(type, L, ot, 0, 4, 2, 2);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FirstPartSet", _m_FirstPartSet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SecondPartSet", _m_SecondPartSet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ThirdPartSet", _m_ThirdPartSet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OtherSet", _m_OtherSet);
			
			// Getters and setters share the same Lua names, so reading obj.link_Item goes to the
			// getter and assigning it goes to the setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "uIScrollViewCamera", _g_get_uIScrollViewCamera);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "link_Item", _g_get_link_Item);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "uIScrollViewCamera", _s_set_uIScrollViewCamera);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "link_Item", _s_set_link_Item);
            
			Utils.EndObjectRegister(type, L, ot, null, null, null, null, null);

            // Registers __CreateInstance as the constructor and adds no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
			Utils.EndClassRegister(type, L, ot);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Exactly one stack slot is accepted, holding the value the call was made through;
                // passing any real argument skips this branch and reaches the error below.
                if(__gen_param_count == 1)
                {
					
                    MenuIllustAlbumItemSet __cl_gen_ret = new MenuIllustAlbumItemSet();
                    ot.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // luaL_error raises a Lua error carrying the exception text, so the script sees a
                // normal error instead of a crash.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when the argument count did not match.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumItemSet constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FirstPartSet(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // For example, obj:FirstPartSet(12) matches here and passes 12.
                // obj:FirstPartSet("12") fails the LUA_TNUMBER test and, with two slots, skips
                // both branches and ends in the invalid-arguments error.
                if(__gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    // FastGetCSObj reads slot 1, which is the receiver when the method is called
                    // with colon syntax.
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    int aAlbumID = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.FirstPartSet( aAlbumID );
                    
                    
                    
                    return 0;
                }
                // obj:FirstPartSet() with no argument passes 0 as the album ID.
                if(__gen_param_count == 1) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    
                    __cl_gen_to_be_invoked.FirstPartSet( 0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Also reached for three or more arguments, since neither branch allows them.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumItemSet.FirstPartSet!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SecondPartSet(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    int aAlbumID = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.SecondPartSet( aAlbumID );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 1) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    
                    __cl_gen_to_be_invoked.SecondPartSet( 0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumItemSet.SecondPartSet!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ThirdPartSet(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    int aAlbumID = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.ThirdPartSet( aAlbumID );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 1) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    
                    __cl_gen_to_be_invoked.ThirdPartSet( 0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumItemSet.ThirdPartSet!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OtherSet(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    int aAlbumID = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.OtherSet( aAlbumID );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 1) 
                {
                    MenuIllustAlbumItemSet __cl_gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                    
                    __cl_gen_to_be_invoked.OtherSet( 0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumItemSet.OtherSet!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_uIScrollViewCamera(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumItemSet gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.uIScrollViewCamera);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_link_Item(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumItemSet gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.link_Item);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_uIScrollViewCamera(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumItemSet gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                // If GetObject yields an object of another type, the explicit cast throws and the
                // catch turns it into a Lua error.
                gen_to_be_invoked.uIScrollViewCamera = (UIScrollViewCamera)ot.GetObject(L, 2, typeof(UIScrollViewCamera));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_link_Item(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumItemSet gen_to_be_invoked = (MenuIllustAlbumItemSet)ot.FastGetCSObj(L, 1);
                // Same as the camera setter but expects a UnityEngine.GameObject.
                gen_to_be_invoked.link_Item = (UnityEngine.GameObject)ot.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
