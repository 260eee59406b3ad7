/*
 * Turns calls on typed C# delegate methods into calls of the one Lua function this bridge holds,
 * converting each argument to a Lua value and the result back to the declared C# type. Every
 * method runs the same sequence under the environment lock: push the error handler, push the
 * function from the registry, push the arguments in parameter order, run lua_pcall, hand a nonzero
 * status to the error path, read any single result, then reset the stack to its height at entry.
 * All methods share luaEnv's raw state, translator and lock, plus the bridge's luaReference and
 * errorFuncRef, and differ only in how parameters are pushed and how the result is read. The
 * argument count given to lua_pcall must equal the number of pushes, or the call starts from the
 * wrong stack slot.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the wrapped Lua function with eight arguments and ignores any results. Each
        /// parameter is an object, so each goes through PushAny, which has to pick a Lua
        /// representation from the runtime value rather than from a declared type.
        /// </summary>
        public void __Gen_Delegate_Imp597(object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7)
        {
            // Holds the environment's lock from the first push to the final stack reset, so no
            // other thread can change the shared Lua stack between those steps. C# locks are
            // reentrant, so a Lua function that calls back into C# on the same thread can take
            // this lock again without blocking.
            lock (luaEnv.luaEnvLock)
            {
                // The raw state pointer of the environment; every stack operation in this method
                // acts on this one shared state.
                var __cl_gen_L = luaEnv.rawL;
                // Pushes the error handler stored under errorFuncRef and returns the index it
                // landed at. Worked example: with 5 values on the stack at entry, the handler goes
                // to 6 and this returns 6; the function then sits at 7, which is errFunc + 1, and
                // the arguments fill 8 upward.
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                // The translator converts C# values into Lua values for the pushes and, in the
                // methods that return something, converts the Lua result back.
                var __cl_gen_translator = luaEnv.translator;
                // Pushes the Lua function kept in the registry under luaReference. It has to go
                // after the handler and before any argument, because lua_pcall looks for the
                // function directly below its arguments.
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                // Pushes follow parameter order, so p0 becomes the Lua function's first parameter
                // and p7 its eighth; Lua binds arguments by position only.
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
__cl_gen_translator.PushAny(__cl_gen_L, p4);
__cl_gen_translator.PushAny(__cl_gen_L, p5);
__cl_gen_translator.PushAny(__cl_gen_L, p6);
__cl_gen_translator.PushAny(__cl_gen_L, p7);
                
                // Runs the call with 8 arguments and 0 results in protected mode. Passing the
                // handler's index makes Lua call the handler on error before the stack unwinds, so
                // the value the handler returns is the error that reaches the code below.
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 8 + 0, 0, __cl_gen_errFunc);
                // Zero means the function returned normally; any nonzero status, whether a runtime
                // error, a memory error or a failure inside the handler, goes to the error path.
                if (__gen_error != 0)
                {
                    // Passes errFunc - 1, the stack height from before the handler was pushed, so
                    // the error path knows the height to return the stack to.
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				// Cuts the stack back to its height at entry. After a call asking for 0 results
				// only the handler remains above that height; without this line one slot would
				// stay behind on the shared state after every call.
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Calls the Lua function with an object and an int and returns its single result as
        /// CardIconAlbamManager.VirtualData.
        /// </summary>
        public CardIconAlbamManager.VirtualData __Gen_Delegate_Imp598(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
// An int is pushed with the native xlua_pushinteger call, with no translator conversion involved.
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p1);
                
                // Asks for exactly one result. Lua adjusts the result count to that number,
                // padding with nil when the function returns nothing and dropping any extras, so
                // after a successful call slot errFunc + 1 holds one value.
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                // On success the result takes the slot the function occupied, errFunc + 1.
                // GetObject converts that slot toward the requested type and the cast gives it the
                // declared return type; what comes back for nil or an unrelated Lua value depends
                // on the translator.
                var __gen_ret = (CardIconAlbamManager.VirtualData)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(CardIconAlbamManager.VirtualData));
                // The result is read into a local first because this reset discards its slot;
                // after it, the stack is back at its entry height.
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Takes 22 parameters: objects through PushAny, the SortType and FilterType enums in
        /// positions 3 and 4 through the translator's typed Push overloads, and the final bool as a
        /// Lua boolean. Nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp599(object p0, object p1, object p2, CardSortFilterManager.SortType p3, CardSortFilterManager.FilterType p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19, object p20, bool p21)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
// Enum parameters use the typed Push overload instead of PushAny, so the conversion is picked at
// compile time from the parameter type instead of from the runtime value.
__cl_gen_translator.Push(__cl_gen_L, p3);
__cl_gen_translator.Push(__cl_gen_L, p4);
__cl_gen_translator.PushAny(__cl_gen_L, p5);
__cl_gen_translator.PushAny(__cl_gen_L, p6);
__cl_gen_translator.PushAny(__cl_gen_L, p7);
__cl_gen_translator.PushAny(__cl_gen_L, p8);
__cl_gen_translator.PushAny(__cl_gen_L, p9);
__cl_gen_translator.PushAny(__cl_gen_L, p10);
__cl_gen_translator.PushAny(__cl_gen_L, p11);
__cl_gen_translator.PushAny(__cl_gen_L, p12);
__cl_gen_translator.PushAny(__cl_gen_L, p13);
__cl_gen_translator.PushAny(__cl_gen_L, p14);
__cl_gen_translator.PushAny(__cl_gen_L, p15);
__cl_gen_translator.PushAny(__cl_gen_L, p16);
__cl_gen_translator.PushAny(__cl_gen_L, p17);
__cl_gen_translator.PushAny(__cl_gen_L, p18);
__cl_gen_translator.PushAny(__cl_gen_L, p19);
__cl_gen_translator.PushAny(__cl_gen_L, p20);
// A bool maps directly onto a Lua boolean through lua_pushboolean.
LuaDLL.Lua.lua_pushboolean(__cl_gen_L, p21);
                
                // The count 22 + 0 must equal the pushes above: p0 through p21 is 22 values.
                // Adding a push without raising the count would make lua_pcall treat p0 as the
                // function and shift every argument by one.
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 22 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Three arguments and no result; the SortType enum goes through the typed Push overload
        /// after the two objects.
        /// </summary>
        public void __Gen_Delegate_Imp600(object p0, object p1, CardSortFilterManager.SortType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Four arguments and no result; SortType and FilterType are pushed with typed Push
        /// overloads, in parameter order, after the two objects.
        /// </summary>
        public void __Gen_Delegate_Imp601(object p0, object p1, CardSortFilterManager.SortType p2, CardSortFilterManager.FilterType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
__cl_gen_translator.Push(__cl_gen_L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 4 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Three arguments and no result. The nullable int p2 goes through the translator's Push
        /// overload, so how an empty value is represented in Lua is decided there.
        /// </summary>
        public void __Gen_Delegate_Imp602(object p0, object p1, System.Nullable<int> p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Three arguments and no result; the long and the int skip the translator and go straight
        /// to the native push calls.
        /// </summary>
        public void __Gen_Delegate_Imp603(object p0, long p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
// The long uses the 64-bit push call rather than xlua_pushinteger, which takes an int, so values
// outside the int range are not narrowed on the way in.
LuaDLL.Lua.lua_pushint64(__cl_gen_L, p1);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Calls with an object and a long and returns the single result as
        /// CardIconManager.VirtualData.
        /// </summary>
        public CardIconManager.VirtualData __Gen_Delegate_Imp604(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
LuaDLL.Lua.lua_pushint64(__cl_gen_L, p1);
                
                // The count is written here as 1 + 1, which is still 2 and matches p0 and p1;
                // lua_pcall only sees the sum.
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 1, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                // Reads the result at errFunc + 1 before the reset below removes it; the cast to
                // CardIconManager.VirtualData applies to whatever GetObject returns for that slot.
                var __gen_ret = (CardIconManager.VirtualData)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(CardIconManager.VirtualData));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Calls with two objects and returns the single result as CardIconManager.CameraSet.
        /// </summary>
        public CardIconManager.CameraSet __Gen_Delegate_Imp605(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (CardIconManager.CameraSet)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(CardIconManager.CameraSet));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Four arguments with a bool in third position and no result; the bool uses
        /// lua_pushboolean while the objects use PushAny, and the pushes stay in parameter order
        /// because Lua binds by position.
        /// </summary>
        public void __Gen_Delegate_Imp606(object p0, object p1, bool p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
LuaDLL.Lua.lua_pushboolean(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 4 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Calls with two objects and hands the single Lua result to the translator to be turned
        /// into a List&lt;long&gt;.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp607(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<long>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Four object arguments, with the same List&lt;long&gt; result handling as the method
        /// above.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp608(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 4 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<long>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Five arguments, the OrderType and SortType enums first through typed Push overloads,
        /// then three objects; the result is read as a List&lt;long&gt;.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp609(CardSortFilterManager.OrderType p0, CardSortFilterManager.SortType p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.Push(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
__cl_gen_translator.PushAny(__cl_gen_L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 5 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<long>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Five arguments with the FilterType enum in the middle position; the result is read as a
        /// List&lt;long&gt;.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp610(object p0, object p1, CardSortFilterManager.FilterType p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
__cl_gen_translator.PushAny(__cl_gen_L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 5 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<long>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Three enums, OrderType, SortType and FilterType, then two objects, pushed in that order;
        /// the result is read as a List&lt;long&gt;.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp611(CardSortFilterManager.OrderType p0, CardSortFilterManager.SortType p1, CardSortFilterManager.FilterType p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.Push(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
__cl_gen_translator.PushAny(__cl_gen_L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 5 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<long>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// One SelectSeason enum argument; the result is read as a List&lt;long&gt;.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp612(CardSortFilterManager.SelectSeason p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.Push(__cl_gen_L, p0);
                
                // One argument and one result: after the call the function and its argument are
                // gone and the result occupies errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<long>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Two enum arguments, with the result read back as a string.
        /// </summary>
        public string __Gen_Delegate_Imp613(CardSortFilterManager.SortType p0, CardSortFilterManager.FilterType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.Push(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                // lua_tostring reads the result slot as text. Under the Lua API a number result is
                // converted to its text form, while a value that is neither a string nor a number,
                // such as nil, has no text form.
                var __gen_ret = LuaDLL.Lua.lua_tostring(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Two enums in, SortType then OrderType, and nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp614(CardSortFilterManager.SortType p0, CardSortFilterManager.OrderType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.Push(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// One FilterType enum in and nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp615(CardSortFilterManager.FilterType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.Push(__cl_gen_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Two objects and an OrderType enum in, and an int read back from the single result.
        /// </summary>
        public int __Gen_Delegate_Imp616(object p0, object p1, CardSortFilterManager.OrderType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                // Reads the result as an int. Following lua_tointeger, a result that cannot be
                // converted to an integer, including nil from a Lua function that returns nothing,
                // reads as 0.
                var __gen_ret = LuaDLL.Lua.xlua_tointeger(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Two ints pushed natively and an OrderType enum through the translator; the result is
        /// read as an int.
        /// </summary>
        public int __Gen_Delegate_Imp617(int p0, int p1, CardSortFilterManager.OrderType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p0);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = LuaDLL.Lua.xlua_tointeger(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Two longs pushed with the 64-bit call and an OrderType enum; the result is read as an
        /// int, not a long, even though the inputs are 64-bit.
        /// </summary>
        public int __Gen_Delegate_Imp618(long p0, long p1, CardSortFilterManager.OrderType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                LuaDLL.Lua.lua_pushint64(__cl_gen_L, p0);
LuaDLL.Lua.lua_pushint64(__cl_gen_L, p1);
__cl_gen_translator.Push(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = LuaDLL.Lua.xlua_tointeger(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Object, ChallengeType enum and int in, nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp619(object p0, AppSceneChallenge.ChallengeType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Three objects, two ints and a nullable int in, nothing returned; the six pushes match
        /// the 6 + 0 count passed to lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp620(object p0, object p1, object p2, int p3, int p4, System.Nullable<int> p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p3);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p4);
__cl_gen_translator.Push(__cl_gen_L, p5);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 6 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Object, ChallengeType enum and another object in, nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp621(object p0, AppSceneChallenge.ChallengeType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Object, two ints and a nullable int in, nothing returned; the nullable goes through the
        /// translator while the plain ints use the native call.
        /// </summary>
        public void __Gen_Delegate_Imp622(object p0, int p1, int p2, System.Nullable<int> p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p1);
LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p2);
__cl_gen_translator.Push(__cl_gen_L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 4 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Object, ChallengeType enum and bool in, nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp623(object p0, AppSceneChallenge.ChallengeType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
LuaDLL.Lua.lua_pushboolean(__cl_gen_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 3 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// Four objects in, with the result converted by the translator to a List&lt;int&gt;.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp624(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.PushAny(__cl_gen_L, p1);
__cl_gen_translator.PushAny(__cl_gen_L, p2);
__cl_gen_translator.PushAny(__cl_gen_L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 4 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (System.Collections.Generic.List<int>)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to Sys.RewardItem.
        /// </summary>
        public Sys.RewardItem __Gen_Delegate_Imp625(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (Sys.RewardItem)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(Sys.RewardItem));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Object and ChallengeType enum in, with the result read as an int.
        /// </summary>
        public int __Gen_Delegate_Imp626(object p0, AppSceneChallenge.ChallengeType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
__cl_gen_translator.Push(__cl_gen_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = LuaDLL.Lua.xlua_tointeger(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Passes a char to the Lua function and returns its result narrowed to a ushort.
        /// </summary>
        public ushort __Gen_Delegate_Imp627(char p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                // No translator is fetched in this method, since both the char argument and the
                // ushort result pass through the native integer calls.
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                // The char widens implicitly to its numeric code as an int, so 'A' reaches Lua as
                // 65.
                LuaDLL.Lua.xlua_pushinteger(__cl_gen_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                // The int result is cast to ushort, which in the default unchecked context keeps
                // only the low 16 bits: 65 stays 65, 70000 becomes 4464 and -1 becomes 65535.
                var __gen_ret = (ushort)LuaDLL.Lua.xlua_tointeger(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to UnityEngine.Texture.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp628(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                var __gen_ret = (UnityEngine.Texture)__cl_gen_translator.GetObject(__cl_gen_L, __cl_gen_errFunc + 1, typeof(UnityEngine.Texture));
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Object and UnityEngine.Color in, nothing returned.
        /// </summary>
        public void __Gen_Delegate_Imp629(object p0, UnityEngine.Color p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                __cl_gen_translator.PushAny(__cl_gen_L, p0);
// The Color goes through the translator's dedicated PushUnityEngineColor call rather than the
// general Push or PushAny.
__cl_gen_translator.PushUnityEngineColor(__cl_gen_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 2 + 0, 0, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
				LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                
			}
		}
        
        /// <summary>
        /// One Comm.Api.enApiType value in, with the result read back as a string.
        /// </summary>
        public string __Gen_Delegate_Imp630(Comm.Api.enApiType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var __cl_gen_L = luaEnv.rawL;
                var __cl_gen_errFunc= LuaDLL.Lua.load_error_func(__cl_gen_L, errorFuncRef);
                var __cl_gen_translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(__cl_gen_L, luaReference);
                // This enum has its own push call on the translator, PushCommApienApiType, instead
                // of the general Push overload.
                __cl_gen_translator.PushCommApienApiType(__cl_gen_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(__cl_gen_L, 1 + 0, 1, __cl_gen_errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(__cl_gen_errFunc - 1);
                }
                // Reads the text result the same way as the other string-returning method, before
                // settop discards the slot.
                var __gen_ret = LuaDLL.Lua.lua_tostring(__cl_gen_L, __cl_gen_errFunc + 1);
                LuaDLL.Lua.lua_settop(__cl_gen_L, __cl_gen_errFunc - 1);
                return __gen_ret;
                
            }
        }
        
    }
}
