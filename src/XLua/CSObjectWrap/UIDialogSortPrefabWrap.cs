/*
 * Exposes UIDialogSortPrefab to Lua through xLua. __Register builds empty instance and class
 * tables, with no methods, getters or setters, and installs __CreateInstance as the constructor.
 * That constructor builds an object and pushes it back only when the Lua stack holds exactly one
 * value; otherwise it raises a Lua error.
 */
namespace XLua.CSObjectWrap {
	using System;
	using XLua;
	
	public class UIDialogSortPrefabWrap {
		
		public UIDialogSortPrefabWrap() {
		}
		
		public static void __Register(System.IntPtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogSortPrefab);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L) {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UIDialogSortPrefab gen_ret = new UIDialogSortPrefab();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Any exception thrown by the constructor or the push is reported as a Lua error
				// that carries the exception's text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogSortPrefab constructor!");
		}
		
		
	}
}
