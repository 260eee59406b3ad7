/*
 * Each method in this part of DelegateBridge calls one Lua function, found through luaReference,
 * with a single object argument. It turns that function's single return value into a different
 * response Root type per method. Every method follows the same order while holding
 * luaEnv.luaEnvLock: push the error handler, push the function and the argument, run lua_pcall
 * with one argument and one result, convert the value just above the handler, then cut the stack
 * back to its height before the call. The methods share the raw state rawL, the translator and the
 * two registry references. The steps cannot be reordered, because the result index errorFunc + 1
 * is correct only when the function sits directly above the handler.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
	
		/// <summary>
		/// Calls the wrapped Lua function with p0 and returns its one result as an Info.Basic
		/// response Root. The stack is back at its earlier height whether the method returns or
		/// throws.
		/// </summary>
		public Comm.Core.Api.Info.Basic.Response.Root __Gen_Delegate_Imp664(object p0)
    	{
    		// The lock gives each call sole use of the one Lua state; two threads pushing onto
    		// rawL at once would interleave their slots and read each other's results. The lock
    		// statement also releases the lock when an exception leaves the block.
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		// errorFunc is the stack index of the pushed error handler, which lua_pcall uses as
    		// its message handler. For example, with 3 values already on the stack the handler
    		// sits at 4, so errorFunc is 4 and errorFunc - 1 is 3, the height to restore.
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    // Pushes the function this bridge wraps directly above the handler, using its registry
    	    // reference. In the example it lands at slot 5, and the argument pushed next goes to
    	    // slot 6.
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	// lua_pcall pops the function and its one argument and leaves exactly one result in
        	// the function's old slot, errorFunc + 1. A nonzero status means the call raised an
        	// error, which was routed through the handler at errorFunc.
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// Reads slot errorFunc + 1 (slot 5 in the example) as the Basic response type. The
        	// explicit cast fails at runtime if GetObject yields an object of another type.
        	Comm.Core.Api.Info.Basic.Response.Root __gen_ret = (Comm.Core.Api.Info.Basic.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Info.Basic.Response.Root));
        	// Drops the result and the handler together, returning the stack to its height before
        	// load_error_func. Without this step each call would leave two extra slots on the
        	// stack.
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Runs the same sequence as __Gen_Delegate_Imp664, but converts the single Lua result to
		/// the Info.Config response Root type.
		/// </summary>
		public Comm.Core.Api.Info.Config.Response.Root __Gen_Delegate_Imp665(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	// The 1, 1 arguments must match what was pushed: one argument above the function and
        	// one expected result, which is why only a single slot is read afterwards.
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Info.Config.Response.Root __gen_ret = (Comm.Core.Api.Info.Config.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Info.Config.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Runs the wrapped Lua function on p0 and returns the value as an Info.Friend response
		/// Root.
		/// </summary>
		public Comm.Core.Api.Info.Friend.Response.Root __Gen_Delegate_Imp666(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		// The handler is loaded first because lua_pcall takes its index, and that index must
    		// lie below the function being called.
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Info.Friend.Response.Root __gen_ret = (Comm.Core.Api.Info.Friend.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Info.Friend.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua function's result as an Info.Low response Root, under the same lock and
		/// stack order as the methods above.
		/// </summary>
		public Comm.Core.Api.Info.Low.Response.Root __Gen_Delegate_Imp667(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// If the Lua function returned nothing, lua_pcall still leaves a nil at errorFunc + 1,
        	// because exactly one result was requested.
        	Comm.Core.Api.Info.Low.Response.Root __gen_ret = (Comm.Core.Api.Info.Low.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Info.Low.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Lesson.Advend response Root. The argument arrives typed as
		/// object, whatever its static type at the call site.
		/// </summary>
		public Comm.Core.Api.Lesson.Advend.Response.Root __Gen_Delegate_Imp668(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			// PushAny takes p0 as object, so one push path serves every argument this bridge
			// receives.
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Lesson.Advend.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Advend.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Lesson.Advend.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Calls the Lua function with p0 and converts its one result to a Lesson.Destruction
		/// response Root.
		/// </summary>
		public Comm.Core.Api.Lesson.Destruction.Response.Root __Gen_Delegate_Imp669(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Lesson.Destruction.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Destruction.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Lesson.Destruction.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Converts the Lua result to a Lesson.Get response Root; the lock is held from the first
		/// push through the final settop.
		/// </summary>
		public Comm.Core.Api.Lesson.Get.Response.Root __Gen_Delegate_Imp670(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Lesson.Get.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Get.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Lesson.Get.Response.Root));
        	// This must run after GetObject, because once the slot is cut away the value can no
        	// longer be read from the stack.
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Runs the same call-and-convert sequence, with a Music.Read response Root as the result
		/// type.
		/// </summary>
		public Comm.Core.Api.Music.Read.Response.Root __Gen_Delegate_Imp671(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		// The handler index is computed inside the lock on every call, since it depends on how
    		// many values the stack holds at that moment.
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Music.Read.Response.Root __gen_ret = (Comm.Core.Api.Music.Read.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Music.Read.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the wrapped Lua function's result as a Music.Get response Root.
		/// </summary>
		public Comm.Core.Api.Music.Get.Response.Root __Gen_Delegate_Imp672(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// errorFunc + 1 is the function's original slot, which lua_pcall reuses for the first
        	// result.
        	Comm.Core.Api.Music.Get.Response.Root __gen_ret = (Comm.Core.Api.Music.Get.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Music.Get.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Mypage.Mypage response Root after one protected call.
		/// </summary>
		public Comm.Core.Api.Mypage.Mypage.Response.Root __Gen_Delegate_Imp673(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    // The reference is looked up on each call, so the function is fetched from the
    	    // registry instead of being kept on the stack between calls.
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Mypage.Mypage.Response.Root __gen_ret = (Comm.Core.Api.Mypage.Mypage.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Converts the Lua result to an Option.Update response Root using the same push, call,
		/// read and reset order.
		/// </summary>
		public Comm.Core.Api.Option.Update.Response.Root __Gen_Delegate_Imp674(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		// Every step below works on this one raw state, the same one the lock guards.
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Option.Update.Response.Root __gen_ret = (Comm.Core.Api.Option.Update.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Option.Update.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Calls the Lua function with p0 and returns a Performance.Start response Root.
		/// </summary>
		public Comm.Core.Api.Performance.Start.Response.Root __Gen_Delegate_Imp675(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// With an empty stack beforehand, errorFunc is 1, the result is read from slot 2, and
        	// lua_settop(L, 0) leaves the stack empty again.
        	Comm.Core.Api.Performance.Start.Response.Root __gen_ret = (Comm.Core.Api.Performance.Start.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Performance.Start.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Player.Register response Root.
		/// </summary>
		public Comm.Core.Api.Player.Register.Response.Root __Gen_Delegate_Imp676(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	// Any nonzero status counts as failure, whichever kind of error lua_pcall reports.
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Player.Register.Response.Root __gen_ret = (Comm.Core.Api.Player.Register.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Player.Register.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Player.Update response Root, following the same stack order.
		/// </summary>
		public Comm.Core.Api.Player.Update.Response.Root __Gen_Delegate_Imp677(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Player.Update.Response.Root __gen_ret = (Comm.Core.Api.Player.Update.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Player.Update.Response.Root));
        	// Both the normal and the error exit end at height errorFunc - 1, so no slots from
        	// this call stay on the stack.
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Program.Select response Root.
		/// </summary>
		public Comm.Core.Api.Program.Select.Response.Root __Gen_Delegate_Imp678(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	// lua_pcall does not pop the handler at errorFunc; it stays below the result until the
        	// settop that follows.
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Program.Select.Response.Root __gen_ret = (Comm.Core.Api.Program.Select.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Program.Select.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Report.Crashreport response Root.
		/// </summary>
		public Comm.Core.Api.Report.Crashreport.Response.Root __Gen_Delegate_Imp679(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// The typeof argument tells the translator which managed type to produce from the Lua
        	// value; the outer cast restates that same type for the compiler.
        	Comm.Core.Api.Report.Crashreport.Response.Root __gen_ret = (Comm.Core.Api.Report.Crashreport.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Report.Crashreport.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Scout.Change response Root.
		/// </summary>
		public Comm.Core.Api.Scout.Change.Response.Root __Gen_Delegate_Imp680(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Scout.Change.Response.Root __gen_ret = (Comm.Core.Api.Scout.Change.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Scout.Change.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Scout.Changelist response Root.
		/// </summary>
		public Comm.Core.Api.Scout.Changelist.Response.Root __Gen_Delegate_Imp681(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    // The function is pushed after the handler and before the argument, because lua_pcall
    	    // expects the function directly below its arguments.
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Scout.Changelist.Response.Root __gen_ret = (Comm.Core.Api.Scout.Changelist.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Scout.Changelist.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Scout.History response Root.
		/// </summary>
		public Comm.Core.Api.Scout.History.Response.Root __Gen_Delegate_Imp682(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Scout.History.Response.Root __gen_ret = (Comm.Core.Api.Scout.History.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Scout.History.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Scout.Play response Root.
		/// </summary>
		public Comm.Core.Api.Scout.Play.Response.Root __Gen_Delegate_Imp683(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// The result is read and the stack is trimmed before the lock is left, since another
        	// thread may use the stack right after.
        	Comm.Core.Api.Scout.Play.Response.Root __gen_ret = (Comm.Core.Api.Scout.Play.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Scout.Play.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Androidcheck response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Androidcheck.Response.Root __Gen_Delegate_Imp684(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Androidcheck.Response.Root __gen_ret = (Comm.Core.Api.Shop.Androidcheck.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Androidverify response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Androidverify.Response.Root __Gen_Delegate_Imp685(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	// The converted value is taken from the slot just above the handler, where lua_pcall
        	// left the single result.
        	Comm.Core.Api.Shop.Androidverify.Response.Root __gen_ret = (Comm.Core.Api.Shop.Androidverify.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Androidverify.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Cardmax response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Cardmax.Response.Root __Gen_Delegate_Imp686(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Cardmax.Response.Root __gen_ret = (Comm.Core.Api.Shop.Cardmax.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Cardmax.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Exp response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Exp.Response.Root __Gen_Delegate_Imp687(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Exp.Response.Root __gen_ret = (Comm.Core.Api.Shop.Exp.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Exp.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Ioscheck response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Ioscheck.Response.Root __Gen_Delegate_Imp688(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Ioscheck.Response.Root __gen_ret = (Comm.Core.Api.Shop.Ioscheck.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Ioscheck.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Iosverify response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Iosverify.Response.Root __Gen_Delegate_Imp689(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Iosverify.Response.Root __gen_ret = (Comm.Core.Api.Shop.Iosverify.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Iosverify.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Lp response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Lp.Response.Root __Gen_Delegate_Imp690(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Lp.Response.Root __gen_ret = (Comm.Core.Api.Shop.Lp.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Lp.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Sp response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Sp.Response.Root __Gen_Delegate_Imp691(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Sp.Response.Root __gen_ret = (Comm.Core.Api.Shop.Sp.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Sp.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.Support response Root.
		/// </summary>
		public Comm.Core.Api.Shop.Support.Response.Root __Gen_Delegate_Imp692(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Support.Response.Root __gen_ret = (Comm.Core.Api.Shop.Support.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Support.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Same call sequence; the result is read as a shop Zalrivancreateorder response.
		/// </summary>
		public Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root __Gen_Delegate_Imp693(object p0)
    	{
    		// As in the other methods, the lock covers every stack operation, so the slot
    		// arithmetic below relies on no other thread touching rawL meanwhile.
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root __gen_ret = (Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Shop.CheckGameServerPayResule response Root, with the type
		/// name used as it stands.
		/// </summary>
		public Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root __Gen_Delegate_Imp694(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root __gen_ret = (Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Story.Backstage response Root.
		/// </summary>
		public Comm.Core.Api.Story.Backstage.Response.Root __Gen_Delegate_Imp695(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Story.Backstage.Response.Root __gen_ret = (Comm.Core.Api.Story.Backstage.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Story.Backstage.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
		
		/// <summary>
		/// Returns the Lua result as a Story.Crossbackstage response Root, ending with the same
		/// settop to errorFunc - 1.
		/// </summary>
		public Comm.Core.Api.Story.Crossbackstage.Response.Root __Gen_Delegate_Imp696(object p0)
    	{
    		lock (luaEnv.luaEnvLock)
    		{
    		System.IntPtr L = luaEnv.rawL;
    		int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    		ObjectTranslator translator = luaEnv.translator;
    	    LuaDLL.Lua.lua_getref(L, luaReference);
			translator.PushAny(L, p0);
			
        	if (LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc) != 0)
            	luaEnv.ThrowExceptionFromError(errorFunc - 1);
        	Comm.Core.Api.Story.Crossbackstage.Response.Root __gen_ret = (Comm.Core.Api.Story.Crossbackstage.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Story.Crossbackstage.Response.Root));
        	LuaDLL.Lua.lua_settop(L, errorFunc - 1);
        	return __gen_ret;
    		}
    	}
    }
}
