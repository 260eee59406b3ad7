/*
 * Exposes FluxManager instances to Lua scripts through xLua. __Register builds the method, getter
 * and setter tables for instances, plus a class table holding a constructor and the static
 * GetTransformPath; each private callback is what Lua invokes when a script touches one of those
 * names. Every callback follows the same path: look up the ObjectTranslator for the Lua state,
 * read the receiver from stack slot 1 (except for the static call), convert the remaining slots to
 * C# values, call the FluxManager member, then push any results and return how many there are. Any
 * C# exception becomes a Lua error carrying the exception text, so scripts see failures as
 * ordinary Lua errors. __Register must run against a state before scripts in it can use these
 * names.
 */
using UnityEngine;
using System;
using XLua.LuaDLL;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks; the public constructor creates an object with no state, and
    /// nothing below reads instance data.
    /// </summary>
    public class FluxManagerWrap
    {
        public FluxManagerWrap()
        {
        }

        /// <summary>
        /// Called once per Lua state to install the bindings; every name Lua can reach on a
        /// FluxManager comes from the RegisterFunc calls made here.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is found per Lua state; every callback repeats this lookup because
            // each receives only the raw state pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(FluxManager);
            // The counts 10, 10 and 3 line up with the ten methods, ten getters and three setters
            // registered below, so adding or removing an entry means changing the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 10, 10, 3, -1);
            // BeginObjectRegister leaves the instance tables on the Lua stack, and the negative
            // indices address them by position from the top: -3 receives the _m_ method callbacks,
            // -2 the getters and -1 the setters.
            Utils.RegisterFunc(L, -3, "Destroy", FluxManagerWrap._m_Destroy);
            Utils.RegisterFunc(L, -3, "SetSdChrScript", FluxManagerWrap._m_SetSdChrScript);
            Utils.RegisterFunc(L, -3, "SetParentObjs", FluxManagerWrap._m_SetParentObjs);
            Utils.RegisterFunc(L, -3, "SetTextureList", FluxManagerWrap._m_SetTextureList);
            Utils.RegisterFunc(L, -3, "SetLinkBalloon", FluxManagerWrap._m_SetLinkBalloon);
            Utils.RegisterFunc(L, -3, "SetPerformanceTime", FluxManagerWrap._m_SetPerformanceTime);
            Utils.RegisterFunc(L, -3, "UpdatePerformanceTime", FluxManagerWrap._m_UpdatePerformanceTime);
            Utils.RegisterFunc(L, -3, "PerformanceSceneSwitch", FluxManagerWrap._m_PerformanceSceneSwitch);
            Utils.RegisterFunc(L, -3, "GetChrSdScript", FluxManagerWrap._m_GetChrSdScript);
            Utils.RegisterFunc(L, -3, "GetTexture", FluxManagerWrap._m_GetTexture);
            // Seven read-only members and the three actions get getters; only the actions also get
            // setters below, so no setter is registered for ShowLabel, Narration, Parent, Message,
            // EmoIcon, Sound or Voice.
            Utils.RegisterFunc(L, -2, "ShowLabel", FluxManagerWrap._g_get_ShowLabel);
            Utils.RegisterFunc(L, -2, "Narration", FluxManagerWrap._g_get_Narration);
            Utils.RegisterFunc(L, -2, "Parent", FluxManagerWrap._g_get_Parent);
            Utils.RegisterFunc(L, -2, "Message", FluxManagerWrap._g_get_Message);
            Utils.RegisterFunc(L, -2, "EmoIcon", FluxManagerWrap._g_get_EmoIcon);
            Utils.RegisterFunc(L, -2, "Sound", FluxManagerWrap._g_get_Sound);
            Utils.RegisterFunc(L, -2, "Voice", FluxManagerWrap._g_get_Voice);
            Utils.RegisterFunc(L, -2, "OnSceneSwitchAction", FluxManagerWrap._g_get_OnSceneSwitchAction);
            Utils.RegisterFunc(L, -2, "OnShowTimeSetAction", FluxManagerWrap._g_get_OnShowTimeSetAction);
            Utils.RegisterFunc(L, -2, "OnShowTimeAction", FluxManagerWrap._g_get_OnShowTimeAction);
            // The same three names are placed in both the getter and setter tables, which lets Lua
            // read and assign these callbacks as if they were plain fields.
            Utils.RegisterFunc(L, -1, "OnSceneSwitchAction", FluxManagerWrap._s_set_OnSceneSwitchAction);
            Utils.RegisterFunc(L, -1, "OnShowTimeSetAction", FluxManagerWrap._s_set_OnShowTimeSetAction);
            Utils.RegisterFunc(L, -1, "OnShowTimeAction", FluxManagerWrap._s_set_OnShowTimeAction);
            // Closes the instance registration with no extra indexer callbacks supplied.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, so calling FluxManager()
            // from Lua lands there; the static entry registered next goes to -4, the class table's
            // position at this point.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // Static methods carry the _xlua_st_ suffix and are called with a dot, so their first
            // stack slot is a real argument rather than a receiver.
            Utils.RegisterFunc(L, -4, "GetTransformPath", FluxManagerWrap._m_GetTransformPath_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute gives AOT builds such as IL2CPP a native-callable entry point for this
        /// static method; every callback below carries the same attribute for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int argCount = Lua.lua_gettop(L);
                // Slot 1 holds the table the constructor was called through, so a count of 1 means
                // Lua passed no arguments; FluxManager(x) gives 2 and falls through to the
                // argument error.
                if (argCount == 1)
                {
                    FluxManager result = new FluxManager();
                    // The new object is pushed back to Lua as the single result.
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error and does not return normally; the return only
                // satisfies the C# signature. The message is the prefix plus the exception's
                // ToString, so Lua receives the C# exception type, message and stack trace.
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            // Reached only when the argument count matched no constructor form; no exception was
            // involved in this case.
            return Lua.luaL_error(L, "invalid arguments to FluxManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Destroy(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver supplied by a colon call such as manager:Destroy().
                // FastGetCSObj turns that userdata back into the C# object, and if the cast or the
                // call fails the catch reports it as a Lua error.
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                manager.Destroy();
                // Returning 0 tells Lua the call produced no results.
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetSdChrScript(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // SetSdChrScript has two overloads, chosen by stack size and slot types:
                // manager:SetSdChrScript(objs) gives 2 slots, and manager:SetSdChrScript(objs,
                // textures) gives 3.
                int argCount = Lua.lua_gettop(L);
                // Assignable is checked before converting, so a value that cannot become a
                // GameObject[] skips this branch instead of throwing.
                if (argCount == 2 && translator.Assignable<GameObject[]>(L, 2))
                {
                    GameObject[] objs = (GameObject[])translator.GetObject(L, 2, typeof(GameObject[]));
                    manager.SetSdChrScript(objs);
                    return 0;
                }
                else
                {
                    // Both array slots must pass Assignable; if either fails, or the count is
                    // neither 2 nor 3, control leaves the try block and reaches the argument
                    // error.
                    if (argCount == 3 && translator.Assignable<GameObject[]>(L, 2) && translator.Assignable<Texture[]>(L, 3))
                    {
                        GameObject[] objs = (GameObject[])translator.GetObject(L, 2, typeof(GameObject[]));
                        Texture[] textures = (Texture[])translator.GetObject(L, 3, typeof(Texture[]));
                        manager.SetSdChrScript(objs, textures);
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            // Overload mismatch error, separate from the exception path: no C# call was attempted.
            return Lua.luaL_error(L, "invalid arguments to FluxManager.SetSdChrScript!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetParentObjs(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // Unlike SetSdChrScript, this and the other single-overload methods check neither
                // argument count nor type. The value in slot 2 is converted as it stands, a failed
                // cast throws and comes back as a Lua error, and any arguments after slot 2 are
                // ignored.
                Dictionary<GameObject, List<GameObject>> parentObjs = (Dictionary<GameObject, List<GameObject>>)translator.GetObject(L, 2, typeof(Dictionary<GameObject, List<GameObject>>));
                manager.SetParentObjs(parentObjs);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetTextureList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // Converts a Lua value in slot 2 to Texture[] with the same unchecked pattern as
                // SetParentObjs.
                Texture[] textures = (Texture[])translator.GetObject(L, 2, typeof(Texture[]));
                manager.SetTextureList(textures);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetLinkBalloon(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                GameObject balloon = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
                manager.SetLinkBalloon(balloon);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetPerformanceTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // The time data in slot 2 is converted to Flux.FPerformanceTimeData without a
                // prior Assignable check.
                Flux.FPerformanceTimeData timeData = (Flux.FPerformanceTimeData)translator.GetObject(L, 2, typeof(Flux.FPerformanceTimeData));
                manager.SetPerformanceTime(timeData);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdatePerformanceTime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // lua_tonumber returns a double that is narrowed to float. A slot that is neither
                // a number nor a numeric string reads as 0, so
                // manager:UpdatePerformanceTime("abc") passes 0 rather than failing.
                float time = (float)Lua.lua_tonumber(L, 2);
                manager.UpdatePerformanceTime(time);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PerformanceSceneSwitch(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // The scene data passes through the same unchecked conversion before
                // PerformanceSceneSwitch runs.
                Flux.FPerformanceSceneData sceneData = (Flux.FPerformanceSceneData)translator.GetObject(L, 2, typeof(Flux.FPerformanceSceneData));
                manager.PerformanceSceneSwitch(sceneData);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetChrSdScript(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // The index is read as a Lua integer with no range check in this wrapper, so
                // bounds handling is left to GetChrSdScript, and an exception it throws comes back
                // as a Lua error.
                int index = Lua.xlua_tointeger(L, 2);
                CharactorSdScript result = manager.GetChrSdScript(index);
                translator.Push(L, result);
                // One result is returned: the pushed script object.
                return 1;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetTexture(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // Same index handling as GetChrSdScript: converted straight to int with no check
                // here.
                int index = Lua.xlua_tointeger(L, 2);
                Texture result = manager.GetTexture(index);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetTransformPath_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // With no receiver, slot 1 is the Transform argument itself, so the call is
                // FluxManager.GetTransformPath(t) rather than a colon call.
                Transform transform = (Transform)translator.GetObject(L, 1, typeof(Transform));
                string path = FluxManager.GetTransformPath(transform);
                // The path is pushed as a Lua string and counts as the single result.
                Lua.lua_pushstring(L, path);
                return 1;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
        }

        /// <summary>
        /// Each getter reads the receiver from slot 1 and pushes one value. The return 1 sits after
        /// the try block, so it runs only when no exception was caught; the other getters below
        /// follow the same shape for their own member.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShowLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.ShowLabel);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Narration(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.Narration);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parent(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.Parent);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Message(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.Message);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_EmoIcon(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.EmoIcon);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Sound(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.Sound);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Voice(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.Voice);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnSceneSwitchAction(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // Pushes the delegate currently held, whether it was set from C# or assigned
                // earlier from Lua through the setter below.
                translator.Push(L, manager.OnSceneSwitchAction);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnShowTimeSetAction(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.OnShowTimeSetAction);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnShowTimeAction(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, manager.OnShowTimeAction);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        /// <summary>
        /// For every setter the receiver is in slot 1 and the assigned value in slot 2, as produced
        /// by manager.OnSceneSwitchAction = f in Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnSceneSwitchAction(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // GetDelegate wraps the Lua function as an Action<int>. The plain assignment
                // replaces the whole delegate, so setting it from Lua drops any handlers attached
                // earlier from C#.
                manager.OnSceneSwitchAction = translator.GetDelegate<Action<int>>(L, 2);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            // Setters return 0 because a Lua assignment produces no values.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnShowTimeSetAction(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // The delegate type must match the member; here the Lua handler receives one
                // FPerformanceTimeData argument.
                manager.OnShowTimeSetAction = translator.GetDelegate<Action<Flux.FPerformanceTimeData>>(L, 2);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnShowTimeAction(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxManager manager = (FluxManager)translator.FastGetCSObj(L, 1);
                // Wrapped as Action<float>, so the Lua handler receives a single number.
                manager.OnShowTimeAction = translator.GetDelegate<Action<float>>(L, 2);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 0;
        }
    }
}
