/*
 * Each method calls one Lua function, held by reference, as a typed C# call. Under the environment
 * lock it pushes the error handler, the function and the arguments onto the raw Lua stack, then
 * makes a protected call. It converts the single result, if there is one, back to a C# type and
 * trims the stack to its height before the call. All methods share luaEnv, its translator,
 * errorFuncRef and luaReference, and every stack index is counted from errFunc, the slot where the
 * handler lands, so the steps must run in the order shown. The methods differ only in how each
 * argument and result type is converted.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		/// <summary>
		/// Calls the Lua function with an object, a bool and an int, and returns its one result as
		/// a UIPanel through the translator's typed object lookup and a cast.
		/// </summary>
		public UIPanel __Gen_Delegate_Imp1868(System.Object p0, bool p1, int p2)
		{
			// Every use of the shared Lua state goes through this lock, so the pushes, the pcall
			// and the final settop cannot interleave with another thread working on the same
			// state.
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                // load_error_func pushes the error handler and returns the stack index where it
                // sits. Worked example: with 4 slots already in use, errFunc is 5, the Lua
                // function goes to 6 and the three arguments to 7, 8 and 9.
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The referenced Lua function must sit directly above the handler and below the
                // arguments, because lua_pcall finds the function by counting nargs slots down
                // from the top.
                Lua.lua_getref(L, luaReference);
                // Arguments are pushed in parameter order, and that is the order the Lua function
                // receives them. The object goes through PushAny, while the bool and int use
                // direct pushes.
                translator.PushAny(L, p0);
				Lua.lua_pushboolean(L, p1);
				Lua.xlua_pushinteger(L, p2);
				
                // nargs 3 must match the three pushes. With nresults 1, Lua pads with nil or drops
                // extras, so exactly one value replaces the function and its arguments and lands
                // at errFunc + 1 (slot 6 in the example above). Errors raised in Lua are routed
                // through the handler at errFunc.
                int __gen_error = Lua.lua_pcall(L, 3, 1, errFunc);
                // The if has no braces, so only the throw depends on it; the indentation of the
                // result line does not put it under the condition. On failure,
                // ThrowExceptionFromError gets errFunc - 1, the stack height from before this
                // method pushed anything.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					// The result must be read before the settop below, because trimming the stack
					// discards it.
					UIPanel __gen_ret = (UIPanel)translator.GetObject(L, errFunc + 1, typeof(UIPanel));
                // Setting the top to errFunc - 1 removes the handler and the result. In the
                // example this leaves the 4 original slots.
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the Lua result as a UIPopupList.LegacyEvent delegate. It uses GetDelegate rather
		/// than GetObject with a cast, because the result type is a delegate.
		/// </summary>
		public UIPopupList.LegacyEvent __Gen_Delegate_Imp1869(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                // One argument and one result, so the result again sits at errFunc + 1.
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIPopupList.LegacyEvent __gen_ret = translator.GetDelegate<UIPopupList.LegacyEvent>(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Void call with two objects, a bool and a float. The float is passed as a Lua number
		/// through lua_pushnumber.
		/// </summary>
		public void __Gen_Delegate_Imp1870(System.Object p0, System.Object p1, bool p2, float p3)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.lua_pushboolean(L, p2);
				Lua.lua_pushnumber(L, p3);
				
                // nresults 0 means nothing from the Lua function stays on the stack after a
                // successful call.
                int __gen_error = Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                // The handler is still on the stack even with no results. Without this settop,
                // each call would leave one extra slot behind.
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns an enum. translator.Get fills an out variable of the enum type directly instead
		/// of casting from object.
		/// </summary>
		public UIProgressBar.FillDirection __Gen_Delegate_Imp1871(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					// Declaration and Get share one line; the out call both declares and fills the
					// return value before the stack is trimmed.
					UIProgressBar.FillDirection __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// The enum argument uses the translator's typed Push overload, not PushAny, so its Lua
		/// form follows the FillDirection type rather than the runtime object.
		/// </summary>
		public void __Gen_Delegate_Imp1872(System.Object p0, UIProgressBar.FillDirection p1)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.Push(L, p1);
				
                int __gen_error = Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Passes a Vector2 through the translator's dedicated Vector2 push and returns a float.
		/// </summary>
		public float __Gen_Delegate_Imp1873(System.Object p0, UnityEngine.Vector2 p1)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushUnityEngineVector2(L, p1);
				
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					// lua_tonumber yields a double, and the cast narrows it: a Lua 0.1 becomes
					// 0.1f, and a value beyond float range becomes infinity rather than throwing.
					// In the standard Lua API a result that cannot be converted to a number reads
					// as 0.
					float __gen_ret = (float)Lua.lua_tonumber(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns a UIRect via GetObject with the UIRect type and a cast, the same lookup used for
		/// UIPanel above.
		/// </summary>
		public UIRect __Gen_Delegate_Imp1874(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIRect __gen_ret = (UIRect)translator.GetObject(L, errFunc + 1, typeof(UIRect));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns a UIRoot using the same typed object lookup and cast.
		/// </summary>
		public UIRoot __Gen_Delegate_Imp1875(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIRoot __gen_ret = (UIRoot)translator.GetObject(L, errFunc + 1, typeof(UIRoot));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Three objects in, and a Vector3 out. The struct result is filled through translator.Get
		/// rather than GetObject, so no cast is needed.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp1876(System.Object p0, System.Object p1, System.Object p2)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				
                int __gen_error = Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects followed by four ints, so nargs is 2 + 4 = 6. Changing a parameter means
		/// changing both the pushes and that count.
		/// </summary>
		public void __Gen_Delegate_Imp1877(System.Object p0, System.Object p1, int p2, int p3, int p4, int p5)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.xlua_pushinteger(L, p2);
				Lua.xlua_pushinteger(L, p3);
				Lua.xlua_pushinteger(L, p4);
				Lua.xlua_pushinteger(L, p5);
				
                int __gen_error = Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same shape as the method above, but the four trailing values are floats pushed as Lua
		/// numbers.
		/// </summary>
		public void __Gen_Delegate_Imp1878(System.Object p0, System.Object p1, float p2, float p3, float p4, float p5)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.lua_pushnumber(L, p2);
				Lua.lua_pushnumber(L, p3);
				Lua.lua_pushnumber(L, p4);
				Lua.lua_pushnumber(L, p5);
				
                int __gen_error = Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Ten arguments: two objects, then four float and int pairs in strict alternation. nargs
		/// 10 must equal 2 + 8, and swapping a push would hand the Lua function a number where it
		/// expects an integer.
		/// </summary>
		public void __Gen_Delegate_Imp1879(System.Object p0, System.Object p1, float p2, int p3, float p4, int p5, float p6, int p7, float p8, int p9)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.lua_pushnumber(L, p2);
				Lua.xlua_pushinteger(L, p3);
				Lua.lua_pushnumber(L, p4);
				Lua.xlua_pushinteger(L, p5);
				Lua.lua_pushnumber(L, p6);
				Lua.xlua_pushinteger(L, p7);
				Lua.lua_pushnumber(L, p8);
				Lua.xlua_pushinteger(L, p9);
				
                int __gen_error = Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// One object, then four float and int pairs, for nine pushes matching nargs 9.
		/// </summary>
		public void __Gen_Delegate_Imp1880(System.Object p0, float p1, int p2, float p3, int p4, float p5, int p6, float p7, int p8)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.lua_pushnumber(L, p1);
				Lua.xlua_pushinteger(L, p2);
				Lua.lua_pushnumber(L, p3);
				Lua.xlua_pushinteger(L, p4);
				Lua.lua_pushnumber(L, p5);
				Lua.xlua_pushinteger(L, p6);
				Lua.lua_pushnumber(L, p7);
				Lua.xlua_pushinteger(L, p8);
				
                int __gen_error = Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns the UIRoot.Constraint enum through translator.Get, as with the other enum
		/// results.
		/// </summary>
		public UIRoot.Constraint __Gen_Delegate_Imp1881(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIRoot.Constraint __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the UIRoot.Scaling enum through the same out-parameter Get.
		/// </summary>
		public UIRoot.Scaling __Gen_Delegate_Imp1882(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIRoot.Scaling __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// An object and three bools in, a bool out.
		/// </summary>
		public bool __Gen_Delegate_Imp1883(System.Object p0, bool p1, bool p2, bool p3)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.lua_pushboolean(L, p1);
				Lua.lua_pushboolean(L, p2);
				Lua.lua_pushboolean(L, p3);
				
                int __gen_error = Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					// lua_toboolean follows Lua truthiness: only nil and false give false. A Lua 0
					// therefore returns true, and a missing result, padded to nil by nresults 1,
					// returns false.
					bool __gen_ret = Lua.lua_toboolean(L, errFunc + 1);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Seven arguments with the bool last; nargs 7 counts two objects, four floats and the
		/// bool.
		/// </summary>
		public void __Gen_Delegate_Imp1884(System.Object p0, System.Object p1, float p2, float p3, float p4, float p5, bool p6)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.lua_pushnumber(L, p2);
				Lua.lua_pushnumber(L, p3);
				Lua.lua_pushnumber(L, p4);
				Lua.lua_pushnumber(L, p5);
				Lua.lua_pushboolean(L, p6);
				
                int __gen_error = Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// One object, two floats and a bool, for four arguments and no result.
		/// </summary>
		public void __Gen_Delegate_Imp1885(System.Object p0, float p1, float p2, bool p3)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.lua_pushnumber(L, p1);
				Lua.lua_pushnumber(L, p2);
				Lua.lua_pushboolean(L, p3);
				
                int __gen_error = Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns a UIDraggableCamera through the typed object lookup and cast.
		/// </summary>
		public UIDraggableCamera __Gen_Delegate_Imp1886(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIDraggableCamera __gen_ret = (UIDraggableCamera)translator.GetObject(L, errFunc + 1, typeof(UIDraggableCamera));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// An object and a bool in; returns a UIScrollViewItem through the typed lookup and cast.
		/// </summary>
		public UIScrollViewItem __Gen_Delegate_Imp1887(System.Object p0, bool p1)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.lua_pushboolean(L, p1);
				
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIScrollViewItem __gen_ret = (UIScrollViewItem)translator.GetObject(L, errFunc + 1, typeof(UIScrollViewItem));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// The int sits third, between objects, so its direct integer push must stay in that
		/// position among the PushAny calls.
		/// </summary>
		public void __Gen_Delegate_Imp1888(System.Object p0, System.Object p1, int p2, System.Object p3, System.Object p4, System.Object p5)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.xlua_pushinteger(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				
                int __gen_error = Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same pattern as the previous method with one more trailing object, so nargs is 7.
		/// </summary>
		public void __Gen_Delegate_Imp1889(System.Object p0, System.Object p1, int p2, System.Object p3, System.Object p4, System.Object p5, System.Object p6)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.xlua_pushinteger(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				
                int __gen_error = Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Eight arguments ending in a Vector2, which goes through the dedicated Vector2 push
		/// rather than PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp1890(System.Object p0, System.Object p1, int p2, System.Object p3, System.Object p4, System.Object p5, System.Object p6, UnityEngine.Vector2 p7)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				Lua.xlua_pushinteger(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushUnityEngineVector2(L, p7);
				
                int __gen_error = Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// The trailing Nullable Vector2 goes through the translator's general Push overload, not
		/// the dedicated Vector2 push, so its Lua form, including when it has no value, is set by
		/// that overload.
		/// </summary>
		public void __Gen_Delegate_Imp1891(System.Object p0, int p1, System.Object p2, System.Object p3, System.Object p4, System.Nullable<UnityEngine.Vector2> p5)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.Push(L, p5);
				
                int __gen_error = Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same as the method above with one more object before the nullable Vector2, giving seven
		/// pushes and nargs 7.
		/// </summary>
		public void __Gen_Delegate_Imp1892(System.Object p0, int p1, System.Object p2, System.Object p3, System.Object p4, System.Object p5, System.Nullable<UnityEngine.Vector2> p6)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				translator.Push(L, p6);
				
                int __gen_error = Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns a UnityEngine.Bounds struct, filled through translator.Get with an out variable,
		/// like the Vector3 result above.
		/// </summary>
		public UnityEngine.Bounds __Gen_Delegate_Imp1893(System.Object p0, int p1)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the nested UIScrollViewCameraBase.Set type via GetObject with its type and a
		/// cast.
		/// </summary>
		public UIScrollViewCameraBase.Set __Gen_Delegate_Imp1894(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIScrollViewCameraBase.Set __gen_ret = (UIScrollViewCameraBase.Set)translator.GetObject(L, errFunc + 1, typeof(UIScrollViewCameraBase.Set));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns UIScrollViewCameraBase.VirtualItem through the same typed lookup and cast.
		/// </summary>
		public UIScrollViewCameraBase.VirtualItem __Gen_Delegate_Imp1895(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIScrollViewCameraBase.VirtualItem __gen_ret = (UIScrollViewCameraBase.VirtualItem)translator.GetObject(L, errFunc + 1, typeof(UIScrollViewCameraBase.VirtualItem));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns UIScrollViewScaling.Arrow through GetObject with its type and a cast.
		/// </summary>
		public UIScrollViewScaling.Arrow __Gen_Delegate_Imp1896(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIScrollViewScaling.Arrow __gen_ret = (UIScrollViewScaling.Arrow)translator.GetObject(L, errFunc + 1, typeof(UIScrollViewScaling.Arrow));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes only an int, so nothing goes through PushAny. The translator is still needed to
		/// convert the UIToggle result.
		/// </summary>
		public UIToggle __Gen_Delegate_Imp1897(int p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
				Lua.xlua_pushinteger(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UIToggle __gen_ret = (UIToggle)translator.GetObject(L, errFunc + 1, typeof(UIToggle));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the AnimationOrTween.Direction enum through translator.Get.
		/// </summary>
		public AnimationOrTween.Direction __Gen_Delegate_Imp1898(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					AnimationOrTween.Direction __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns UniWebViewEdgeInsets through the typed object lookup and cast.
		/// </summary>
		public UniWebViewEdgeInsets __Gen_Delegate_Imp1899(System.Object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
                int __gen_error = Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UniWebViewEdgeInsets __gen_ret = (UniWebViewEdgeInsets)translator.GetObject(L, errFunc + 1, typeof(UniWebViewEdgeInsets));
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		/// <summary>
		/// The transition edge argument uses the translator's dedicated push for that type. The
		/// float and bool use direct pushes, and the final object uses PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp1900(System.Object p0, bool p1, UniWebViewTransitionEdge p2, float p3, System.Object p4)
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				Lua.lua_pushboolean(L, p1);
				translator.PushUniWebViewTransitionEdge(L, p2);
				Lua.lua_pushnumber(L, p3);
				translator.PushAny(L, p4);
				
                int __gen_error = Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					
                Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Takes no arguments. The Lua function alone sits above the handler, at errFunc + 1.
		/// </summary>
		public UniWebViewEventProcessor __Gen_Delegate_Imp1901()
		{
			lock (luaEnv.luaEnvLock)
			{
			    IntPtr L = luaEnv.rawL;
                int errFunc = Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(L, luaReference);
				
                // nargs 0 calls the function with nothing above it, and its one result replaces it
                // in place at errFunc + 1.
                int __gen_error = Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
					UniWebViewEventProcessor __gen_ret = (UniWebViewEventProcessor)translator.GetObject(L, errFunc + 1, typeof(UniWebViewEventProcessor));
                // Trims the stack back below the handler once the result has been converted.
                Lua.lua_settop(L, errFunc - 1);
					return __gen_ret;
			}
		}
		
		
	}
}
