/*
 * Lets C# code call a Lua function held by this bridge as though it were a typed delegate, with
 * one method for each parameter-and-return shape. Each method takes the environment lock, then
 * pushes the shared error handler, the referenced Lua function and its arguments onto the single
 * Lua state, and runs them with a protected call. A nonzero status is handed to the environment
 * along with the pre-call stack height so that an exception can be raised. Otherwise the method
 * reads any single result from the slot where the function sat and truncates the stack back to
 * that height. All methods use luaEnv, errorFuncRef and luaReference, which are declared outside
 * these methods.
 */
using System;
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Calls the referenced Lua function with a uint and two arbitrary objects, and ignores
		/// whatever it returns.
		/// </summary>
		public void __Gen_Delegate_Imp1524(uint p0, object p1, object p2)
		{
			// The lock serializes use of rawL, the one Lua stack all these methods share; two
			// callers pushing at once would interleave arguments and break the slot arithmetic
			// relative to errFunc below.
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				// The code treats the returned value as the stack index of the pushed error
				// handler and addresses everything else relative to it. Example: with 3 slots
				// already used, errFunc is 4, the function lands in slot 5 and the three arguments
				// in slots 6 to 8.
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				// The function must be pushed before its arguments, because lua_pcall takes the
				// function from just below the topmost nargs values.
				LuaDLL.Lua.lua_getref(L, luaReference);
				// Each argument uses the push that matches its declared C# type; the two object
				// parameters go through PushAny, which has to choose a Lua representation from the
				// runtime value.
				LuaDLL.Lua.xlua_pushuint(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				
				// The count 3 must equal the number of values pushed after the function, or Lua
				// would call the wrong slot with shifted arguments; a result count of 0 makes Lua
				// drop anything the function returns.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// Truncating to errFunc - 1 removes the handler as well as any leftovers;
				// truncating only to errFunc would leave one extra slot on the shared stack after
				// every call.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// Same protocol as the uint variant, but with five arguments in the order int, int,
		/// object, int, object; the ints go through xlua_pushinteger.
		/// </summary>
		public void __Gen_Delegate_Imp1525(int p0, int p1, object p2, int p3, object p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
				translator.PushAny(L, p4);
				
				// 5 matches the five pushes above; adding or removing a parameter means changing
				// this count too.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// Four arguments, two ints and then two objects, with no result.
		/// </summary>
		public void __Gen_Delegate_Imp1526(int p0, int p1, object p2, object p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// The long arguments use lua_pushint64, which takes a 64-bit value directly, so p0 and p1
		/// are never narrowed to int on the way in.
		/// </summary>
		public void __Gen_Delegate_Imp1527(long p0, long p1, object p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.lua_pushint64(L, p0);
				LuaDLL.Lua.lua_pushint64(L, p1);
				translator.PushAny(L, p2);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// One long followed by three objects; the argument count passed to lua_pcall is 4.
		/// </summary>
		public void __Gen_Delegate_Imp1528(long p0, object p1, object p2, object p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.lua_pushint64(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// Two-argument form with a long and an object, and no result.
		/// </summary>
		public void __Gen_Delegate_Imp1529(long p0, object p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.lua_pushint64(L, p0);
				translator.PushAny(L, p1);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// The first variant that returns a value: it sends an A3Channel through translator's typed
		/// Push and converts the single Lua result to string[].
		/// </summary>
		public string[] __Gen_Delegate_Imp1530(AppVersionData.A3Channel p0)
		{
			string[] __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				// Asking for exactly 1 result makes Lua adjust the return: a function that returns
				// nothing yields one nil, and any extra values are dropped.
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// After the call, pcall replaces the function and its arguments with the results,
				// so the first result occupies the function's old slot at errFunc + 1. With
				// errFunc 4 the result is read from slot 5.
				__gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
				// The value must be read before this truncation, because settop discards the
				// result slot; the converted value lives on in __gen_ret.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes an A3Channel with the typed Push and an object with PushAny, then discards any
		/// result.
		/// </summary>
		public void __Gen_Delegate_Imp1531(AppVersionData.A3Channel p0, object p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// The Nullable&lt;int&gt; goes through translator.Push rather than xlua_pushinteger, since
		/// it may hold no value at all.
		/// </summary>
		public void __Gen_Delegate_Imp1532(int p0, System.Nullable<int> p1, object p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				translator.Push(L, p1);
				translator.PushAny(L, p2);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// Returns a bool from a ScreenType argument.
		/// </summary>
		public bool __Gen_Delegate_Imp1533(TutorialSubDef.ScreenType p0)
		{
			bool __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_toboolean follows Lua truthiness: only nil and false give false. A Lua
				// function that returns 0 therefore yields true, and one that returns nothing
				// yields false through the nil padding.
				__gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// ScreenType plus an arbitrary object, with no result.
		/// </summary>
		public void __Gen_Delegate_Imp1534(TutorialSubDef.ScreenType p0, object p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// Six arguments: an object, four ints and another object; the count 6 below must track
		/// them.
		/// </summary>
		public void __Gen_Delegate_Imp1535(object p0, int p1, int p2, int p3, int p4, object p5)
		{
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
				LuaDLL.Lua.xlua_pushinteger(L, p4);
				translator.PushAny(L, p5);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
			}
		}
		
		/// <summary>
		/// Takes no arguments, so nothing is pushed after the function and lua_pcall receives 0 for
		/// nargs while still requesting one result.
		/// </summary>
		public SysSound.CueSheetInfo __Gen_Delegate_Imp1536()
		{
			SysSound.CueSheetInfo __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// GetObject converts the result slot to CueSheetInfo and the cast relies on it
				// returning that type.
				__gen_ret = (SysSound.CueSheetInfo)translator.GetObject(L, errFunc + 1, typeof(SysSound.CueSheetInfo));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same CueSheetInfo lookup, keyed by one int.
		/// </summary>
		public SysSound.CueSheetInfo __Gen_Delegate_Imp1537(int p0)
		{
			SysSound.CueSheetInfo __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = (SysSound.CueSheetInfo)translator.GetObject(L, errFunc + 1, typeof(SysSound.CueSheetInfo));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same CueSheetInfo lookup with three ints; the slot of the result stays errFunc + 1
		/// however many arguments were pushed.
		/// </summary>
		public SysSound.CueSheetInfo __Gen_Delegate_Imp1538(int p0, int p1, int p2)
		{
			SysSound.CueSheetInfo __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = (SysSound.CueSheetInfo)translator.GetObject(L, errFunc + 1, typeof(SysSound.CueSheetInfo));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Turns a FixedStringAppStringCmn.ID into a string through the Lua function; this
		/// single-enum-in, string-out shape repeats for each ID type through the end of the class.
		/// </summary>
		public string __Gen_Delegate_Imp1539(FixedStringAppStringCmn.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				// lua_tostring reads the result slot as a string; Lua numbers are converted to
				// their string form here as well.
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringDialog.ID, with the same push, call and read
		/// order as the Cmn variant.
		/// </summary>
		public string __Gen_Delegate_Imp1540(FixedStringAppStringDialog.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_Item.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1541(FixedStringAppStringD_Item.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_ItemText.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1542(FixedStringAppStringD_ItemText.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringShop.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1543(FixedStringAppStringShop.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringActing.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1544(FixedStringAppStringActing.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_Program.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1545(FixedStringAppStringD_Program.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_Lesson.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1546(FixedStringAppStringD_Lesson.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_LinkSkili.ID; the enum is passed through
		/// the typed Push overload like the others.
		/// </summary>
		public string __Gen_Delegate_Imp1547(FixedStringAppStringD_LinkSkili.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_LinkSkill_Text.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1548(FixedStringAppStringD_LinkSkill_Text.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_FirstName.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1549(FixedStringAppStringD_FirstName.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_LastName.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1550(FixedStringAppStringD_LastName.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringFriend.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1551(FixedStringAppStringFriend.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_CardName.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1552(FixedStringAppStringD_CardName.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_Mission.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1553(FixedStringAppStringD_Mission.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_LeadSkill.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1554(FixedStringAppStringD_LeadSkill.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_LeadSkill_Text.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1555(FixedStringAppStringD_LeadSkill_Text.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_AdlibSkill.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1556(FixedStringAppStringD_AdlibSkill.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_AdlibSkill_Text.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1557(FixedStringAppStringD_AdlibSkill_Text.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_Scout.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1558(FixedStringAppStringD_Scout.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringD_ScoutText.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1559(FixedStringAppStringD_ScoutText.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringOption.ID.
		/// </summary>
		public string __Gen_Delegate_Imp1560(FixedStringAppStringOption.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// String lookup keyed by FixedStringAppStringTitle.ID; like every method here, it reads
		/// its result and truncates the stack before leaving the lock.
		/// </summary>
		public string __Gen_Delegate_Imp1561(FixedStringAppStringTitle.ID p0)
		{
			string __gen_ret;
			lock (luaEnv.luaEnvLock)
			{
				var L = luaEnv.rawL;
				var translator = luaEnv.translator;
				int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
				LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
				int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
				if(__gen_error != 0)
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				__gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
				// Truncating before the return keeps the shared stack at its entry height even
				// though control leaves from inside the lock.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
	}
}
