/*
 * Exposes AppSceneEventGacha to Lua through xLua. __Register fills per-object tables of methods,
 * field getters and field setters, then the class table with a constructor and fixed constant
 * values. Each callback finds the ObjectTranslator for the Lua state L, reads the target instance
 * from stack slot 1 and any arguments from slot 2 onward, forwards to the C# member, and pushes
 * any result back. A C# exception raised along the way is caught and reported to the calling
 * script as a Lua error. The callbacks keep no state of their own; everything lives in the wrapped
 * instance or in the Lua state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    /// <summary>
    /// Holds only static callbacks and the registration routine, with no fields, so every call
    /// works purely from the Lua stack and the translator found for that stack.
    /// </summary>
    public class AppSceneEventGachaWrap
    {
        /// <summary>
        /// The attribute marks the method as a callback entered from native Lua code, which
        /// ahead-of-time compiled builds need to emit a native entry point; every callback below
        /// carries it for the same reason. This one is the constructor handed to BeginClassRegister
        /// in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // The translator is looked up per call from L, so the same callback serves any Lua
                // state that has registered this type.
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with exactly one value on the stack builds an object: calling the
                // class with no user arguments leaves just the called class value there, so top is
                // 1. Passing an extra argument makes top 2, this block is skipped, and control
                // falls to the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AppSceneEventGacha o = new AppSceneEventGacha();
                    // The new object goes to Lua through the translator, and returning 1 tells Lua
                    // that one result sits on the stack.
                    objs.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception1)
            {
                // luaL_error raises a Lua error in the caller; concatenation uses the exception's
                // ToString, so its type, message and stack trace all reach the script.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            // Reached only when the argument count check fails without any exception being thrown.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneEventGacha constructor!");
        }

        /// <summary>
        /// Getter for boxAllCompleteFlag, registered under the getter slot in __Register; Lua reads
        /// it as a field of the instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_boxAllCompleteFlag(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the C# object behind slot 1; if it is some other C# type
                // the cast throws InvalidCastException, which the catch turns into a Lua error, as
                // in every getter and setter here.
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // The C# bool becomes a native Lua boolean, so Lua tests it directly without any
                // conversion call.
                LuaDLL.Lua.lua_pushboolean(L, gacha.boxAllCompleteFlag);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            // One value was pushed in the try block, so the getter reports one result.
            return 1;
        }

        /// <summary>
        /// Reference-typed fields are pushed through the translator rather than a primitive push.
        /// capsuleFilter has no setter in __Register, so Lua can read it through this wrapper but
        /// not assign it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_capsuleFilter(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.capsuleFilter);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Same read-only pattern as capsuleFilter, applied to capsuleMulti.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_capsuleMulti(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.capsuleMulti);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Same read-only pattern, applied to capsuleSingle.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_capsuleSingle(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.capsuleSingle);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Getter for eventId, whose matching setter is _s_set_eventId.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_eventId(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // xlua_pushinteger hands the field to Lua as a Lua integer rather than a float.
                LuaDLL.Lua.xlua_pushinteger(L, gacha.eventId);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Getter for kameponBoxAComplete; the B and C getters below follow the same shape, and
        /// each flag also has a setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_kameponBoxAComplete(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gacha.kameponBoxAComplete);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Boolean getter for kameponBoxBComplete, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_kameponBoxBComplete(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gacha.kameponBoxBComplete);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Boolean getter for kameponBoxCComplete, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_kameponBoxCComplete(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gacha.kameponBoxCComplete);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Integer getter for loopCount; _s_set_loopCount writes it back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_loopCount(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gacha.loopCount);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Getter for main, which has no matching setter and so is read-only from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_main(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.main);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Getter for one of six dictionary fields, three master-sheet and three user-sheet, one
        /// per colour; each dictionary is pushed through the translator like the other object
        /// fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_masterboxBlueKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.masterboxBlueKameponSheetDic);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Master-sheet dictionary getter for the red entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_masterboxRedKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.masterboxRedKameponSheetDic);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Master-sheet dictionary getter for the yellow entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_masterboxYellowKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.masterboxYellowKameponSheetDic);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ScoutKamepon, read-only from Lua since no setter is registered for it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_ScoutKamepon(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.ScoutKamepon);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// User-sheet dictionary getter for the blue entry; the user-side setters expect the
        /// user-sheet object type, not the master one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_userboxBlueKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.userboxBlueKameponSheetDic);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// User-sheet dictionary getter for the red entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_userboxRedKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.userboxRedKameponSheetDic);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// User-sheet dictionary getter for the yellow entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_userboxYellowKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Push(L, gacha.userboxYellowKameponSheetDic);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 1;
        }

        /// <summary>
        /// Publishes the type to the Lua state L. Object members are registered between
        /// BeginObjectRegister and EndObjectRegister, and class-level values between
        /// BeginClassRegister and EndClassRegister. Each RegisterFunc or RegisterObject call must
        /// sit inside its matching pair, because the negative slot numbers are counted from the
        /// stack top that the Begin call sets up.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            Type t = typeof(AppSceneEventGacha);
            // The counts 9, 0x11 and 12 equal the numbers of methods, getters and setters
            // registered below: 9, 17 and 12. Adding or removing a registration leaves them out of
            // step unless they are changed too.
            Utils.BeginObjectRegister(t, L, objs, 0, 9, 0x11, 12, -1);
            // Slot -3 receives the instance methods. Lua calls them with colon syntax, which
            // places the instance in slot 1 for the callback.
            Utils.RegisterFunc(L, -3, "FromNext", new LuaCSFunction(AppSceneEventGachaWrap._m_FromNext));
            Utils.RegisterFunc(L, -3, "FromJump", new LuaCSFunction(AppSceneEventGachaWrap._m_FromJump));
            Utils.RegisterFunc(L, -3, "FromBack", new LuaCSFunction(AppSceneEventGachaWrap._m_FromBack));
            Utils.RegisterFunc(L, -3, "DownloadResource", new LuaCSFunction(AppSceneEventGachaWrap._m_DownloadResource));
            Utils.RegisterFunc(L, -3, "UnloadResource", new LuaCSFunction(AppSceneEventGachaWrap._m_UnloadResource));
            Utils.RegisterFunc(L, -3, "Init", new LuaCSFunction(AppSceneEventGachaWrap._m_Init));
            Utils.RegisterFunc(L, -3, "UpdateStart", new LuaCSFunction(AppSceneEventGachaWrap._m_UpdateStart));
            Utils.RegisterFunc(L, -3, "PlayGachaFlag", new LuaCSFunction(AppSceneEventGachaWrap._m_PlayGachaFlag));
            Utils.RegisterFunc(L, -3, "PresentBoxLimitedFlag", new LuaCSFunction(AppSceneEventGachaWrap._m_PresentBoxLimitedFlag));
            // Slot -2 receives the field getters, each keyed by the field name Lua uses.
            Utils.RegisterFunc(L, -2, "main", new LuaCSFunction(AppSceneEventGachaWrap._g_get_main));
            Utils.RegisterFunc(L, -2, "capsuleSingle", new LuaCSFunction(AppSceneEventGachaWrap._g_get_capsuleSingle));
            Utils.RegisterFunc(L, -2, "capsuleMulti", new LuaCSFunction(AppSceneEventGachaWrap._g_get_capsuleMulti));
            Utils.RegisterFunc(L, -2, "capsuleFilter", new LuaCSFunction(AppSceneEventGachaWrap._g_get_capsuleFilter));
            Utils.RegisterFunc(L, -2, "ScoutKamepon", new LuaCSFunction(AppSceneEventGachaWrap._g_get_ScoutKamepon));
            Utils.RegisterFunc(L, -2, "masterboxRedKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._g_get_masterboxRedKameponSheetDic));
            Utils.RegisterFunc(L, -2, "masterboxBlueKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._g_get_masterboxBlueKameponSheetDic));
            Utils.RegisterFunc(L, -2, "masterboxYellowKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._g_get_masterboxYellowKameponSheetDic));
            Utils.RegisterFunc(L, -2, "userboxRedKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._g_get_userboxRedKameponSheetDic));
            Utils.RegisterFunc(L, -2, "userboxBlueKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._g_get_userboxBlueKameponSheetDic));
            Utils.RegisterFunc(L, -2, "userboxYellowKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._g_get_userboxYellowKameponSheetDic));
            Utils.RegisterFunc(L, -2, "eventId", new LuaCSFunction(AppSceneEventGachaWrap._g_get_eventId));
            Utils.RegisterFunc(L, -2, "loopCount", new LuaCSFunction(AppSceneEventGachaWrap._g_get_loopCount));
            Utils.RegisterFunc(L, -2, "kameponBoxAComplete", new LuaCSFunction(AppSceneEventGachaWrap._g_get_kameponBoxAComplete));
            Utils.RegisterFunc(L, -2, "kameponBoxBComplete", new LuaCSFunction(AppSceneEventGachaWrap._g_get_kameponBoxBComplete));
            Utils.RegisterFunc(L, -2, "kameponBoxCComplete", new LuaCSFunction(AppSceneEventGachaWrap._g_get_kameponBoxCComplete));
            Utils.RegisterFunc(L, -2, "boxAllCompleteFlag", new LuaCSFunction(AppSceneEventGachaWrap._g_get_boxAllCompleteFlag));
            // Slot -1 receives the setters. Only 12 of the 17 getter names appear here; main,
            // capsuleSingle, capsuleMulti, capsuleFilter and ScoutKamepon get no setter.
            Utils.RegisterFunc(L, -1, "masterboxRedKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._s_set_masterboxRedKameponSheetDic));
            Utils.RegisterFunc(L, -1, "masterboxBlueKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._s_set_masterboxBlueKameponSheetDic));
            Utils.RegisterFunc(L, -1, "masterboxYellowKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._s_set_masterboxYellowKameponSheetDic));
            Utils.RegisterFunc(L, -1, "userboxRedKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._s_set_userboxRedKameponSheetDic));
            Utils.RegisterFunc(L, -1, "userboxBlueKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._s_set_userboxBlueKameponSheetDic));
            Utils.RegisterFunc(L, -1, "userboxYellowKameponSheetDic", new LuaCSFunction(AppSceneEventGachaWrap._s_set_userboxYellowKameponSheetDic));
            Utils.RegisterFunc(L, -1, "eventId", new LuaCSFunction(AppSceneEventGachaWrap._s_set_eventId));
            Utils.RegisterFunc(L, -1, "loopCount", new LuaCSFunction(AppSceneEventGachaWrap._s_set_loopCount));
            Utils.RegisterFunc(L, -1, "kameponBoxAComplete", new LuaCSFunction(AppSceneEventGachaWrap._s_set_kameponBoxAComplete));
            Utils.RegisterFunc(L, -1, "kameponBoxBComplete", new LuaCSFunction(AppSceneEventGachaWrap._s_set_kameponBoxBComplete));
            Utils.RegisterFunc(L, -1, "kameponBoxCComplete", new LuaCSFunction(AppSceneEventGachaWrap._s_set_kameponBoxCComplete));
            Utils.RegisterFunc(L, -1, "boxAllCompleteFlag", new LuaCSFunction(AppSceneEventGachaWrap._s_set_boxAllCompleteFlag));
            // Closes the object-level registration, so it must come after the last RegisterFunc
            // aimed at slots -3, -2 or -1.
            Utils.EndObjectRegister(t, L, objs, null, null, null, null, null);
            // Starts the class-level table and installs __CreateInstance as the constructor Lua
            // reaches when it calls the class.
            Utils.BeginClassRegister(t, L, new LuaCSFunction(AppSceneEventGachaWrap.__CreateInstance), 11, 0, 0);
            // Slot -4 is where these class-level values go. Each value is a literal fixed at
            // registration time, so Lua reads a plain string or number.
            Utils.RegisterObject(L, objs, -4, "TagName", "EventGacha");
            // Prefab path strings follow, one each for the main screen, an item, the result
            // dialog, and the capsule, capsule-set and filter models.
            Utils.RegisterObject(L, objs, -4, "GACHA_MAIN_PATH", "Prefab/UI/Event/Event_Gacha.prefab");
            Utils.RegisterObject(L, objs, -4, "GACHA_ITEM_PATH", "Prefab/UI/Event/Event_Gacha_Item.prefab");
            Utils.RegisterObject(L, objs, -4, "GACHA_RESULT_DIALOG_PATH", "Prefab/UI/Event/DialogContW_GachaResult.prefab");
            Utils.RegisterObject(L, objs, -4, "GACHA_CAPSULE_PATH", "Prefab/3D/Gacha/Gacha_Capsule.prefab");
            Utils.RegisterObject(L, objs, -4, "GACHA_CAPSULE_SET_PATH", "Prefab/3D/Gacha/Gacha_CapsuleSet.prefab");
            Utils.RegisterObject(L, objs, -4, "GACHA_CAPSULE_FILTER_PATH", "Prefab/3D/Gacha/Gacha_Filter.prefab");
            // The three numeric constants are registered as plain Lua numbers, with the values
            // written here.
            Utils.RegisterObject(L, objs, -4, "RESULT_DIALOG_LENGTH", 10);
            Utils.RegisterObject(L, objs, -4, "PRESENTBOX_LIMIT_SINGLE", 500);
            Utils.RegisterObject(L, objs, -4, "PRESENTBOX_LIMIT_MULTI", 0x1eb);
            // Finishes the class registration; every RegisterObject aimed at slot -4 must come
            // before it.
            Utils.EndClassRegister(t, L, objs);
        }

        /// <summary>
        /// Method wrapper for DownloadResource, which takes no arguments beyond the instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_DownloadResource(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // The C# method returns an IEnumerator, and this wrapper doesn't step through it.
                IEnumerator routine = gacha.DownloadResource();
                // PushAny hands the enumerator to Lua as an object, so the Lua side must drive it
                // for its steps to run.
                objs.PushAny(L, routine);
                return 1;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Lua calls gacha:FromBack(n), with the instance in slot 1 and n in slot 2; returning 0
        /// reports no results because the C# method returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_FromBack(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // No type check is made on slot 2 before it is read as an integer.
                int value = LuaDLL.Lua.xlua_tointeger(L, 2);
                gacha.FromBack(value);
                return 0;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Lua calls gacha:FromJump(screenType), with the enum value taken from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_FromJump(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppScreen.ScreenType type;
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // Get<T> converts slot 2 into an AppScreen.ScreenType through the translator and
                // writes it to the out variable.
                objs.Get<AppScreen.ScreenType>(L, 2, out type);
                gacha.FromJump(type);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Takes three stack values: the instance, a screen type in slot 2 and an open-data
        /// dictionary in slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_FromNext(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppScreen.ScreenType type;
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                objs.Get<AppScreen.ScreenType>(L, 2, out type);
                // The slot-3 value is requested as Dictionary<string, object> and cast; a value
                // the cast can't accept throws, and the catch turns that into a Lua error.
                Dictionary<string, object> openData = (Dictionary<string, object>) objs.GetObject(L, 3, typeof(Dictionary<string, object>));
                gacha.FromNext(type, openData);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Like DownloadResource, this returns Init's IEnumerator to Lua as an object without
        /// advancing it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                IEnumerator routine = gacha.Init();
                objs.PushAny(L, routine);
                return 1;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Lua calls gacha:PlayGachaFlag(box, playType); the boolean answer from the C# method is
        /// returned as one Lua result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_PlayGachaFlag(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                Sys.KameponBox res;
                // Slot 2 is converted to a Sys.KameponBox by the translator, and slot 3 to an
                // AppSceneEventGacha.PlayType by the next Get.
                objs.Get<Sys.KameponBox>(L, 2, out res);
                AppSceneEventGacha.PlayType type;
                objs.Get<AppSceneEventGacha.PlayType>(L, 3, out type);
                bool flag = gacha.PlayGachaFlag(res, type);
                LuaDLL.Lua.lua_pushboolean(L, flag);
                return 1;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Lua calls gacha:PresentBoxLimitedFlag(playType) with the play type in slot 2, and
        /// receives one Lua boolean back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_PresentBoxLimitedFlag(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                AppSceneEventGacha.PlayType res;
                objs.Get<AppSceneEventGacha.PlayType>(L, 2, out res);
                bool flag = gacha.PresentBoxLimitedFlag(res);
                LuaDLL.Lua.lua_pushboolean(L, flag);
                return 1;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Wrapper for UnloadResource: it passes only the instance, returns nothing to Lua, and
        /// reports 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_UnloadResource(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.UnloadResource();
                return 0;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Wrapper for UpdateStart: it passes only the instance, returns nothing to Lua, and
        /// reports 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_UpdateStart(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.UpdateStart();
                return 0;
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
        }

        /// <summary>
        /// Setter for boxAllCompleteFlag. The new value is in slot 2, and the setter returns 0
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_boxAllCompleteFlag(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. So
                // assigning 0 from Lua stores true, and assigning nil stores false.
                gacha.boxAllCompleteFlag = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 0;
        }

        /// <summary>
        /// Setter for eventId, reading the new value from slot 2 as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_eventId(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                // As in the loopCount setter, no type check is made on slot 2 before it is read as
                // an integer.
                gacha.eventId = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 0;
        }

        /// <summary>
        /// Setter for kameponBoxAComplete; the same Lua truthiness rule as boxAllCompleteFlag
        /// decides the stored bool.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_kameponBoxAComplete(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.kameponBoxAComplete = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 0;
        }

        /// <summary>
        /// Setter for kameponBoxBComplete, using the same truthiness conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_kameponBoxBComplete(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.kameponBoxBComplete = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 0;
        }

        /// <summary>
        /// Setter for kameponBoxCComplete, using the same truthiness conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_kameponBoxCComplete(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.kameponBoxCComplete = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 0;
        }

        /// <summary>
        /// Setter for loopCount, reading slot 2 as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_loopCount(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.loopCount = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception1)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception1);
            }
            return 0;
        }

        /// <summary>
        /// Setter for a master-sheet dictionary. The slot-2 value is requested as a dictionary
        /// keyed by int whose values are master-sheet objects, then cast to that exact type, so
        /// passing a user-sheet dictionary fails the cast and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_masterboxBlueKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.masterboxBlueKameponSheetDic = (Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>) objs.GetObject(L, 2, typeof(Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Master-sheet dictionary setter for the red entry, with the same conversion and cast as
        /// the blue one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_masterboxRedKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.masterboxRedKameponSheetDic = (Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>) objs.GetObject(L, 2, typeof(Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Master-sheet dictionary setter for the yellow entry, with the same conversion and cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_masterboxYellowKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.masterboxYellowKameponSheetDic = (Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>) objs.GetObject(L, 2, typeof(Dictionary<int, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for a user-sheet dictionary. It converts to the UEventKameponSheetObject value
        /// type, so master-sheet dictionaries don't fit here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_userboxBlueKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.userboxBlueKameponSheetDic = (Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>) objs.GetObject(L, 2, typeof(Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// User-sheet dictionary setter for the red entry, with the same conversion and cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_userboxRedKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.userboxRedKameponSheetDic = (Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>) objs.GetObject(L, 2, typeof(Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// User-sheet dictionary setter for the yellow entry, with the same conversion and cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_userboxYellowKameponSheetDic(IntPtr L)
        {
            try
            {
                ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneEventGacha gacha = (AppSceneEventGacha) objs.FastGetCSObj(L, 1);
                gacha.userboxYellowKameponSheetDic = (Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>) objs.GetObject(L, 2, typeof(Dictionary<int, Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
