/*
 * Exposes StoryScenarioData to Lua scripts through xLua. It provides a creator that builds an
 * empty instance, plus a getter and a setter for each of the type's thirteen string fields.
 * __Register must run first: it wires every callback into the object's getter and setter tables
 * and into the class table, so a Lua read such as obj.mText or a write such as obj.mText = "x"
 * reaches the matching static method. Each callback looks up the ObjectTranslator for the Lua
 * state and takes the C# object from stack slot 1. It turns any C# exception into a Lua error
 * instead of letting it cross back into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;

    /// <summary>
    /// Holds no state of its own: every member is a static callback that works only from the Lua
    /// state pointer it receives, so one wrapper serves every instance.
    /// </summary>
    public class StoryScenarioDataWrap
    {
        /// <summary>
        /// Must run before Lua code touches StoryScenarioData, because until then the type has no
        /// getters, setters or creator on the Lua side. Object registration and class registration
        /// are each bracketed by a Begin and an End call. The names registered in between must
        /// agree with the counts passed to the Begin calls.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is found per Lua state, so this registration works for any state the
            // pool can resolve.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(StoryScenarioData);
            // The two counts of 13 match the thirteen getters and thirteen setters registered
            // below. Adding or removing a field means changing both the registrations and these
            // numbers together.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 13, 13, -1);
            // Getters go into the table at stack index -2 and setters into the one at -1. A field
            // name therefore maps to its reader in this block and to its writer in the next.
            Utils.RegisterFunc(L, -2, "mSeq", _g_get_mSeq);
            Utils.RegisterFunc(L, -2, "mCommand", _g_get_mCommand);
            Utils.RegisterFunc(L, -2, "mArg1", _g_get_mArg1);
            Utils.RegisterFunc(L, -2, "mArg2", _g_get_mArg2);
            Utils.RegisterFunc(L, -2, "mArg3", _g_get_mArg3);
            Utils.RegisterFunc(L, -2, "mArg4", _g_get_mArg4);
            Utils.RegisterFunc(L, -2, "mArg5", _g_get_mArg5);
            Utils.RegisterFunc(L, -2, "mArg6", _g_get_mArg6);
            Utils.RegisterFunc(L, -2, "mArg7", _g_get_mArg7);
            Utils.RegisterFunc(L, -2, "mText", _g_get_mText);
            Utils.RegisterFunc(L, -2, "mPageCtrl", _g_get_mPageCtrl);
            Utils.RegisterFunc(L, -2, "mVoice", _g_get_mVoice);
            Utils.RegisterFunc(L, -2, "mEnglish", _g_get_mEnglish);
            // The same thirteen names, now bound to the setters. A field listed only in the getter
            // block would be readable from Lua but not writable.
            Utils.RegisterFunc(L, -1, "mSeq", _s_set_mSeq);
            Utils.RegisterFunc(L, -1, "mCommand", _s_set_mCommand);
            Utils.RegisterFunc(L, -1, "mArg1", _s_set_mArg1);
            Utils.RegisterFunc(L, -1, "mArg2", _s_set_mArg2);
            Utils.RegisterFunc(L, -1, "mArg3", _s_set_mArg3);
            Utils.RegisterFunc(L, -1, "mArg4", _s_set_mArg4);
            Utils.RegisterFunc(L, -1, "mArg5", _s_set_mArg5);
            Utils.RegisterFunc(L, -1, "mArg6", _s_set_mArg6);
            Utils.RegisterFunc(L, -1, "mArg7", _s_set_mArg7);
            Utils.RegisterFunc(L, -1, "mText", _s_set_mText);
            Utils.RegisterFunc(L, -1, "mPageCtrl", _s_set_mPageCtrl);
            Utils.RegisterFunc(L, -1, "mVoice", _s_set_mVoice);
            Utils.RegisterFunc(L, -1, "mEnglish", _s_set_mEnglish);
            // No extra metamethods, methods or index fallbacks are supplied, so only the thirteen
            // fields above are reachable on an instance.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes what Lua runs when the class is called. No static getters
            // or setters follow before EndClassRegister, which matches the zero counts.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds a new StoryScenarioData when Lua calls the class with no arguments and pushes it
        /// as the single result. Any other argument count raises a Lua error. An exception thrown
        /// during construction or push is reported with its C# text.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table itself occupies slot 1 when Lua calls the constructor, so a
                // stack height of 1 means no constructor arguments were given. A call such as
                // StoryScenarioData(x) gives a height of 2 and falls through to the error below.
                if (Lua.lua_gettop(L) == 1)
                {
                    StoryScenarioData obj = new StoryScenarioData();
                    // The translator wraps the new object for Lua. The return of 1 tells Lua that
                    // the one value now on top of the stack is the result.
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The exception text is appended so the Lua error shows the C# failure. luaL_error
                // raises the error on the Lua side, and its return value is only passed through.
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument-count check fails without an exception being thrown.
            return Lua.luaL_error(L, "invalid arguments to StoryScenarioData constructor!");
        }

        /// <summary>
        /// Reads mSeq from the instance in slot 1 and pushes it as a Lua string. If slot 1 holds an
        /// object of another type, the cast throws; if it yields null, the field access throws.
        /// Both cases land in the catch and become a Lua error. The other twelve getters follow
        /// this same pattern for their own fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mSeq(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the object whose field Lua is reading; a getter uses no other stack
                // slot.
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mSeq);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            // The single pushed string is the getter's result. Reporting a different count would
            // make Lua take the wrong number of values from the stack.
            return 1;
        }

        /// <summary>
        /// Getter for mCommand, with the same slot-1 lookup and error handling as the mSeq getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mCommand(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mCommand);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg1. The getters for mArg1 through mArg7 share this structure and differ
        /// only in the field they read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg1(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg1);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg2; a bad or missing object in slot 1 becomes a Lua error through the
        /// catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg2(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg3, pushing one string result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg3(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg3);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg4, pushing one string result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg4(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg4);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg5, pushing one string result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg5(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg5);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg6, pushing one string result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg6(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg6);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mArg7, the last of the numbered argument fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mArg7(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mArg7);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mText. The field value is pushed as it is, with no conversion on the C# side.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mText);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mPageCtrl, pushed as a string like every other field of this type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mPageCtrl(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mPageCtrl);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mVoice, pushed as a string with the same error handling as the other getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mVoice(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mVoice);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for mEnglish, the last of the thirteen getters registered at index -2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mEnglish(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                Lua.lua_pushstring(L, gen_to_be_invoked.mEnglish);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        

        /// <summary>
        /// Writes mSeq from the value Lua assigns. Slot 1 holds the target object and slot 2 the
        /// new value, which is read as a string. Failures from the cast or from a null object are
        /// caught and raised as Lua errors, as in the getters. The remaining twelve setters differ
        /// only in the field they assign.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mSeq(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must be the instance being written to; a value of another type makes the
                // cast throw, and that exception is reported to Lua.
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                // The field is overwritten in place on the C# object, so every Lua reference to
                // this same instance sees the new value on its next read.
                gen_to_be_invoked.mSeq = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            // A setter hands nothing back to Lua, so it reports zero results.
            return 0;
        }

        /// <summary>
        /// Setter for mCommand, reading the new value from slot 2 like the mSeq setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mCommand(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mCommand = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg1. The setters for mArg1 through mArg7 share this structure and differ
        /// only in the field assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg1(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg1 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg2; it returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg2(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg2 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg3; it returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg3(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg3 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg4; it returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg4(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg4 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg5; it returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg5(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg5 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg6; it returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg6(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg6 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mArg7, the last of the numbered argument setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mArg7(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mArg7 = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mText. The string read from slot 2 replaces the stored text without any check
        /// on the C# side.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mText = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mPageCtrl, stored as a string like the other fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mPageCtrl(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mPageCtrl = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mVoice, stored as a string like the other fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mVoice(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mVoice = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for mEnglish, the last of the thirteen setters registered at index -1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mEnglish(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioData gen_to_be_invoked = (StoryScenarioData)translator.FastGetCSObj(L, 1);
                // The assignment happens only after the object lookup succeeds, so a failed lookup
                // leaves every field unchanged.
                gen_to_be_invoked.mEnglish = Lua.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
