/*
 * Lets Lua scripts create a TopSceneManager and read or replace its webview and countDownText
 * references. __Register puts two getters and two setters on the instance metatable and a
 * no-argument constructor on the class table. Each callback locates the ObjectTranslator for the
 * Lua state, takes self from stack slot 1, and converts C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class TopSceneManagerWrap
    {
		public TopSceneManagerWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(TopSceneManager);
			// No methods are registered, so the counts are zero methods, two getters and two
			// setters; they must match the RegisterFunc calls that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "webview", _g_get_webview);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "countDownText", _g_get_countDownText);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "webview", _s_set_webview);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "countDownText", _s_set_countDownText);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The constructor accepts only a single stack value; any other count reports
				// invalid arguments instead of building an object.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new TopSceneManager();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to TopSceneManager constructor!");
            
        }
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_webview(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // If slot 1 holds an object that is not a TopSceneManager, the cast throws and the
                // catch reports it to Lua.
                TopSceneManager gen_to_be_invoked = (TopSceneManager)translator.FastGetCSObj(L, 1);
                // Getters push one value and return 1, so Lua receives the field's current
                // reference.
                translator.Push(L, gen_to_be_invoked.webview);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_countDownText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TopSceneManager gen_to_be_invoked = (TopSceneManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.countDownText);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_webview(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TopSceneManager gen_to_be_invoked = (TopSceneManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value; it is converted to a GameObject before being stored,
                // and setters return 0 because nothing is pushed back.
                gen_to_be_invoked.webview = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_countDownText(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TopSceneManager gen_to_be_invoked = (TopSceneManager)translator.FastGetCSObj(L, 1);
                // Same pattern as the webview setter, but converting to a UI Text; a value of the
                // wrong type fails the cast and is reported as a Lua error.
                gen_to_be_invoked.countDownText = (UnityEngine.UI.Text)translator.GetObject(L, 2, typeof(UnityEngine.UI.Text));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
