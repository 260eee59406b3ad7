/*
 * Makes MenuJukeboxDataManager usable from Lua. __Register installs two no-argument methods, a
 * getter and a setter for each of six members, and a constructor on the class table. Getters read
 * the manager from stack slot 1 and push one value. Setters read the manager from slot 1 and the
 * new value from slot 2, and push nothing. The two integer members travel as Lua integers, while
 * the int array, the two int lists and the Music dictionary pass through the ObjectTranslator in
 * both directions. Every callback reports a C# exception to Lua as an error with the exception's
 * text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
	using System.Collections.Generic;
    using RealStatePtr = System.IntPtr;


    public class MenuJukeboxDataManagerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuJukeboxDataManager);
            // The counts are 0 metamethods, 2 methods, 6 getters and 6 setters, one for each
            // RegisterFunc call below. Adding or removing a member means changing both its
            // registration and the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 6, 6, -1);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitLocalData", _m_InitLocalData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLocalData", _m_SetLocalData);
			
			// Getters and setters use the same six names. A Lua read such as mgr.SortType goes to
			// the GETTER_IDX entry, and an assignment such as mgr.SortType = 2 goes to the
			// SETTER_IDX entry.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FilterBtn6Value", _g_get_FilterBtn6Value);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SortType", _g_get_SortType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FavoriteList", _g_get_FavoriteList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FavoriteActiveList", _g_get_FavoriteActiveList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewMusicIdList", _g_get_NewMusicIdList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicList", _g_get_MusicList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "FilterBtn6Value", _s_set_FilterBtn6Value);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SortType", _s_set_SortType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FavoriteList", _s_set_FavoriteList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FavoriteActiveList", _s_set_FavoriteActiveList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewMusicIdList", _s_set_NewMusicIdList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MusicList", _s_set_MusicList);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is attached to the class table; nothing static is exposed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Accepts the call only when the stack holds exactly one value. So
        /// MenuJukeboxDataManager() with no arguments builds a new manager and returns it as the
        /// single result, while any argument leads to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuJukeboxDataManager gen_ret = new MenuJukeboxDataManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The error text is the exception's ToString, so it carries the type, message and
                // stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxDataManager constructor!");
            
        }
        
		
        /// <summary>
        /// Calls InitLocalData on the manager in slot 1 and returns no values; further Lua
        /// arguments are neither checked nor used.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitLocalData(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                
                
                    {
                        
                        gen_to_be_invoked.InitLocalData(  );
                        
                        
                        
                        return 0;
                    }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        /// <summary>
        /// Same pattern for SetLocalData: nothing is read beyond the object itself, and nothing is
        /// returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLocalData(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                
                
                    {
                        
                        gen_to_be_invoked.SetLocalData(  );
                        
                        
                        
                        return 0;
                    }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        /// <summary>
        /// Pushes FilterBtn6Value as a Lua integer and returns 1, the single result of the field
        /// read. If anything throws, the catch returns the luaL_error result instead of reaching
        /// the return of 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FilterBtn6Value(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.FilterBtn6Value);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// SortType is read and pushed the same way, as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SortType(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.SortType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// FavoriteList goes through translator.Push instead of an integer push, so Lua receives
        /// whatever form the translator gives an int[]. The list and dictionary getters below
        /// follow the same route.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FavoriteList(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FavoriteList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FavoriteActiveList(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FavoriteActiveList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NewMusicIdList(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NewMusicIdList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// MusicList is a Dictionary keyed by int with MenuJukeboxDataManager.Music values; it is
        /// pushed like the other collection getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicList(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MusicList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        /// <summary>
        /// Slot 1 is the manager and slot 2 the assigned value, so mgr.FilterBtn6Value = 3 stores 3
        /// read through xlua_tointeger. The setter returns 0 because an assignment yields no Lua
        /// result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FilterBtn6Value(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FilterBtn6Value = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// SortType is written the same way, from the integer in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SortType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SortType = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Asks GetObject for an int[] from slot 2 and casts the result. The assignment replaces
        /// the array reference the manager held rather than changing its elements. A failure in the
        /// conversion or the cast is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FavoriteList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FavoriteList = (int[])translator.GetObject(L, 2, typeof(int[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Both List&lt;int&gt; setters convert slot 2 through GetObject and swap in the resulting
        /// list as a whole; the manager's previous list object is no longer referenced by that
        /// property.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FavoriteActiveList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.FavoriteActiveList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NewMusicIdList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NewMusicIdList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to Dictionary&lt;int, MenuJukeboxDataManager.Music&gt; and assigns it,
        /// replacing the entire dictionary rather than merging entries into the old one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MusicList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDataManager gen_to_be_invoked = (MenuJukeboxDataManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MusicList = (System.Collections.Generic.Dictionary<int, MenuJukeboxDataManager.Music>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, MenuJukeboxDataManager.Music>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No value is pushed, so the setter reports 0 results.
            return 0;
        }
    }
}
