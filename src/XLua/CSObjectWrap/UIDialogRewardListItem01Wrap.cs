/*
 * Exposes UIDialogRewardListItem01 to Lua with a no-argument constructor and a single Init method.
 * __Register installs both, and each callback reports C# exceptions as Lua errors.
 */
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;
    public class UIDialogRewardListItem01Wrap 
    {
        public UIDialogRewardListItem01Wrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogRewardListItem01);
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            XLua.Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            XLua.Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// Only a top of 1, the class table alone, constructs an object.
				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRewardListItem01 newObj = new UIDialogRewardListItem01();
					translator.Push(L, newObj);
					
					return 1;
				}
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardListItem01 constructor!");
        }
        
        /// <summary>
        /// Init gathers four arguments from slots 2 to 5: an MEventPointRewardObject, a 64-bit
        /// integer, a nullable int and a string. It calls Init with them in that order and returns
        /// no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardListItem01 target = (UIDialogRewardListItem01)translator.FastGetCSObj(L, 1);
				Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject reward = (Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject));
				// lua_toint64 reads slot 3 as a 64-bit value, which matches the long parameter
				// without narrowing.
				long value = XLua.LuaDLL.Lua.lua_toint64(L, 3);
                
                    // Slot 4 goes through the translator's Get overload for Nullable<int> rather
                    // than a raw integer read, so the value handed to Init is typed as an optional
                    // int.
                    System.Nullable<int> optionalValue;translator.Get(L, 4, out optionalValue);
                    
				string text = XLua.LuaDLL.Lua.lua_tostring(L, 5);
				target.Init(reward, value, optionalValue, text);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
