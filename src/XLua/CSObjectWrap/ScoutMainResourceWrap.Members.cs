/*
 * Gives Lua scripts read access to a ScoutMainResource's fields, write access to its boolean,
 * GameObject and FSequence fields, a parameterless constructor and five instance methods. Each
 * callback finds the ObjectTranslator for the state it receives and treats stack slot 1 as the
 * ScoutMainResource receiver, cast from FastGetCSObj. Getters push one value and return 1. Setters
 * read slot 2, assign it and return 0. Methods hand their results back through the translator.
 * Every body runs in a try whose catch raises a Lua error with 'c# exception:' followed by the
 * exception's ToString text.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class ScoutMainResourceWrap
    {
        /// <summary>
        /// keepWaitingFirst is a bool, so it goes straight onto the stack with lua_pushboolean and
        /// reaches Lua as true or false, without going through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_keepWaitingFirst(RealStatePtr L)
        {
            try {
                // The translator is fetched for this particular state L, so each Lua state that
                // calls in uses its own ObjectTranslator.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds another kind of object the cast throws InvalidCastException; if
                // it yields null, the field access below throws NullReferenceException. Both end
                // in the catch.
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.keepWaitingFirst);
            } catch(System.Exception gen_e) {
                // Because string concatenation calls ToString on the exception, the message
                // carries its type, message text and stack trace, and the stack trace names this
                // wrapper method.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the try finished without throwing, so Lua always gets exactly the
            // one value pushed above.
            return 1;
        }

        /// <summary>
        /// Same path as keepWaitingFirst but for keepWaitingSecond; the two flags are separate
        /// fields, and reading one never touches the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_keepWaitingSecond(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.keepWaitingSecond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// scoutSequence receives GameObject values from its setter below, so this getter pushes it
        /// through the translator's object path rather than a raw Lua push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutSequence(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For a Lua read of res.scoutSequence, res is what sits in slot 1 here; a receiver
                // of the wrong type fails the cast before the field is read.
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutSequence);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage000 receives Flux.FSequence values from its setter below; reading it
        /// returns whatever was last assigned, from Lua or from C#.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage000(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage000);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage010; the pushed object is the single result, so local s =
        /// res.sequenceStage010 binds the translated sequence directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage010(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage010);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage020 follows the receiver-then-field order: if slot 1 fails the cast, the
        /// field is never read and nothing is pushed before the error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage020(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage020);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage021 is a different field from sequenceStage020 despite the close name; each
        /// has its own getter here and its own setter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage021(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage021);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// For sequenceStage030, any exception, including a null dereference on gen_to_be_invoked,
        /// becomes a Lua error instead of reaching return 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage030(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage030);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage031 is read at call time, so changes made from C# after a Lua script stored
        /// the resource object are still visible on the next read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage031(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage031);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage032; return 1 tells Lua that exactly one result is on the stack, the
        /// value pushed inside the try.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage032(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage032);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage033 completes the 030 to 033 run of stage sequences, each exposed by an
        /// identical getter and setter pair.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage033(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage033);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage040 and sequenceStage041 read two separate fields, so a typo between them
        /// in Lua reads the wrong sequence without raising any error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage040(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage040);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage041 off the receiver in slot 1; anything above slot 1 on the stack is
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage041(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage041);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage050_01 carries an underscore; sequenceStage05001 further down is a
        /// different field, so Lua code must use the exact spelling.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage050_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage050_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage050_02, the second of three underscore-suffixed 050 stage fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage050_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage050_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage050_03, the last of the 050 underscore group; its setter below
        /// converts assignments to Flux.FSequence.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage050_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage050_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage053_01 is not the same member as sequenceStage05301 read later; both are
        /// exposed, each through its own getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage053_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage053_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage053_02 from the receiver, pushing through the translator found for
        /// this state L.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage053_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage053_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage053_03, the last underscore-suffixed 053 stage field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage053_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage053_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage060 ends the run of stage fields, sequenceStage000 through
        /// sequenceStage060, whose setters appear below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage060(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage060);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr000 begins the SdChr sequence fields; its setter below also converts Lua
        /// values to Flux.FSequence.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr000(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr000);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr020. A Lua write res.sequenceSdChr020 = x goes through the matching
        /// setter, and the next read here returns the object it stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr020(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr020);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr021, the second field of the 02x SdChr group.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr021(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr021);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr022, closing the 02x SdChr group of three.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr022(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr022);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr030 opens the 03x SdChr group, which these getters cover without gaps from
        /// 030 to 038.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr030(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr030);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr031. The value is fetched fresh on every access, so a Lua loop that
        /// reads it repeatedly crosses into C# on each iteration.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr031(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr031);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr032. If Lua passes a different userdata as self, the cast to
        /// ScoutMainResource throws InvalidCastException, and that type name appears in the Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr032(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr032);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr033. A null receiver passes the cast but throws
        /// NullReferenceException at the field access, which the catch reports.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr033(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr033);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr034 in the same four steps as its neighbours: translator lookup,
        /// receiver cast, push, return.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr034(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr034);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr035. The translator is looked up from the pool on each call rather
        /// than held in a field by this method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr035(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr035);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr036. Its setter below takes the new value from slot 2, while this
        /// getter reads nothing beyond slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr036(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr036);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr037; a failure here leaves the field untouched, since getters only
        /// read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr037(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr037);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr038, the last of the 03x SdChr fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr038(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr038);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr040 opens the 04x SdChr group; 040 through 042 also have setters below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr040(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr040);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr041, which Lua can replace through its setter below and then read
        /// back here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr041(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr041);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr042, the last SdChr field whose setter appears below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr042(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr042);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr043 off the receiver and pushes it through the translator rather than
        /// a raw Lua push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr043(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr043);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr044. As in every getter, a successful read returns 1 from after the
        /// try block, not from inside it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr044(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr044);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr045, the last of the 04x SdChr fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr045(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr045);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr050_01 uses an underscore and differs from sequenceSdChr05001 read further
        /// down; the two names resolve to separate fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr050_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr050_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr050_02, the second of the 050 underscore SdChr trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr050_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr050_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr050_03, the third of that trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr050_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr050_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr051_01 opens the 051 trio; the separate sequenceSdChr05101 appears later
        /// with its own getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr051_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr051_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr051_02 from the ScoutMainResource returned by FastGetCSObj for slot
        /// 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr051_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr051_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr051_03, closing the 051 trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr051_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr051_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr052_01 opens the 052 trio; sequenceSdChr05201 later is a different member.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr052_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr052_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr052_02. If it fails, the stack trace in the Lua error names this
        /// wrapper method, which identifies the field involved.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr052_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr052_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr052_03, closing the 052 trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr052_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr052_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr053_01 opens the 053 trio and is not the same field as sequenceSdChr05301.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr053_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr053_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr053_02, the middle field of the 053 SdChr trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr053_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr053_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr053_03, closing the 053 trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr053_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr053_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr060, the last numbered SdChr field before the CutIn group begins.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr060(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr060);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn000 opens the CutIn fields, read with the same lookup, cast and push steps
        /// as the stage fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn000(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn000);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn001. CutIn numbers here run 000 to 003 one by one, unlike the stage
        /// group, which goes 000, 010, 020.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn001(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn001);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn002, the third of the four 00x CutIn fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn002(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn002);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn003, the last of the 00x CutIn fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn003(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn003);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn050_01 opens the underscore CutIn trios, which run through groups 050, 051,
        /// 052, 053 and 060, with three fields in each.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn050_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn050_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn050_02, the middle field of the 050 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn050_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn050_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn050_03, closing the 050 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn050_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn050_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn051_01; sequenceCutIn05101, read later, is a separate field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn051_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn051_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn051_02, the middle field of the 051 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn051_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn051_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn051_03, closing the 051 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn051_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn051_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn052_01, which is separate from sequenceCutIn05201 further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn052_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn052_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn052_02, the middle field of the 052 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn052_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn052_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn052_03, closing the 052 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn052_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn052_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn053_01, which is separate from sequenceCutIn05301 further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn053_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn053_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn053_02, the middle field of the 053 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn053_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn053_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn053_03, closing the 053 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn053_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn053_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn060_01 is not sequenceCutIn060 read further down; that one has no suffix at
        /// all.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn060_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn060_01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn060_02, the middle field of the 060 CutIn trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn060_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn060_02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn060_03, the last of the underscore CutIn trios.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn060_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn060_03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage05301 has no underscore, so a Lua read of res.sequenceStage05301 lands
        /// here, while res.sequenceStage053_01 lands in the earlier getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage05301(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage05301);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage05302, the no-underscore counterpart by name of sequenceStage053_02.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage05302(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage05302);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceStage05001 resembles sequenceStage050_01 by name only; the two getters read
        /// different fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage05001(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage05001);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage05002, the second of the no-underscore 050 stage fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage05002(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage05002);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceStage05003, completing the run 05001 to 05003.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceStage05003(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceStage05003);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr05301 starts a block of no-underscore SdChr and CutIn getters. Within each
        /// suffix the groups are listed in descending order: 053, 052, 051, 050.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05301(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05301);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05201, the 052 entry of the suffix 01 SdChr run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05201(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05201);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05101, the 051 entry of that run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05101(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05101);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05001, the last of the suffix 01 SdChr run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05001(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05001);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn05301 starts the matching CutIn run for suffix 01, again going from 053
        /// down to 050.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05301(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05301);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05201, the 052 entry of the suffix 01 CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05201(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05201);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05101, the 051 entry of that run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05101(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05101);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05001, ending the suffix 01 CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05001(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05001);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn05302 starts the suffix 02 CutIn run. The order of these methods only
        /// groups the fields; each getter works independently of the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05302(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05302);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05202, the 052 entry of the suffix 02 CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05202(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05202);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05102, the 051 entry of that run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05102(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05102);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05002, ending the suffix 02 CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05002(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05002);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr05302 starts the suffix 02 SdChr run, from 053 down to 050.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05302(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05302);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05202, the 052 entry of the suffix 02 SdChr run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05202(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05202);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05102, the 051 entry of that run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05102(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05102);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05002, ending the suffix 02 SdChr run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05002(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05002);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn05303 starts the suffix 03 CutIn run, from 053 down to 050.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05303(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05303);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05203, the 052 entry of the suffix 03 CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05203(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05203);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05103, the 051 entry of that run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05103(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05103);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn05003, ending the suffix 03 CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn05003(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn05003);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceSdChr05303 starts the suffix 03 SdChr run, from 053 down to 050.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05303(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05303);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05203, the 052 entry of the suffix 03 SdChr run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05203(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05203);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05103, the 051 entry of that run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05103(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05103);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceSdChr05003, ending the suffix 03 SdChr run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceSdChr05003(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceSdChr05003);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sequenceCutIn060 has no suffix and is separate from sequenceCutIn060_01 through _03; it
        /// begins the CutIn run 060 to 063.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn060(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn060);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn061, the second of the unsuffixed 06x CutIn fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn061(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn061);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn062, the third of the unsuffixed 06x CutIn fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn062(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn062);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sequenceCutIn063, ending the unsuffixed 06x CutIn run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceCutIn063(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sequenceCutIn063);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// scoutAll is read and pushed like the sequence fields; nothing in this getter depends on
        /// its type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutAll(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutAll);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads scoutStage, using the same steps as scoutAll.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutStage(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutStage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// sdScriptN begins four script fields suffixed N, R, SR and SSR, each read through an
        /// identical getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sdScriptN(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sdScriptN);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sdScriptR, the R entry of the sdScript fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sdScriptR(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sdScriptR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sdScriptSR, the SR entry of the sdScript fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sdScriptSR(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sdScriptSR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads sdScriptSSR, the last of the four sdScript fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sdScriptSSR(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sdScriptSSR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// scoutCutinN begins four cut-in fields with the same N, R, SR and SSR suffixes. Note the
        /// lower-case i in Cutin, unlike the sequenceCutIn names, which Lua code must match
        /// exactly.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutCutinN(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutCutinN);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads scoutCutinR, the R entry of the scoutCutin fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutCutinR(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutCutinR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads scoutCutinSR, the SR entry of the scoutCutin fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutCutinSR(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutCutinSR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads scoutCutinSSR, the last field getter before the setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scoutCutinSSR(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.scoutCutinSSR);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// lua_toboolean follows Lua truth rules: only nil and false store false, so
        /// res.keepWaitingFirst = 0 stores true, unlike the usual C meaning of zero.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_keepWaitingFirst(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.keepWaitingFirst = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns zero results, since a Lua assignment takes nothing back.
            return 0;
        }

        /// <summary>
        /// Uses the same conversion for keepWaitingSecond, so an empty string '' also counts as
        /// true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_keepWaitingSecond(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.keepWaitingSecond = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Slot 2 is converted to GameObject by GetObject and then cast. If the converted object is
        /// some other type the cast throws, and the field keeps its old value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scoutSequence(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.scoutSequence = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// The value in slot 2 goes through GetObject for type Flux.FSequence and a cast;
        /// sequenceStage000 is assigned only after both steps succeed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage000(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage000 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage010; a failed conversion raises a Lua error and leaves the previous
        /// sequence in place.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage010(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage010 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage020. The receiver in slot 1 is resolved before slot 2 is read, so a
        /// bad receiver is reported even when the value is valid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage020(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage020 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage021 from slot 2; a later read through _g_get_sequenceStage021 returns
        /// the object stored here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage021(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage021 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage030; any slots past 2 are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage030(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage030 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage031. The return 0 sits after the try, so it runs only when the
        /// assignment finished.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage031(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage031 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage032 on the receiver object itself, so every Lua reference to that same
        /// ScoutMainResource sees the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage032(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage032 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage033 from the Flux.FSequence converted out of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage033(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage033 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage040 only; sequenceStage041 has its own setter next.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage040(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage040 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage041 from slot 2 with the FSequence conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage041(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage041 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage050_01, the underscore field; assigning res.sequenceStage05001 does
        /// not reach this setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage050_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage050_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage050_02, the middle field of the 050 underscore trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage050_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage050_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage050_03, closing the 050 underscore trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage050_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage050_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage053_01, the underscore field, not sequenceStage05301.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage053_01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage053_01 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage053_02, the middle field of the 053 underscore trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage053_02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage053_02 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage053_03, closing the 053 underscore trio.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage053_03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage053_03 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceStage060, the last of the stage setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceStage060(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceStage060 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr000. SdChr setters use the same Flux.FSequence conversion and cast as
        /// the stage setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr000(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr000 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr020, the first of the 02x SdChr setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr020(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr020 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr021 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr021(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr021 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr022, closing the 02x SdChr setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr022(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr022 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr030, opening the 03x SdChr setters, which run from 030 to 038.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr030(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr030 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr031. An exception thrown by GetObject itself is caught the same way as
        /// a failed cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr031(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr031 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr032 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr032(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr032 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr033 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr033(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr033 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr034 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr034(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr034 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr035 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr035(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr035 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr036 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr036(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr036 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr037 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr037(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr037 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr038, closing the 03x SdChr setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr038(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr038 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr040, opening the three 04x SdChr setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr040(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr040 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr041 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr041(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr041 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Sets sequenceSdChr042, the last field setter, using the same conversion as all the
        /// FSequence setters above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceSdChr042(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.sequenceSdChr042 = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Builds a ScoutMainResource with its parameterless constructor only when the stack holds
        /// exactly one slot; every other count reaches the invalid-arguments error after the try.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    ScoutMainResource gen_ret = new ScoutMainResource();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ScoutMainResource constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_scoutObjectEnabled(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                // The flag comes from slot 2 with Lua truthiness, so res:scoutObjectEnabled() with
                // no argument passes false and res:scoutObjectEnabled(0) passes true.
                bool _flag_ = LuaAPI.lua_toboolean(L, 2);
                gen_to_be_invoked.scoutObjectEnabled( _flag_ );
                // Returns zero results because scoutObjectEnabled gives nothing back to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Returns the IEnumerator from ScoutMainDownloadResource to Lua as one value. This wrapper
        /// never calls MoveNext, so stepping the enumerator is left to whoever holds it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ScoutMainDownloadResource(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.ScoutMainDownloadResource(  );
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// ScoutMainCreateInstanceFirst follows the same pattern: the enumerator object itself
        /// comes back to Lua, unstepped.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ScoutMainCreateInstanceFirst(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.ScoutMainCreateInstanceFirst(  );
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// scoutBase also hands back an IEnumerator as the single result, with no stepping done
        /// here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_scoutBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.scoutBase(  );
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// stage00 follows the same pattern. Here return 1 sits inside the try, unlike the field
        /// getters, where it follows the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_stage00(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutMainResource gen_to_be_invoked = (ScoutMainResource)translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.stage00(  );
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
