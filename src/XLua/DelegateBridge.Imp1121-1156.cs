/*
 * Lets C# delegates call one Lua function, stored under luaReference, through methods that differ
 * only in their parameter and return types. Each method locks the shared environment and pushes an
 * error handler from errorFuncRef. It then pushes the function and its arguments, picking a
 * converter per parameter type, and runs lua_pcall. A nonzero status is passed to
 * ThrowExceptionFromError. Otherwise the return value, and any ref output, is read from the slots
 * just above the handler, and the stack is cut back to its height before the call. Every method
 * uses the same luaEnv, rawL, translator and reference fields, and all result and cleanup indices
 * are computed from errFunc, so the push order cannot change.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Calls the Lua function with two arbitrary objects and converts its single result to
		/// IJsonWrapper. The sibling methods below follow this same sequence of steps.
		/// </summary>
		public LitJson.IJsonWrapper __Gen_Delegate_Imp1121(object p0, object p1)
		{
			// The whole push, call and read sequence runs under luaEnv.luaEnvLock. A second thread
			// pushing onto the same rawL stack in between would shift the slots that the indices
			// below depend on.
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				// errFunc is the stack slot of the error handler. The handler is passed to
				// lua_pcall, errFunc + 1 is read as the first result and errFunc - 1 is the height
				// the stack returns to, so this must be the first push.
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				// Pushes the referenced Lua function directly above the handler. lua_pcall expects
				// the function to sit below its arguments.
				LuaAPI.lua_getref(L, luaReference);
				// Arguments are pushed left to right, so the Lua function receives p0 first and p1
				// second.
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				
				// Calls with 2 arguments and asks for exactly 1 result. For example, with a stack
				// height of 3 before the call, the handler lands at 4, the function at 5 and the
				// arguments at 6 and 7. Lua then replaces slots 5 to 7 with one result at 5, which
				// is errFunc + 1.
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				// A nonzero status means the Lua function raised an error. ThrowExceptionFromError
				// receives errFunc - 1, the stack height from before this call, so the return
				// statement is not reached on that path.
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Because nresults is 1, Lua pads a missing return with nil, so slot errFunc + 1
				// always holds a value. The explicit cast throws InvalidCastException if the
				// converted object is not an IJsonWrapper.
				LitJson.IJsonWrapper __gen_ret = (LitJson.IJsonWrapper)translator_.GetObject(L, errFunc + 1, typeof(LitJson.IJsonWrapper));
				// Drops the handler and the result. Without this, every call would leave two slots
				// on the shared Lua stack.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four-argument call with no result. The bool and int go through direct API pushes instead
		/// of the translator.
		/// </summary>
		public void __Gen_Delegate_Imp1122(object p0, object p1, bool p2, int p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				LuaAPI.lua_pushboolean(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				
				// nresults is 0, so nothing is read afterwards. The settop below is still needed
				// to remove the handler that load_error_func pushed.
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns a JsonToken computed by the Lua function from one object.
		/// </summary>
		public LitJson.JsonToken __Gen_Delegate_Imp1123(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// JsonToken is read with the translator's typed Get overload into an out variable,
				// not with GetObject and a cast.
				LitJson.JsonToken __gen_ret;translator_.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the Lua function's result converted to a TextWriter.
		/// </summary>
		public System.IO.TextWriter __Gen_Delegate_Imp1124(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The cast throws InvalidCastException if the converted object is not a
				// TextWriter.
				System.IO.TextWriter __gen_ret = (System.IO.TextWriter)translator_.GetObject(L, errFunc + 1, typeof(System.IO.TextWriter));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes an object and a decimal and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp1125(object p0, decimal p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				// decimal has its own translator call, PushDecimal, rather than going through
				// PushAny.
				translator_.PushDecimal(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Passes an object and a ulong and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp1126(object p0, ulong p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				// The ulong is pushed with lua_pushuint64. The int parameters elsewhere in this
				// class use xlua_pushinteger instead.
				LuaAPI.lua_pushuint64(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns the Lua function's result as a UIDialog.
		/// </summary>
		public UIDialog __Gen_Delegate_Imp1127(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Read at errFunc + 1 for the same reason as in the first method: the single
				// result replaces the function's slot.
				UIDialog __gen_ret = (UIDialog)translator_.GetObject(L, errFunc + 1, typeof(UIDialog));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Seven-argument call returning a LoadingRequestDialog.Request.
		/// </summary>
		public LoadingRequestDialog.Request __Gen_Delegate_Imp1128(UIDialog.Window p0, UIDialog.Icon p1, UIDialog.Button p2, object p3, object p4, App.UI p5, object p6)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				// The parameters typed as UIDialog and App members use the typed Push overloads,
				// while the object parameters use PushAny. Their order here is the order in which
				// the Lua function receives them.
				translator_.Push(L, p0);
				translator_.Push(L, p1);
				translator_.Push(L, p2);
				translator_.PushAny(L, p3);
				translator_.PushAny(L, p4);
				translator_.Push(L, p5);
				translator_.PushAny(L, p6);
				
				// The 7 must equal the number of pushes above it. If a parameter is added or
				// removed, both the pushes and this count must change together, or the wrong slot
				// is taken as the function.
				int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LoadingRequestDialog.Request __gen_ret = (LoadingRequestDialog.Request)translator_.GetObject(L, errFunc + 1, typeof(LoadingRequestDialog.Request));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same as the previous method without its fifth object argument, so the Lua side receives
		/// p4 as the App.UI value.
		/// </summary>
		public LoadingRequestDialog.Request __Gen_Delegate_Imp1129(UIDialog.Window p0, UIDialog.Icon p1, UIDialog.Button p2, object p3, App.UI p4, object p5)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.Push(L, p0);
				translator_.Push(L, p1);
				translator_.Push(L, p2);
				translator_.PushAny(L, p3);
				translator_.Push(L, p4);
				translator_.PushAny(L, p5);
				
				// Six pushes, so six arguments.
				int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LoadingRequestDialog.Request __gen_ret = (LoadingRequestDialog.Request)translator_.GetObject(L, errFunc + 1, typeof(LoadingRequestDialog.Request));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes a UIDialog.Button and two objects and returns a UIDialogButton.
		/// </summary>
		public UIDialogButton __Gen_Delegate_Imp1130(UIDialog.Button p0, object p1, object p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.Push(L, p0);
				translator_.PushAny(L, p1);
				translator_.PushAny(L, p2);
				
				// Three arguments, one result read from errFunc + 1.
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				UIDialogButton __gen_ret = (UIDialogButton)translator_.GetObject(L, errFunc + 1, typeof(UIDialogButton));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Five-argument call with no result. The ButtonLabel goes through Push and the trailing
		/// bool through lua_pushboolean.
		/// </summary>
		public void __Gen_Delegate_Imp1131(object p0, object p1, object p2, UIDialog.ButtonLabel p3, bool p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				translator_.PushAny(L, p2);
				translator_.Push(L, p3);
				LuaAPI.lua_pushboolean(L, p4);
				
				// Five arguments and zero results, so only the cleanup follows a successful call.
				int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same shape as the previous method, but with two ButtonLabel values in the last two
		/// slots.
		/// </summary>
		public void __Gen_Delegate_Imp1132(object p0, object p1, object p2, UIDialog.ButtonLabel p3, UIDialog.ButtonLabel p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				translator_.PushAny(L, p2);
				translator_.Push(L, p3);
				translator_.Push(L, p4);
				
				// Five arguments: three objects, then the two labels in declaration order.
				int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Calls the Lua function with no arguments and returns a LoadingRequestDialogError.
		/// </summary>
		public LoadingRequestDialogError __Gen_Delegate_Imp1133()
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				
				// With no arguments, only the function sits above the handler. The single result
				// still ends up at errFunc + 1.
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LoadingRequestDialogError __gen_ret = (LoadingRequestDialogError)translator_.GetObject(L, errFunc + 1, typeof(LoadingRequestDialogError));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes three objects and a LoadingRequestDialogError.ButtonType and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp1134(object p0, object p1, object p2, LoadingRequestDialogError.ButtonType p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				translator_.PushAny(L, p2);
				// ButtonType is pushed through the typed Push overload, after the objects.
				translator_.Push(L, p3);
				
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Calls the Lua function with no arguments and converts its result to a dictionary of
		/// string arrays.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string[]> __Gen_Delegate_Imp1135()
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The translator builds the Dictionary<string, string[]> from whatever the Lua
				// function returned. The cast throws if the conversion yields a different type.
				System.Collections.Generic.Dictionary<string, string[]> __gen_ret = (System.Collections.Generic.Dictionary<string, string[]>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string[]>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the truth value of the Lua function's single result.
		/// </summary>
		public bool __Gen_Delegate_Imp1136(object p0, bool p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				LuaAPI.lua_pushboolean(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_toboolean follows Lua truthiness: only nil and false give false. A Lua
				// return of 0 or an empty string therefore yields true here.
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same as the previous method but with two leading objects before the bool.
		/// </summary>
		public bool __Gen_Delegate_Imp1137(object p0, object p1, bool p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				LuaAPI.lua_pushboolean(L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The same Lua truthiness rule applies to this result.
				bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Three objects in, a string array out.
		/// </summary>
		public string[] __Gen_Delegate_Imp1138(object p0, object p1, object p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				translator_.PushAny(L, p2);
				
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result is converted with GetObject targeting string[], then cast.
				string[] __gen_ret = (string[])translator_.GetObject(L, errFunc + 1, typeof(string[]));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Forwards p0 followed by every element of p1 as separate Lua arguments, so a params-style
		/// array reaches Lua spread out rather than as one table.
		/// </summary>
		public string __Gen_Delegate_Imp1139(object p0, object[] p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				// A null array contributes no arguments instead of failing. An empty array does
				// the same through the loop bound.
				if (p1 != null)
				{
					// Elements are pushed in index order, so p1[0] becomes the Lua function's
					// second argument.
					for(int __gen_i = 0; __gen_i < p1.Length; ++__gen_i)
					{
						translator_.PushAny(L, p1[__gen_i]);
					}
				}
				
				// The argument count is recomputed from p1 and must match the loop above. For
				// example, a p1 of length 3 gives 1 + 3 = 4 arguments, and a null p1 gives 1.
				int __gen_error = LuaAPI.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The result is read with lua_tostring directly rather than through the
				// translator.
				string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a LoginBonusItem out.
		/// </summary>
		public LoginBonusItem __Gen_Delegate_Imp1140(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LoginBonusItem __gen_ret = (LoginBonusItem)translator_.GetObject(L, errFunc + 1, typeof(LoginBonusItem));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a LoginBonusSpecialMain.State out.
		/// </summary>
		public LoginBonusSpecialMain.State __Gen_Delegate_Imp1141(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// State is read through the typed Get out overload, like JsonToken above.
				LoginBonusSpecialMain.State __gen_ret;translator_.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes an object and a LoginBonusSpecialMain.State and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp1142(object p0, LoginBonusSpecialMain.State p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				// The State value goes through the typed Push overload after the object.
				translator_.Push(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Counterpart of the Main state getter for LoginBonusSpecialPresent.State.
		/// </summary>
		public LoginBonusSpecialPresent.State __Gen_Delegate_Imp1143(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Reads the typed State from errFunc + 1 with Get.
				LoginBonusSpecialPresent.State __gen_ret;translator_.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes an object and a LoginBonusSpecialPresent.State and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp1144(object p0, LoginBonusSpecialPresent.State p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.Push(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Counterpart of the state getters above for LoginBonusSpecialTitle.State.
		/// </summary>
		public LoginBonusSpecialTitle.State __Gen_Delegate_Imp1145(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LoginBonusSpecialTitle.State __gen_ret;translator_.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes an object and a LoginBonusSpecialTitle.State and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp1146(object p0, LoginBonusSpecialTitle.State p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.Push(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// One object in, a LongTapHelper out.
		/// </summary>
		public LongTapHelper __Gen_Delegate_Imp1147(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LongTapHelper __gen_ret = (LongTapHelper)translator_.GetObject(L, errFunc + 1, typeof(LongTapHelper));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a LoopAnimationManager out.
		/// </summary>
		public LoopAnimationManager __Gen_Delegate_Imp1148(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LoopAnimationManager __gen_ret = (LoopAnimationManager)translator_.GetObject(L, errFunc + 1, typeof(LoopAnimationManager));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a LuaTable out.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp1149(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The Lua result is requested as a LuaTable through GetObject.
				LuaTable __gen_ret = (LuaTable)translator_.GetObject(L, errFunc + 1, typeof(LuaTable));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes an object and a float and returns the result as an IEnumerator.
		/// </summary>
		public System.Collections.IEnumerator __Gen_Delegate_Imp1150(object p0, float p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				// The float is pushed as a Lua number with lua_pushnumber.
				LuaAPI.lua_pushnumber(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Calls the Lua function with no arguments and returns a LuaSys.
		/// </summary>
		public LuaSys __Gen_Delegate_Imp1151()
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaSys __gen_ret = (LuaSys)translator_.GetObject(L, errFunc + 1, typeof(LuaSys));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a LuaEnv out.
		/// </summary>
		public LuaEnv __Gen_Delegate_Imp1152(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaEnv __gen_ret = (LuaEnv)translator_.GetObject(L, errFunc + 1, typeof(LuaEnv));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects in, a LuaTable out.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp1153(object p0, object p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = (LuaTable)translator_.GetObject(L, errFunc + 1, typeof(LuaTable));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns a byte array and also writes a string back through ref p1. The current p1 is
		/// passed in as the second Lua argument.
		/// </summary>
		public byte[] __Gen_Delegate_Imp1154(object p0, ref string p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				// p1 is pushed as a Lua string with lua_pushstring.
				LuaAPI.lua_pushstring(L, p1);
				
				// Asks for two results. Lua places the first at errFunc + 1 and the second at
				// errFunc + 2, padding with nil if the function returns fewer.
				int __gen_error = LuaAPI.lua_pcall(L, 2, 2, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// The second Lua result becomes the new value of p1. It has to be read before the
				// settop below discards both result slots.
				p1 = LuaAPI.lua_tostring(L, errFunc + 2);; 
				// The first Lua result is converted to the byte array that is returned.
				byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four objects in, a LuaTable out.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp1155(object p0, object p1, object p2, object p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				translator_.PushAny(L, p1);
				translator_.PushAny(L, p2);
				translator_.PushAny(L, p3);
				
				// Four arguments, one result.
				int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = (LuaTable)translator_.GetObject(L, errFunc + 1, typeof(LuaTable));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Six-argument call with no result, mixing objects, a Sys.UnitType and an int.
		/// </summary>
		public void __Gen_Delegate_Imp1156(object p0, Sys.UnitType p1, int p2, object p3, object p4, object p5)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator_ = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator_.PushAny(L, p0);
				// UnitType goes through the typed Push overload and the int through
				// xlua_pushinteger. All other parameters use PushAny.
				translator_.Push(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				translator_.PushAny(L, p3);
				translator_.PushAny(L, p4);
				translator_.PushAny(L, p5);
				
				// Six pushes above, so six arguments. As everywhere else, settop follows to drop
				// the handler.
				int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
				if (__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
	}
}
