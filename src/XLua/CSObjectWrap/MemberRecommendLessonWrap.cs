/*
 * Exposes MemberRecommendLesson to Lua through xLua. __Register adds entries for one method that
 * returns nothing, one method that returns a CardSortFilterManager.SelectSeason, and fifteen
 * readable and writable fields. The fields come as a button, sprite and label object for each of
 * All, Spring, Summer, Autumn and Winter. Every callback finds the ObjectTranslator for the
 * calling Lua state and takes the C# instance from stack slot 1. It then either pushes a result or
 * reads a new value from slot 2. Any C# exception is reported to Lua as an error carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static functions and keeps no state of its own; each callback gets everything it
    /// needs from the Lua state it is given.
    /// </summary>
    public class MemberRecommendLessonWrap
    {
        /// <summary>
        /// Registers the instance members and the constructor with Lua state L. The RegisterFunc
        /// calls sit between BeginObjectRegister and EndObjectRegister, and a separate Begin/End
        /// class pair that follows attaches the constructor.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each callback repeats this lookup with its own L, so registration and later calls
            // both use the translator found for that Lua state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(MemberRecommendLesson);
            // The 2, 15 and 15 match the number of methods, getters and setters registered below;
            // adding or removing a member means updating these numbers too.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 15, 15, -1);

            // Instance methods, called from Lua on an instance so that the instance arrives in
            // stack slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSet", _m_OnSet);

            // Each field gets a getter entry here and a setter entry under the same name further
            // down, so Lua can both read and assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnAll", _g_get_btnAll);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseAll", _g_get_baseAll);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSBtnAll", _g_get_labelSBtnAll);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnSpring", _g_get_btnSpring);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseSpring", _g_get_baseSpring);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSBtnSpring", _g_get_labelSBtnSpring);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnSummer", _g_get_btnSummer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseSummer", _g_get_baseSummer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSBtnSummer", _g_get_labelSBtnSummer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnAutumn", _g_get_btnAutumn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseAutumn", _g_get_baseAutumn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSBtnAutumn", _g_get_labelSBtnAutumn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnWinter", _g_get_btnWinter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseWinter", _g_get_baseWinter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSBtnWinter", _g_get_labelSBtnWinter);

            // The btn and labelSBtn fields take a UnityEngine.GameObject and the base fields take
            // a UISprite, as the casts in the setter functions show.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnAll", _s_set_btnAll);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseAll", _s_set_baseAll);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSBtnAll", _s_set_labelSBtnAll);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnSpring", _s_set_btnSpring);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseSpring", _s_set_baseSpring);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSBtnSpring", _s_set_labelSBtnSpring);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnSummer", _s_set_btnSummer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseSummer", _s_set_baseSummer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSBtnSummer", _s_set_labelSBtnSummer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnAutumn", _s_set_btnAutumn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseAutumn", _s_set_baseAutumn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSBtnAutumn", _s_set_labelSBtnAutumn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnWinter", _s_set_btnWinter);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseWinter", _s_set_baseWinter);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSBtnWinter", _s_set_labelSBtnWinter);

            // Null is passed for each of the five trailing arguments, so no handlers beyond the
            // functions registered above are supplied here.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Installs __CreateInstance as the constructor callback; no static members are
            // registered between this call and EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor callback: builds a new MemberRecommendLesson and pushes it to Lua as the
        /// single return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value is accepted. Any other count, for example
                // a top of 2 when one extra argument is passed, skips this block and reaches the
                // invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MemberRecommendLesson instance = new MemberRecommendLesson();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Catches exceptions from construction or the push and raises a Lua error whose
                // text is "c# exception:" followed by the exception's string form.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument-count check fails, since a successful construction
            // returns from inside the try.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberRecommendLesson constructor!");
        }

        /// <summary>
        /// OnStart bridge: invokes the method on the instance and returns 0, so the Lua call yields
        /// no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnStart(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads slot 1, the receiver. If it yields an object of another type,
                // the cast throws InvalidCastException, which the catch below turns into a Lua
                // error.
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                // If self came back null, this call throws NullReferenceException, and the same
                // catch reports that to Lua.
                self.OnStart();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// OnSet bridge: calls OnSet and hands its SelectSeason result back to Lua as one return
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnSet(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only slot 1 is read; OnSet takes no arguments, so any further values on the
                // stack are ignored.
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                CardSortFilterManager.SelectSeason season = self.OnSet();
                // The object cast boxes the enum value and selects the Push overload that takes
                // object.
                translator.Push(L, (object)season);
                // A return count of 1 tells Lua that exactly one value, the pushed season, is left
                // for the caller.
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Getter for btnAll: pushes the field's current GameObject reference. As in every getter
        /// here, the count 1 is returned after the try, so a value is reported only when the push
        /// succeeded.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_btnAll(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                // The object cast selects the general Push overload; whatever the field holds at
                // call time is passed on unchanged.
                translator.Push(L, (object)self.btnAll);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when no exception occurred, since the catch returns its own error
            // result.
            return 1;
        }

        /// <summary>
        /// Getter for baseAll, the UISprite of the All group; same shape as the btnAll getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_baseAll(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.baseAll);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for labelSBtnAll, the GameObject label of the All group; each of the five groups
        /// repeats this button, sprite and label triple.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelSBtnAll(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.labelSBtnAll);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// The Spring group getters start here, in the same order as the All group: btnSpring,
        /// baseSpring, labelSBtnSpring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_btnSpring(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.btnSpring);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_baseSpring(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.baseSpring);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelSBtnSpring(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.labelSBtnSpring);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// The Summer group getters, in the same button, sprite, label order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_btnSummer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.btnSummer);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_baseSummer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.baseSummer);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelSBtnSummer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.labelSBtnSummer);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// The Autumn group getters, in the same order as the groups above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_btnAutumn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.btnAutumn);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_baseAutumn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.baseAutumn);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelSBtnAutumn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.labelSBtnAutumn);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// The Winter group getters, the last three of the fifteen registered read functions.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_btnWinter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.btnWinter);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_baseWinter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.baseWinter);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for labelSBtnWinter; like every getter it reads only slot 1 and ignores any other
        /// values on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelSBtnWinter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)self.labelSBtnWinter);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Setter for btnAll: Lua passes the instance in slot 1 and the new value in slot 2. The
        /// function returns 0 because an assignment gives nothing back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_btnAll(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a GameObject. If it yields another type, the cast
                // throws before the assignment, so the field keeps its old value and the catch
                // reports the error to Lua.
                self.btnAll = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returned only after the assignment has succeeded.
            return 0;
        }

        /// <summary>
        /// Setter for baseAll; it reads slot 2 as a UISprite, so the type requested from GetObject
        /// and the cast must both match the field's type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_baseAll(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.baseAll = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for labelSBtnAll, which takes a GameObject like btnAll.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelSBtnAll(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.labelSBtnAll = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// The Spring group setters, matching the getters in order and field types.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_btnSpring(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.btnSpring = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_baseSpring(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.baseSpring = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelSBtnSpring(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.labelSBtnSpring = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// The Summer group setters, with a GameObject for the button and label and a UISprite for
        /// the base.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_btnSummer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.btnSummer = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_baseSummer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.baseSummer = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelSBtnSummer(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.labelSBtnSummer = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// The Autumn group setters, following the same pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_btnAutumn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.btnAutumn = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_baseAutumn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.baseAutumn = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelSBtnAutumn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.labelSBtnAutumn = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// The Winter group setters begin here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_btnWinter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.btnWinter = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_baseWinter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.baseWinter = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for labelSBtnWinter, the last of the fifteen; like the others it changes only the
        /// instance taken from slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelSBtnWinter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendLesson self = (MemberRecommendLesson)translator.FastGetCSObj(L, 1);
                self.labelSBtnWinter = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // No values are pushed, so the Lua assignment receives nothing back.
            return 0;
        }
    }
}
