/*
 * Exposes AppSceneLesson to Lua through xLua: __Register fills the instance metatable with seven
 * methods, thirty field getters and seventeen field setters, then builds the class table with a
 * constructor and three constant values. Every callback takes the same path: it finds the
 * ObjectTranslator bound to the Lua state L, reads the target lesson from stack index 1, converts
 * any further arguments from indices 2 and 3, touches the C# member and pushes the result back.
 * None of the callbacks keeps state of its own; the only shared state is the lesson object and the
 * translator of that Lua state. Every exception is caught and raised as a Lua error whose message
 * starts with "c# exception:", so a C# failure reaches the Lua caller instead of unwinding through
 * native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static members: the callbacks below take everything they need from the Lua stack
    /// and the translator, so nothing is stored per wrapper instance.
    /// </summary>
    public class AppSceneLessonWrap 
    {
        private static LuaDLL.lua_CSFunction pbr;
        private static LuaDLL.lua_CSFunction pbs;
        private static LuaDLL.lua_CSFunction pbt;
        private static LuaDLL.lua_CSFunction pbu;
        private static LuaDLL.lua_CSFunction pbv;
        private static LuaDLL.lua_CSFunction pbw;
        private static LuaDLL.lua_CSFunction pbx;
        private static LuaDLL.lua_CSFunction pby;
        private static LuaDLL.lua_CSFunction pbz;
        private static LuaDLL.lua_CSFunction pca;
        private static LuaDLL.lua_CSFunction pcb;
        private static LuaDLL.lua_CSFunction pcc;
        private static LuaDLL.lua_CSFunction pcd;
        private static LuaDLL.lua_CSFunction pce;
        private static LuaDLL.lua_CSFunction pcf;
        private static LuaDLL.lua_CSFunction pcg;
        private static LuaDLL.lua_CSFunction pch;
        private static LuaDLL.lua_CSFunction pci;
        private static LuaDLL.lua_CSFunction pcj;
        private static LuaDLL.lua_CSFunction pck;
        private static LuaDLL.lua_CSFunction pcl;
        private static LuaDLL.lua_CSFunction pcm;
        private static LuaDLL.lua_CSFunction pcn;
        private static LuaDLL.lua_CSFunction pco;
        private static LuaDLL.lua_CSFunction pcp;
        private static LuaDLL.lua_CSFunction pcq;
        private static LuaDLL.lua_CSFunction pcr;
        private static LuaDLL.lua_CSFunction pcs;
        private static LuaDLL.lua_CSFunction pct;
        private static LuaDLL.lua_CSFunction pcu;
        private static LuaDLL.lua_CSFunction pcv;
        private static LuaDLL.lua_CSFunction pcw;
        private static LuaDLL.lua_CSFunction pcx;
        private static LuaDLL.lua_CSFunction pcy;
        private static LuaDLL.lua_CSFunction pcz;
        private static LuaDLL.lua_CSFunction pda;
        private static LuaDLL.lua_CSFunction pdb;
        private static LuaDLL.lua_CSFunction pdc;
        private static LuaDLL.lua_CSFunction pdd;
        private static LuaDLL.lua_CSFunction pde;
        private static LuaDLL.lua_CSFunction pdf;
        private static LuaDLL.lua_CSFunction pdg;
        private static LuaDLL.lua_CSFunction pdh;
        private static LuaDLL.lua_CSFunction pdi;
        private static LuaDLL.lua_CSFunction pdj;
        private static LuaDLL.lua_CSFunction pdk;
        private static LuaDLL.lua_CSFunction pdl;
        private static LuaDLL.lua_CSFunction pdm;
        private static LuaDLL.lua_CSFunction pdn;
        private static LuaDLL.lua_CSFunction pdo;
        private static LuaDLL.lua_CSFunction pdp;
        private static LuaDLL.lua_CSFunction pdq;
        private static LuaDLL.lua_CSFunction pdr;
        private static LuaDLL.lua_CSFunction pds;
        private static LuaDLL.lua_CSFunction pdt;

        /// <summary>
        /// The constructor does nothing, because binding the class needs only the static __Register
        /// and never a wrapper object.
        /// </summary>
        public AppSceneLessonWrap() {

        }
        /// <summary>
        /// Registers the bindings for one Lua state; Lua code on that state can reach these members
        /// only after this has run. Object members are registered first, between
        /// BeginObjectRegister and EndObjectRegister, and class members second, between
        /// BeginClassRegister and EndClassRegister. The order of the RegisterFunc calls within a
        /// group does not matter, but each call must sit inside its Begin/End pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator found for L here is the same one each callback looks up again, so
            // objects pushed to Lua and objects read back from Lua go through the same mapping for
            // this state.
            ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
            Type t1 = typeof(AppSceneLesson);
            // The counts 0, 7, 30 and 17 match what is registered below: no metamethods, seven
            // methods, thirty getters and seventeen setters. Keep them equal to the registrations
            // when members are added or removed; for example, exposing one more field with both a
            // getter and a setter makes them 31 and 18.
            Utils.BeginObjectRegister(t1, L, translator1, 0, 7, 30, 17, (-1));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromNext", _m_FromNext);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromJump", _m_FromJump);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromBack", _m_FromBack);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadResource", _m_DownloadResource);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadResource", _m_UnloadResource);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateStart", _m_UpdateStart);
            // Thirteen of the thirty getters, lessonMain through LessonEnd, have no setter
            // registered below, so Lua can read those fields but this wrapper offers no way to
            // assign them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonMain", _g_get_lessonMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonResult", _g_get_lessonResult);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "tapArea", _g_get_tapArea);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonBg", _g_get_lessonBg);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonChr", _g_get_lessonChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "touchScreen", _g_get_touchScreen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonMainEvCutin", _g_get_lessonMainEvCutin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonMainEtudeCutin", _g_get_lessonMainEtudeCutin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonMainRival", _g_get_lessonMainRival);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonStart", _g_get_LessonStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonResume", _g_get_LessonResume);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonStep", _g_get_LessonStep);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonEnd", _g_get_LessonEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "unitChrSpriteDecalList", _g_get_unitChrSpriteDecalList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonReturnFlag", _g_get_lessonReturnFlag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonUnitNumber", _g_get_lessonUnitNumber);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "programId", _g_get_programId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonId", _g_get_lessonId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hash", _g_get_hash);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mission01ClearFlag", _g_get_mission01ClearFlag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mission02ClearFlag", _g_get_mission02ClearFlag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mission03ClearFlag", _g_get_mission03ClearFlag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appCueSheet0", _g_get_appCueSheet0);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appCueSheet1", _g_get_appCueSheet1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appCueSheet2", _g_get_appCueSheet2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appCueSheet3", _g_get_appCueSheet3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appCueSheet4", _g_get_appCueSheet4);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "appCueSheet5", _g_get_appCueSheet5);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonSeCueSheet", _g_get_lessonSeCueSheet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonResultCueSheet", _g_get_lessonResultCueSheet);
            // Every setter name here also has a getter above, so these seventeen fields can be
            // both read and written from Lua; the new value always arrives at stack index 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "unitChrSpriteDecalList", _s_set_unitChrSpriteDecalList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lessonReturnFlag", _s_set_lessonReturnFlag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lessonUnitNumber", _s_set_lessonUnitNumber);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "programId", _s_set_programId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lessonId", _s_set_lessonId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hash", _s_set_hash);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mission01ClearFlag", _s_set_mission01ClearFlag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mission02ClearFlag", _s_set_mission02ClearFlag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mission03ClearFlag", _s_set_mission03ClearFlag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appCueSheet0", _s_set_appCueSheet0);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appCueSheet1", _s_set_appCueSheet1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appCueSheet2", _s_set_appCueSheet2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appCueSheet3", _s_set_appCueSheet3);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appCueSheet4", _s_set_appCueSheet4);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "appCueSheet5", _s_set_appCueSheet5);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lessonSeCueSheet", _s_set_lessonSeCueSheet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lessonResultCueSheet", _s_set_lessonResultCueSheet);
            // All the extra hooks are null, so this wrapper adds no custom fallback for names that
            // are not registered above.
            Utils.EndObjectRegister(t1, L, translator1, null, null,
                null, null, null);
            // __CreateInstance becomes the handler for calling the class table, so
            // AppSceneLesson() in Lua builds a new C# object; the 4 sizes the class field table,
            // one more than the three constants registered next.
            Utils.BeginClassRegister(t1, L, __CreateInstance, 4, 0, 0);
            // These three values are literals written into this wrapper, not reads of
            // AppSceneLesson members: TagName is "Lesson", GraffitiCount is 21 and
            // SetActiveGraffitiCount is 35. If the C# class changes its numbers, Lua still sees
            // these values until these lines are edited.
            Utils.RegisterObject(L, translator1, Utils.CLS_IDX, "TagName", "Lesson");
            Utils.RegisterObject(L, translator1, Utils.CLS_IDX, "GraffitiCount", 21);
            Utils.RegisterObject(L, translator1, Utils.CLS_IDX, "SetActiveGraffitiCount", 35);
            Utils.EndClassRegister(t1, L, translator1);
        }

        /// <summary>
        /// Call handler of the class table. The class table itself is argument 1, so a stack height
        /// of exactly 1 means no constructor arguments were given. Example: AppSceneLesson() gives
        /// height 1 and creates an object; AppSceneLesson(5) gives height 2, skips the branch and
        /// ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    AppSceneLesson gen_ret0 = new AppSceneLesson();
                    // The new object is pushed to Lua through the translator, and returning 1
                    // tells Lua that one result is on the stack.
                    translator1.Push(L, gen_ret0);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the exception text, with its type,
                // message and stack trace from ToString; the return is there only to give the
                // method its int result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is wrong and nothing threw, so Lua sees a plain
            // usage error instead of an exception text.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneLesson constructor!");
        }
        
        /// <summary>
        /// Lua calls this as lesson:FromNext(screen, args), with self at index 1, an
        /// AppScreen.ScreenType at index 2 and a Dictionary&lt;string, object&gt; at index 3. The
        /// MonoPInvokeCallback attribute, used on every callback here, lets the static method be
        /// handed to native Lua as a function pointer when the code is compiled ahead of time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FromNext(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the object behind index 1. If it is another C# type the cast
                // throws InvalidCastException, and if it is null the member call throws
                // NullReferenceException; either way the catch turns it into a Lua error. The same
                // holds for every callback below.
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    // The enum is read through the translator's typed Get, not a raw integer read,
                    // so turning the Lua value into a ScreenType is left to the translator.
                    AppScreen.ScreenType _nextScreen;translator1.Get(L, 2, out _nextScreen);
                    // GetObject converts argument 3 to the dictionary type, and the explicit cast
                    // throws if the value that comes back is of another type.
                    Dictionary<string, object> _sceneArg = (Dictionary<string, object>)translator1.GetObject(L, 3, typeof(Dictionary<string, object>));
                    gen_to_be_invoked.FromNext( _nextScreen, _sceneArg );
                    // FromNext gives nothing back, so the callback reports zero results and Lua
                    // receives no return value.
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as FromNext but with only the target screen at index 2; this wrapper reads no
        /// dictionary, so a third argument passed from Lua is ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FromJump(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    AppScreen.ScreenType _nextScreen;translator1.Get(L, 2, out _nextScreen);
                    gen_to_be_invoked.FromJump( _nextScreen );
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The count at index 2 is read with xlua_tointeger and passed straight to FromBack. This
        /// wrapper makes no type or range check on it, so what a non-numeric or negative argument
        /// does is decided by the conversion and by FromBack itself.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FromBack(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    int _backNum = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.FromBack( _backNum );
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Hands the IEnumerator returned by DownloadResource back to Lua as an object. The wrapper
        /// never calls MoveNext on it, so the Lua caller must pass it to whatever drives
        /// enumerators for any remaining steps to run.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    System.Collections.IEnumerator gen_ret0 = gen_to_be_invoked.DownloadResource(  );
                    // PushAny picks the Lua representation from the value it is given instead of
                    // taking the declared IEnumerator type as fixed, and the 1 returned next
                    // reports that single result.
                    translator1.PushAny(L, gen_ret0);
                    return 1;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// A plain call with no arguments besides self and no result. No ordering against
        /// DownloadResource or Init is checked here, so whatever order Lua uses is passed straight
        /// to the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    gen_to_be_invoked.UnloadResource(  );
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like DownloadResource, Init returns an enumerator that Lua must drive; the wrapper only
        /// returns it after the call and runs none of it itself.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    System.Collections.IEnumerator gen_ret0 = gen_to_be_invoked.Init(  );
                    translator1.PushAny(L, gen_ret0);
                    return 1;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only self. Any exception thrown inside UpdateStart becomes a Lua error at the
        /// caller's call site, with the C# stack trace in the message.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                    gen_to_be_invoked.UpdateStart(  );
                    return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters take the object at index 1 and push exactly one value. Fields of types this
        /// wrapper has no direct Lua push for, such as lessonMain, go through translator1.Push,
        /// which chooses how the value appears in Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonMain(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonMain);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The success return comes after the try block, so 1 is returned only when the read
            // and push did not throw; a failing read leaves through luaL_error instead.
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua like lessonMain: no lessonResult setter is registered, so Lua can
        /// fetch the field's value but cannot replace it through this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonResult(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonResult);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tapArea(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.tapArea);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// lessonBg and lessonChr follow the same pattern: one field read and one translator push,
        /// with no matching setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonBg(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonBg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonChr(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_touchScreen(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.touchScreen);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The cut-in and rival fields are read and pushed like the other object fields; none of
        /// the three has a setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonMainEvCutin(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonMainEvCutin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonMainEtudeCutin(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonMainEtudeCutin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonMainRival(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonMainRival);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// LessonStart, LessonResume, LessonStep and LessonEnd are read and pushed like the other
        /// object fields, and none of them can be assigned from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonStart(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.LessonStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonResume(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.LessonResume);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonStep(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.LessonStep);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LessonEnd(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.LessonEnd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the list of the nested AppSceneLesson.unitChrSpriteDecal type. This is the first
        /// of the seventeen fields that also has a setter below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_unitChrSpriteDecalList(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.unitChrSpriteDecalList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Bool fields skip the translator and use lua_pushboolean, so Lua receives a native true
        /// or false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonReturnFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.lessonReturnFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer fields are pushed with xlua_pushinteger, so Lua gets a plain number; programId,
        /// lessonId and the three mission fields take the same path.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonUnitNumber(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.lessonUnitNumber);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_programId(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.programId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonId(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.lessonId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// hash is the only field here pushed with lua_pushstring, so Lua receives it as a native
        /// string value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hash(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.hash);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Although named as flags, the mission fields are pushed as integers, so Lua sees numbers,
        /// not booleans. In Lua every number counts as true in a test, so `if
        /// lesson.mission01ClearFlag then` passes even when the value is 0; compare against a
        /// number instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mission01ClearFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mission01ClearFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mission02ClearFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mission02ClearFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mission03ClearFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mission03ClearFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The six appCueSheet fields and the two lesson cue sheet fields are AppCueSheet objects
        /// pushed through the translator, and each of them also has a setter below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheet0(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.appCueSheet0);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheet1(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.appCueSheet1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheet2(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.appCueSheet2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheet3(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.appCueSheet3);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheet4(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.appCueSheet4);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheet5(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.appCueSheet5);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same translator push as the appCueSheet getters, for the lesson's SE cue sheet field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonSeCueSheet(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonSeCueSheet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last getter; like the others it returns one result only when nothing threw.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lessonResultCueSheet(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                translator1.Push(L, gen_to_be_invoked.lessonResultCueSheet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters read self from index 1 and the new value from index 2, and return 0 results.
        /// This one replaces the whole list field, so code still holding the earlier list object no
        /// longer sees the lesson's current list.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_unitChrSpriteDecalList(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                // The typed GetObject call asks for List<AppSceneLesson.unitChrSpriteDecal>, and
                // the explicit cast throws if the result is of another type.
                gen_to_be_invoked.unitChrSpriteDecalList = (System.Collections.Generic.List<AppSceneLesson.unitChrSpriteDecal>)translator1.GetObject(L, 2, typeof(System.Collections.Generic.List<AppSceneLesson.unitChrSpriteDecal>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // As with the getters, 0 is returned only when the assignment did not throw.
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness: nil and false store false, and any other value,
        /// including the number 0, stores true. Example: lesson.lessonReturnFlag = 0 sets the field
        /// to true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lessonReturnFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.lessonReturnFlag = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setters convert index 2 with xlua_tointeger and store the result directly, with
        /// no range check, so any value the conversion gives is kept.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lessonUnitNumber(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.lessonUnitNumber = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same integer path as lessonUnitNumber; the stored value is whatever xlua_tointeger
        /// returns for argument 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_programId(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.programId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same integer conversion, for lessonId; this wrapper does nothing to keep lessonId and
        /// programId consistent with each other.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lessonId(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.lessonId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_tostring reads argument 2 as a string. Lua converts numbers to strings here, so
        /// lesson.hash = 12 stores the text "12".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hash(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.hash = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The three mission setters share the integer path. Lua code that writes true or false
        /// here is not turned into 1 or 0 by this wrapper; the conversion is left to
        /// xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mission01ClearFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.mission01ClearFlag = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mission02ClearFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.mission02ClearFlag = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mission03ClearFlag(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.mission03ClearFlag = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Each cue sheet setter reads argument 2 through the translator as an AppCueSheet and
        /// swaps the stored reference. The object referenced before is neither released nor stopped
        /// by this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheet0(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheet0 = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheet1(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheet1 = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheet2(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheet2 = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheet3(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheet3 = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheet4(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheet4 = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheet5(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheet5 = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same AppCueSheet conversion and reference swap as the appCueSheet setters, for the
        /// lesson's SE cue sheet.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lessonSeCueSheet(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.lessonSeCueSheet = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Last setter; like the others it replaces the field only when the conversion and cast
        /// succeed, and a failure leaves the old value in place and raises a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lessonResultCueSheet(IntPtr L)
        {
            try {
                ObjectTranslator translator1 = ObjectTranslatorPool.Instance.Find(L);
                AppSceneLesson gen_to_be_invoked = (AppSceneLesson)translator1.FastGetCSObj(L, 1);
                gen_to_be_invoked.lessonResultCueSheet = (AppCueSheet)translator1.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
