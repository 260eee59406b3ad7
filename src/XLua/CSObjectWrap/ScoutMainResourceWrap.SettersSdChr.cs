/*
 * Lets Lua scripts assign Flux.FSequence values to the sequence fields of a ScoutMainResource
 * instance, with one static callback per field. Every callback follows the same path: it finds the
 * ObjectTranslator bound to the Lua state L, reads the target object from stack slot 1 and the new
 * value from slot 2, stores the value in its one field, and returns 0 because a setter pushes
 * nothing back. Any exception along the way is caught and turned into a Lua error whose message
 * starts with "c# exception:". The callbacks keep no state of their own, and the caller must place
 * the object below the value on the stack.
 */
using System;
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    public partial class ScoutMainResourceWrap 
    {
		/// <summary>
		/// Setter for sequenceSdChr043. The attribute marks it as a native-callable lua_CSFunction,
		/// which Unity AOT builds such as IL2CPP need before a static method can be handed to the
		/// Lua runtime as a function pointer. Example: with the stack holding [resource, seq], slot
		/// 1 yields resource, slot 2 yields seq, the field becomes seq, and 0 results are returned.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr043(System.IntPtr L)
        {
		    // The try spans the translator lookup as well as both stack reads, so a failure in any
		    // step reaches Lua as an error instead of a managed exception leaving the callback.
		    try {
                // The translator is looked up from L on every call rather than kept in a field, so
                // the callback serves whichever Lua state invokes it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 must hold the target object; if it holds something that is not a
			    // ScoutMainResource, the cast throws InvalidCastException and the catch reports it
			    // before any field is touched.
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                // Passing typeof(Flux.FSequence) tells the translator which type to produce from
                // slot 2; the assignment runs only after this read and its cast succeed, so a bad
                // value leaves the previous sequence in place.
                gen_to_be_invoked.sequenceSdChr043 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString(), so the Lua-side message
                // carries the exception type, message and managed stack trace; as in the Lua C
                // API, the result of luaL_error is returned directly.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua that no results were pushed, since a setter has nothing to
            // hand back.
            return 0;
        }
        
		/// <summary>
		/// Setter for sequenceSdChr044, with the same stack contract: target in slot 1, FSequence
		/// in slot 2. Any values pushed past slot 2 are never read.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr044(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr044 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceSdChr045. The new value replaces the old one outright; this callback
		/// neither compares the two nor does anything with the sequence being replaced.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr045(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr045 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceSdChr050_01. If whatever GetObject returns for slot 2 is not an
		/// FSequence, the explicit cast throws, the catch reports "c# exception:" plus the
		/// exception text, and the field keeps its old value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr050_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr050_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceSdChr050_02 on the object in slot 1. The explicit cast on the value means
		/// the field is never handed an object of some other type.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr050_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr050_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Stores into sequenceSdChr050_03. Because the pool lookup runs inside the try, a failed
		/// lookup ends as a Lua error, whether it throws itself or yields null and faults on the
		/// next line.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr050_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr050_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceSdChr051_01. Being static and taking only the raw state pointer, it has
		/// no instance of its own; every input, including which object to change, comes from the
		/// Lua stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr051_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr051_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Setter for sequenceSdChr051_02. Its only observable effects are the field assignment on
		/// success or the raised Lua error on failure.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr051_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr051_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceSdChr051_03. The slot 1 read passes no type, while the slot 2 read passes
		/// typeof(Flux.FSequence); only the second call is told what to convert to, and the first
		/// relies on the cast that follows it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr051_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr051_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceSdChr052_01. The catch takes System.Exception, so every managed failure,
		/// including a cast failure on either slot, is reported the same way with the same prefix.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr052_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr052_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceSdChr052_02. Nothing follows the assignment inside the try, so once the
		/// field is written the callback goes straight to return 0.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr052_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr052_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Stores into sequenceSdChr052_03. Indices 1 and 2 are positive, so they count from the
		/// bottom of this call's stack frame and stay fixed no matter how many extra arguments
		/// follow.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr052_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr052_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceSdChr053_01. Trace: the stack holds [r, s], with r a ScoutMainResource and
		/// s an FSequence; Find(L) returns the state's translator, slot 1 casts to r, slot 2 casts
		/// to s, r.sequenceSdChr053_01 becomes s, and 0 is returned.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr053_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr053_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceSdChr053_02, changing only this one member through the slot 1 object.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr053_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr053_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceSdChr053_03. Assigning the same FSequence twice just stores the same
		/// reference again, since no duplicate check is made.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr053_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr053_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceSdChr060 through the same read, cast, assign and return steps as the other
		/// sequenceSdChr setters.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr060(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr060 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// First of the sequenceCutIn setters. sequenceCutIn000 is filled exactly as the
		/// sequenceSdChr fields are, with the same slot order and error handling; only the target
		/// member differs.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn000(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A wrong object in slot 1 already fails at the line above, so in that case the
			    // value in slot 2 is never read.
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn000 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                // The text that reaches Lua is "c# exception:" followed directly by the exception
                // text, with no separating space.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceCutIn001. Both stack reads go through the one translator found for L, so
		/// the object and the value are resolved against the same state.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn001(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn001 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn002. No check is made beyond the two casts, so any FSequence the
		/// translator produces is accepted.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn002(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn002 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceCutIn003. The catch returns early and skips return 0, so a failed set
		/// never reports a normal completion to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn003(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn003 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceCutIn050_01. Inside the try the target is resolved before the value, so
		/// a bad target is the error reported even when the value in slot 2 would also fail.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn050_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn050_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Stores into sequenceCutIn050_02 with exactly one assignment, on the object resolved from
		/// slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn050_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn050_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn050_03. The caught exception is used only to build the error text; it
		/// is neither logged nor rethrown on the C# side.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn050_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn050_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceCutIn051_01. FastGetCSObj takes only the stack index, and its result is
		/// cast straight to ScoutMainResource.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn051_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn051_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceCutIn051_02. A cast failure on slot 2 carries the same prefix as one on
		/// slot 1, so the exception text after the prefix is what shows which slot was wrong.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn051_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn051_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn051_03. The signature has to match the lua_CSFunction delegate named
		/// in the attribute, so it stays static, takes one IntPtr and returns int.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn051_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn051_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceCutIn052_01. L is both the key for the translator lookup and the stack
		/// the two reads come from, so it must be the state that called this function.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn052_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn052_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceCutIn052_02. This callback does nothing with the previous value of the
		/// member before writing the new one.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn052_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn052_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn052_03. Failure trace: stack [r, x], where slot 2 converts to
		/// something other than an FSequence; the cast throws InvalidCastException, Lua receives
		/// "c# exception:System.InvalidCastException: ..." and r.sequenceCutIn052_03 is left
		/// unchanged.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn052_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn052_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Stores into sequenceCutIn053_01. The assignment goes to the instance taken from slot 1,
		/// so each ScoutMainResource receives its own value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn053_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn053_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn053_02. As with the other setters, the return value is the count of
		/// Lua results, not a status code; failures are signalled only through luaL_error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn053_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn053_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceCutIn053_03. gen_to_be_invoked is only a local holding the slot 1 object,
		/// used once for the assignment.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn053_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn053_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Begins the sequenceCutIn060 trio; sequenceCutIn060_01 is set the same way as the 050 to
		/// 053 members above it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn060_01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn060_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceCutIn060_02 from slot 2 onto the slot 1 object, raising a Lua error if
		/// either cast fails.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn060_02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn060_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn060_03, the last of the trio; the slot order and error path are
		/// unchanged.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn060_03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn060_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// First of the sequenceStage setters. sequenceStage05301 is assigned through the same
		/// translator lookup and two-slot read, with only the member name changed.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage05301(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage05301 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceStage05302; on success the Lua caller gets no return values, and on
		/// failure it gets an error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage05302(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage05302 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceStage05001 once both casts succeed; no part of the assignment happens if
		/// either fails.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage05001(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage05001 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceStage05002. A ScoutMainResource in slot 1 is required even though only the
		/// value in slot 2 is stored.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage05002(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage05002 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Stores into sequenceStage05003, the last sequenceStage setter, following the same
		/// contract.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage05003(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage05003 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceSdChr05301, a separate member from sequenceSdChr053_01 above; each has
		/// its own setter and its own assignment.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr05301(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr05301 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceSdChr05201 from slot 2, reporting any conversion or cast failure with the
		/// "c# exception:" prefix.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr05201(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr05201 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceSdChr05101; as before, the translator is fetched fresh for L on this call.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr05101(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr05101 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Assigns sequenceSdChr05001, the last of this sequenceSdChr group, returning 0 on
		/// success.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr05001(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr05001 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Stores into sequenceCutIn05301, a separate member from sequenceCutIn053_01, through the
		/// same two-slot contract.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn05301(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn05301 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Sets sequenceCutIn05201 on the slot 1 object once both reads and casts have succeeded.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn05201(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn05201 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Writes sequenceCutIn05101; an exception from any step is converted into a Lua error
		/// rather than left to propagate.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn05101(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn05101 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Last setter in this group. sequenceCutIn05001 is assigned from slot 2 onto the slot 1
		/// object, and the callback reports 0 results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceCutIn05001(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceCutIn05001 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
