using System;
using System.IO;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class AppDebugManagerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppDebugManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class field count of 2 is one more than the static functions registered here.
		    // Keep it in step when adding one.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Create", _m_Create_xlua_st_);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				// Lua calls the class table, so slot 1 holds the class itself. A call with no
				// arguments therefore leaves exactly one value on the stack.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					AppDebugManager gen_ret = new AppDebugManager();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// The managed exception becomes a Lua error carrying its text, so it never unwinds
				// into the native Lua caller.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppDebugManager constructor!");
            
        }
        
        /// <summary>
        /// This is a static call, so the arguments start at slot 1. There is no count check, so
        /// extra values are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create_xlua_st_(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.GameObject _lbl = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                UnityEngine.GameObject _btn = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                {
                    AppDebugManager.Create( _lbl, _btn );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
