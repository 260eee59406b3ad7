/*
 * Exposes StoryDataLoader to Lua: __Register fills the type's member tables so Lua code can
 * construct a loader, call its five parameterless set methods, read nine fields and assign three
 * of them. Every callback looks up the ObjectTranslator bound to the Lua state, takes the target
 * loader from stack slot 1, and, for setters, reads the new value from slot 2. Results go back by
 * pushing onto the Lua stack and returning how many values were pushed. Any C# exception becomes a
 * Lua error carrying the exception text. __Register has to run on a state before Lua code there
 * can reach these members.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no instance state; every member is static and reached only through the delegates
    /// handed to Lua in __Register.
    /// </summary>
    public class StoryDataLoaderWrap 
    {
		/// <summary>
		/// Has nothing to initialise, since the class keeps no fields.
		/// </summary>
		public StoryDataLoaderWrap()
		{
		}

		/// <summary>
		/// Runs the object-side registration (instance methods, getters, setters) first and the
		/// class-side one (the constructor) second, each bracketed by a Begin and an End call on
		/// the same type and state.
		/// </summary>
		public static void __Register(System.IntPtr L) 
		{
			// The translator is found per Lua state, and the callbacks below look it up again the
			// same way when they run on L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryDataLoader);
			// The 5, 9 and 3 equal the counts of methods, getters and setters registered below, so
			// adding or removing a member means keeping these numbers in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 9, 3, -1);
			
			
			// Index -3 is the method table left on the stack by BeginObjectRegister, -2 the getter
			// table and -1 the setter table; each string is the name Lua code uses for the member.
			Utils.RegisterFunc(L, -3, "setLayerData", _m_setLayerData);
			Utils.RegisterFunc(L, -3, "setCharData", _m_setCharData);
			Utils.RegisterFunc(L, -3, "setTextureData", _m_setTextureData);
			Utils.RegisterFunc(L, -3, "setScenarioDataList", _m_setScenarioDataList);
			Utils.RegisterFunc(L, -3, "setSoundData", _m_setSoundData);
			
			
			// All nine fields get getters, including the five DataList fields and downloadList,
			// which have no setter below and so can be read but not assigned from Lua.
			Utils.RegisterFunc(L, -2, "storyMasterBasicData", _g_get_storyMasterBasicData);
			Utils.RegisterFunc(L, -2, "storyBasicData", _g_get_storyBasicData);
			Utils.RegisterFunc(L, -2, "storyScenarioData", _g_get_storyScenarioData);
			Utils.RegisterFunc(L, -2, "storyCharaDataList", _g_get_storyCharaDataList);
			Utils.RegisterFunc(L, -2, "storyTextureDataList", _g_get_storyTextureDataList);
			Utils.RegisterFunc(L, -2, "storyLayerDataList", _g_get_storyLayerDataList);
			Utils.RegisterFunc(L, -2, "storySoundDataList", _g_get_storySoundDataList);
			Utils.RegisterFunc(L, -2, "storyScenarioDataList", _g_get_storyScenarioDataList);
			Utils.RegisterFunc(L, -2, "downloadList", _g_get_downloadList);
			
			
			// Only these three fields accept assignment from Lua; the first two share the
			// StoryBasicDataSet type.
			Utils.RegisterFunc(L, -1, "storyMasterBasicData", _s_set_storyMasterBasicData);
			Utils.RegisterFunc(L, -1, "storyBasicData", _s_set_storyBasicData);
			Utils.RegisterFunc(L, -1, "storyScenarioData", _s_set_storyScenarioData);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // Class-side registration binds __CreateInstance as the constructor and adds no static
		    // fields or functions before EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
		}

        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value, the single entry a call with no arguments
                // leaves, builds a loader; any extra argument skips this branch and ends in the
                // invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    StoryDataLoader __cl_gen_ret = new StoryDataLoader();
                    // The new object is pushed as the call's only result, which is why 1 is
                    // returned.
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error carries the
                // exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached whenever the stack count is not 1, for example when Lua passes one argument
            // and the count is 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryDataLoader constructor!");
            
        }
        
		
        /// <summary>
        /// Method wrappers take the loader from slot 1, the receiver of a colon call, invoke the
        /// parameterless method and return 0 because nothing is pushed; extra Lua arguments are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setLayerData(RealStatePtr L)
        {
            
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The cast throws if slot 1 holds some other type, and a null receiver throws on
			    // the call below; both land in the catch, so Lua gets an error instead of an
			    // unhandled exception.
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
            
            
                __cl_gen_to_be_invoked.setLayerData(  );
            
            
                return 0;
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setCharData(RealStatePtr L)
        {
            
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
            
            
                // Same pattern as setLayerData, forwarding to setCharData with no arguments.
                __cl_gen_to_be_invoked.setCharData(  );
            
            
                return 0;
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setTextureData(RealStatePtr L)
        {
            
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
            
            
                // Forwards to setTextureData; any exception it throws reaches Lua through the
                // catch below.
                __cl_gen_to_be_invoked.setTextureData(  );
            
            
                return 0;
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setScenarioDataList(RealStatePtr L)
        {
            
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
            
            
                // Forwards to setScenarioDataList, which takes no arguments from the Lua side.
                __cl_gen_to_be_invoked.setScenarioDataList(  );
            
            
                return 0;
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setSoundData(RealStatePtr L)
        {
            
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
            
            
                // Forwards to setSoundData; returning 0 tells Lua the call has no results.
                __cl_gen_to_be_invoked.setSoundData(  );
            
            
                return 0;
            } catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        /// <summary>
        /// Field getters read the receiver from slot 1 and push the field's current value; the
        /// return of 1 sits after the try because only the catch path returns early.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyMasterBasicData(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                // Pushes whatever storyMasterBasicData holds at the moment of the read, so changes
                // made from C# show up on the next access.
                translator.Push(L, __cl_gen_to_be_invoked.storyMasterBasicData);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyBasicData(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.storyBasicData);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyScenarioData(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                // storyScenarioData is one of the three fields that also has a setter, registered
                // under the same name.
                translator.Push(L, __cl_gen_to_be_invoked.storyScenarioData);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyCharaDataList(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                // The list fields from here on have only getters, so Lua reads them but cannot
                // replace them.
                translator.Push(L, __cl_gen_to_be_invoked.storyCharaDataList);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyTextureDataList(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.storyTextureDataList);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyLayerDataList(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.storyLayerDataList);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storySoundDataList(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.storySoundDataList);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyScenarioDataList(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.storyScenarioDataList);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_downloadList(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
                // downloadList is read-only from Lua, like the DataList fields above.
                translator.Push(L, __cl_gen_to_be_invoked.downloadList);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters take the receiver from slot 1 and the new value from slot 2, convert it with
        /// GetObject to the field's declared type, and return 0 because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyMasterBasicData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
				// If GetObject yields an object of another type, the cast throws before the
				// assignment, so the field keeps its old value and Lua receives the error.
				__cl_gen_to_be_invoked.storyMasterBasicData = (StoryBasicDataSet)translator.GetObject(L, 2, typeof(StoryBasicDataSet));
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyBasicData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
				// Converts to the same StoryBasicDataSet type as the storyMasterBasicData setter,
				// but writes to storyBasicData.
				__cl_gen_to_be_invoked.storyBasicData = (StoryBasicDataSet)translator.GetObject(L, 2, typeof(StoryBasicDataSet));
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyScenarioData(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryDataLoader __cl_gen_to_be_invoked = (StoryDataLoader)translator.FastGetCSObj(L, 1);
				// Converts to StoryScenarioDataSet rather than StoryBasicDataSet, the only type
				// difference from the two setters above.
				__cl_gen_to_be_invoked.storyScenarioData = (StoryScenarioDataSet)translator.GetObject(L, 2, typeof(StoryScenarioDataSet));
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
