/*
 * Exposes UIDialogRecoverSP to Lua through xLua. __Register builds the per-object method table
 * holding Init, In and Out, and installs __CreateInstance as the class constructor. Each callback
 * is a lua_CSFunction: it finds the ObjectTranslator for the calling Lua state, reads the receiver
 * from stack slot 1 and any arguments from the slots after it, converts them to C# values, calls
 * the real method and returns the number of values it pushed. Any C# exception is caught and
 * raised again as a Lua error.
 */
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;
    public class UIDialogRecoverSPWrap 
    {
        public UIDialogRecoverSPWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogRecoverSP);
			// The counts passed here (0 metamethods, 3 methods, 0 getters, 0 setters) must match
			// the RegisterFunc calls below; -3 addresses the method table this call leaves on the
			// stack.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
            XLua.Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            XLua.Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            XLua.Utils.RegisterFunc(L, -3, "Out", (XLua.LuaDLL.lua_CSFunction)_m_Out);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class-level registration only installs the constructor; no static getters or
            // setters are added.
            XLua.Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// Constructor entry point called from Lua. Slot 1 holds the class table itself, so a top
        /// of 1 means no constructor arguments. Any other count falls through to the
        /// invalid-arguments error. On success the new object is pushed and 1 is returned as the
        /// result count.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRecoverSP newObj = new UIDialogRecoverSP();
					translator.Push(L, newObj);
					
					return 1;
				}
				
			} catch (System.Exception ex) {
                // Any C# exception, including a failed cast, becomes a Lua error carrying the
                // exception text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRecoverSP constructor!");
        }
        
        /// <summary>
        /// Wraps Init(Action, string) without checking the argument count: slot 2 is converted to a
        /// System.Action delegate and slot 3 is read as a string. It returns 0 because Init gives
        /// nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRecoverSP target = (UIDialogRecoverSP)translator.FastGetCSObj(L, 1);
				System.Action callback = translator.GetDelegate<System.Action>(L, 2);
				string text = XLua.LuaDLL.Lua.lua_tostring(L, 3);
				target.Init(callback, text);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
        
        /// <summary>
        /// Overload dispatcher for In. The stack count includes the receiver, so obj:In(a, b) gives
        /// 3, obj:In(a) gives 2 and obj:In() gives 1, and missing callbacks are passed as null.
        /// Cases are tested from most to fewest arguments. A count or type that matches none, such
        /// as four values or a non-delegate in slot 2, drops to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRecoverSP target = (UIDialogRecoverSP)translator.FastGetCSObj(L, 1);
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);

                if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate firstCallback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate secondCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    target.In(firstCallback, secondCallback);
                    
                    return 0;
                }
                if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2))
                {
                    GameObjectDelegate callback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    target.In(callback, null);
                    
                    return 0;
                }
                if (argCount == 1)
                {
                    
                    target.In(null, null);
                    
                    return 0;
                }
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRecoverSP.In!");
        }
        
        /// <summary>
        /// Dispatches Out the same way _m_In dispatches In: three, two or one stack values select
        /// two callbacks, one callback plus null, or two nulls.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Out(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRecoverSP target = (UIDialogRecoverSP)translator.FastGetCSObj(L, 1);
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);

                if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate firstCallback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate secondCallback = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    target.Out(firstCallback, secondCallback);
                    
                    return 0;
                }
                if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2))
                {
                    GameObjectDelegate callback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    target.Out(callback, null);
                    
                    return 0;
                }
                if (argCount == 1)
                {
                    
                    target.Out(null, null);
                    
                    return 0;
                }
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRecoverSP.Out!");
        }
    }
}
