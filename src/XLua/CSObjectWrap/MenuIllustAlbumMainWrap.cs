/*
 * Exposes MenuIllustAlbumMain to Lua through xLua: a parameterless constructor, the OnStart
 * method, and read/write access to five fields. Four fields are UnityEngine.GameObject or
 * UIScrollViewCamera references, and the fifth is a List<int>. __Register binds each Lua name to a
 * static callback, and every callback resolves the ObjectTranslator for the calling state before
 * reading the stack. The target object is taken from slot 1 and a new field value from slot 2.
 * Exceptions become Lua errors through luaL_error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MenuIllustAlbumMainWrap
    {
        /// <summary>
        /// Opens and closes the object registration (one method, five getters, five setters) before
        /// registering the class half with the constructor.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuIllustAlbumMain);
            // The last three numbers equal what is registered below: one method, five getters and
            // five setters.
            Utils.BeginObjectRegister(type, L, ot, 0, 1, 5, 5);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrl_List", _g_get_ctrl_List);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrl_Tab", _g_get_ctrl_Tab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "uiScrollViewCamera", _g_get_uiScrollViewCamera);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "blankTextObj", _g_get_blankTextObj);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_illustFirstTimeViewId", _g_get_m_illustFirstTimeViewId);
            
			// Each setter reuses its getter's name, so plain field reads and assignments in Lua
			// reach the matching callback.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrl_List", _s_set_ctrl_List);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrl_Tab", _s_set_ctrl_Tab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "uiScrollViewCamera", _s_set_uiScrollViewCamera);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "blankTextObj", _s_set_blankTextObj);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_illustFirstTimeViewId", _s_set_m_illustFirstTimeViewId);
            
			Utils.EndObjectRegister(type, L, ot, null, null, null, null, null);

            // Supplies __CreateInstance as the constructor, with no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
			Utils.EndClassRegister(type, L, ot);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Only a single stack slot is accepted, holding the value the call was made
                // through; any extra argument falls through to the invalid-arguments error.
                if(__gen_param_count == 1)
                {
					
                    MenuIllustAlbumMain __cl_gen_ret = new MenuIllustAlbumMain();
                    ot.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuIllustAlbumMain constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStart(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                    // Unlike the constructor, this does not check the argument count, so extra
                    // arguments after the receiver are ignored.
                    MenuIllustAlbumMain __cl_gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                    
                    __cl_gen_to_be_invoked.OnStart(  );
                    
                    
                    
                    return 0;
            }
            catch(System.Exception __gen_e) {
                // If OnStart throws, the exception text is raised as a Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrl_List(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.ctrl_List);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrl_Tab(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.ctrl_Tab);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_uiScrollViewCamera(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.uiScrollViewCamera);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_blankTextObj(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.blankTextObj);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_illustFirstTimeViewId(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                ot.Push(L, gen_to_be_invoked.m_illustFirstTimeViewId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrl_List(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                // A value that GetObject returns as something other than a GameObject makes the
                // cast throw, and the catch reports it.
                gen_to_be_invoked.ctrl_List = (UnityEngine.GameObject)ot.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrl_Tab(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrl_Tab = (UnityEngine.GameObject)ot.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_uiScrollViewCamera(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                gen_to_be_invoked.uiScrollViewCamera = (UIScrollViewCamera)ot.GetObject(L, 2, typeof(UIScrollViewCamera));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_blankTextObj(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                gen_to_be_invoked.blankTextObj = (UnityEngine.GameObject)ot.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_illustFirstTimeViewId(RealStatePtr L)
        {
            try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    MenuIllustAlbumMain gen_to_be_invoked = (MenuIllustAlbumMain)ot.FastGetCSObj(L, 1);
                // The value must convert to List<int>; another object type fails the cast and
                // becomes a Lua error.
                gen_to_be_invoked.m_illustFirstTimeViewId = (System.Collections.Generic.List<int>)ot.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
