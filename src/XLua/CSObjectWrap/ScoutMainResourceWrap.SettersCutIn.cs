/*
 * Gives Lua scripts write access to the fields of a ScoutMainResource. Each static setter is a Lua
 * C function: it finds the ObjectTranslator for the calling Lua state, reads the target object
 * from stack slot 1 and the new value from slot 2, converts the value to the field's declared type
 * and stores it. The fields come in groups holding Flux.FSequence, ScoutAll, ScoutStage,
 * CharactorSdScript or ScoutCutIn references. No setter keeps state between calls, and each
 * returns 0 so Lua receives no results. Any C# exception is caught and raised again as a Lua error
 * carrying the exception text, so no exception propagates back into native Lua code.
 */
using System;
using XLua;
using Flux;

namespace XLua.CSObjectWrap
{
    #region ScoutMainResourceWrap
    public partial class ScoutMainResourceWrap
    {
		/// <summary>
		/// The attribute marks the method as a callback that native Lua code can call through a
		/// function pointer, which ahead-of-time compiled Unity builds need.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05302(IntPtr L)
		{
			// The try block covers the lookup, both reads, the casts and the write, and the field
			// is assigned only after every one of them succeeds, so a failure at any step leaves
			// the old value in place.
			try {
				// The translator is looked up from L on every call rather than cached, so each
				// call uses the object mappings of the Lua state that made it.
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// If slot 1 resolves to an object that is not a ScoutMainResource, the cast
				// throws. If it resolves to null, the field write below throws
				// NullReferenceException, so both cases end in the catch.
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// Worked case: a Lua assignment leaves the object in slot 1 and a sequence in slot
				// 2, GetObject(L, 2, typeof(FSequence)) converts slot 2, and the cast stores it.
				// If GetObject returns an object that is not an FSequence, the cast throws
				// InvalidCastException instead.
				gen_to_be_invoked.sequenceCutIn05302 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error whose message is "c# exception:" followed by the
				// exception's ToString text, so the Lua caller sees the failure rather than a
				// silent no-op.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			// Returning 0 tells Lua that the setter pushed no results onto the stack.
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05202(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This uses the same steps as the setter above, differing only in the field
				// written, sequenceCutIn05202.
				gen_to_be_invoked.sequenceCutIn05202 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05102(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// The stack layout is the same here: object in slot 1, new FSequence value in slot
				// 2.
				gen_to_be_invoked.sequenceCutIn05102 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05002(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// The last of the four CutIn fields ending in 02; it also takes its value from
				// slot 2 as an FSequence.
				gen_to_be_invoked.sequenceCutIn05002 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		/// <summary>
		/// The SdChr setters mirror the CutIn ones field for field, with the same FSequence
		/// conversion from slot 2 and the same error path.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05302(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sequenceSdChr05302 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05202(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// Whatever FSequence GetObject returns is stored as is. If GetObject returns null,
				// the field is cleared.
				gen_to_be_invoked.sequenceSdChr05202 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05102(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// Writing one field never touches the others, so CutIn and SdChr fields with the
				// same number can be set in any order.
				gen_to_be_invoked.sequenceSdChr05102 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05002(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This closes the SdChr fields ending in 02.
				gen_to_be_invoked.sequenceSdChr05002 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		/// <summary>
		/// The setters from here through sequenceSdChr05003 repeat the two groups above for the
		/// fields ending in 03 instead of 02.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05303(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sequenceCutIn05303 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05203(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// It performs the same slot 1 object lookup and slot 2 FSequence conversion as
				// every sequence setter in this file.
				gen_to_be_invoked.sequenceCutIn05203 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05103(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sequenceCutIn05103 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn05003(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This is the final CutIn field of the 03 series.
				gen_to_be_invoked.sequenceCutIn05003 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05303(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This starts the SdChr fields ending in 03, which follow the same pattern as
				// their 02 counterparts.
				gen_to_be_invoked.sequenceSdChr05303 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05203(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sequenceSdChr05203 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05103(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// No validation beyond the type cast is done, so any FSequence, including one
				// already held by another field, is accepted.
				gen_to_be_invoked.sequenceSdChr05103 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceSdChr05003(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This closes the SdChr fields ending in 03.
				gen_to_be_invoked.sequenceSdChr05003 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn060(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// sequenceCutIn060 through sequenceCutIn063 are four more FSequence fields written
				// the same way.
				gen_to_be_invoked.sequenceCutIn060 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn061(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sequenceCutIn061 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn062(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// As with the other setters, the result of the previous assignment is never read
				// back or compared.
				gen_to_be_invoked.sequenceCutIn062 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sequenceCutIn063(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This is the last FSequence setter in the file; the setters below convert slot 2
				// to other types.
				gen_to_be_invoked.sequenceCutIn063 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scoutAll(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// Here slot 2 is converted to ScoutAll instead of FSequence; the rest of the flow
				// matches the sequence setters.
				gen_to_be_invoked.scoutAll = (ScoutAll)translator.GetObject(L, 2, typeof(ScoutAll));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scoutStage(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// Slot 2 must convert to a ScoutStage. An object of any other type fails the cast
				// and becomes a Lua error through the catch.
				gen_to_be_invoked.scoutStage = (ScoutStage)translator.GetObject(L, 2, typeof(ScoutStage));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sdScriptN(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// The four sdScript setters (N, R, SR, SSR) each convert slot 2 to
				// CharactorSdScript and store it in their own field.
				gen_to_be_invoked.sdScriptN = (CharactorSdScript)translator.GetObject(L, 2, typeof(CharactorSdScript));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sdScriptR(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sdScriptR = (CharactorSdScript)translator.GetObject(L, 2, typeof(CharactorSdScript));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sdScriptSR(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This setter shares the CharactorSdScript conversion with its three neighbours
				// and differs only in the target field.
				gen_to_be_invoked.sdScriptSR = (CharactorSdScript)translator.GetObject(L, 2, typeof(CharactorSdScript));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_sdScriptSSR(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.sdScriptSSR = (CharactorSdScript)translator.GetObject(L, 2, typeof(CharactorSdScript));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scoutCutinN(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// The four scoutCutin setters (N, R, SR, SSR) take a ScoutCutIn from slot 2.
				gen_to_be_invoked.scoutCutinN = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scoutCutinR(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.scoutCutinR = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scoutCutinSR(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// This uses the same ScoutCutIn conversion as the N and R setters above.
				gen_to_be_invoked.scoutCutinSR = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scoutCutinSSR(IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
				// Like every setter here, the last one writes the field directly without comparing
				// it to the old value, so assigning the same object twice leaves the state
				// unchanged.
				gen_to_be_invoked.scoutCutinSSR = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return 0;
		}
		
	}
	
    #endregion
    
}
