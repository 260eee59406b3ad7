/*
 * Binds UIDialogSelectActorMain to Lua: __Register adds three methods and five fields, each field
 * with both a getter and a setter, then a class table whose call constructs a new instance. Every
 * callback finds the ObjectTranslator for the state, takes the target object from stack slot 1 and
 * converts any C# exception into a Lua error. Method arguments start at slot 2, and
 * SetLabelSortFilter reads two enum values from slots 2 and 3 through the translator. Getters push
 * one value and return 1; setters convert slot 2 to the field's type and return 0.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UIDialogSelectActorMainWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UIDialogSelectActorMain);
            // Counts 0, 3, 5, 5 match the three method, five getter and five setter registrations
            // below; the tables sit at -3, -2 and -1 for the RegisterFunc calls.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 5, 5, -1);

            // Methods go into the table at -3 and are called from Lua as obj:SetOrderSprite(b).
            Utils.RegisterFunc(L, -3, "SetOrderSprite", _m_SetOrderSprite);
            Utils.RegisterFunc(L, -3, "SetHaveLabel", _m_SetHaveLabel);
            Utils.RegisterFunc(L, -3, "SetLabelSortFilter", _m_SetLabelSortFilter);

            // Getter table at -2; each name maps a read of obj.Name to its _g_get callback.
            Utils.RegisterFunc(L, -2, "SortCollider", _g_get_SortCollider);
            Utils.RegisterFunc(L, -2, "SortLabel", _g_get_SortLabel);
            Utils.RegisterFunc(L, -2, "UpDownCollider", _g_get_UpDownCollider);
            Utils.RegisterFunc(L, -2, "UpDownSprite", _g_get_UpDownSprite);
            Utils.RegisterFunc(L, -2, "CardNumLabel", _g_get_CardNumLabel);

            // Setter table at -1, using the same names as the getters so each field can also be
            // assigned from Lua.
            Utils.RegisterFunc(L, -1, "SortCollider", _s_set_SortCollider);
            Utils.RegisterFunc(L, -1, "SortLabel", _s_set_SortLabel);
            Utils.RegisterFunc(L, -1, "UpDownCollider", _s_set_UpDownCollider);
            Utils.RegisterFunc(L, -1, "UpDownSprite", _s_set_UpDownSprite);
            Utils.RegisterFunc(L, -1, "CardNumLabel", _s_set_CardNumLabel);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is attached to the class; no static getters or setters are
            // registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Lua's call on the class table passes the table itself as argument 1, so a top of 1 means
        /// a call with no arguments, e.g. CS.UIDialogSelectActorMain(); any argument leads to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogSelectActorMain instance = new UIDialogSelectActorMain();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Catching here keeps a C# exception from unwinding through native Lua frames; it
                // becomes a Lua error carrying the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogSelectActorMain constructor!");
        }

        /// <summary>
        /// Colon call obj:SetOrderSprite(flag): slot 1 is the object and slot 2 the flag; no
        /// results are returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetOrderSprite(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, so nil and false map to false and anything
                // else, including 0, maps to true.
                bool isOrder = LuaAPI.lua_toboolean(L, 2);
                self.SetOrderSprite(isOrder);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetHaveLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with xlua_tointeger, and no type check is made before the
                // conversion.
                int have = LuaAPI.xlua_tointeger(L, 2);
                self.SetHaveLabel(have);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// obj:SetLabelSortFilter(sort, filter) takes the object at slot 1 and the two enums at
        /// slots 2 and 3, in that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetLabelSortFilter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                CardSortFilterManager.SortType sortType;
                // translator.Get converts the Lua value into the enum through the out variable;
                // slot 2 is always read as the sort type and slot 3 as the filter type.
                translator.Get<CardSortFilterManager.SortType>(L, 2, out sortType);
                CardSortFilterManager.FilterType filterType;
                translator.Get<CardSortFilterManager.FilterType>(L, 3, out filterType);
                self.SetLabelSortFilter(sortType, filterType);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_SortCollider(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                // The collider goes through the translator so Lua receives it as a C# object
                // reference; one result is reported below.
                translator.Push(L, self.SortCollider);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // This single return after the try reports one result; the catch path returns the
            // error result instead.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_SortLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.SortLabel);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_UpDownCollider(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.UpDownCollider);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_UpDownSprite(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.UpDownSprite);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CardNumLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.CardNumLabel);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_SortCollider(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                // obj.SortCollider = c puts c at slot 2; GetObject converts it toward BoxCollider,
                // and a failing cast is caught and reported as a Lua error.
                self.SortCollider = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_SortLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                // SortLabel and CardNumLabel both take a UILabel, converted from slot 2 the same
                // way.
                self.SortLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_UpDownCollider(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                self.UpDownCollider = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_UpDownSprite(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                // UpDownSprite expects a UISprite at slot 2, unlike the two label fields.
                self.UpDownSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_CardNumLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSelectActorMain self = (UIDialogSelectActorMain)translator.FastGetCSObj(L, 1);
                self.CardNumLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they report 0 results.
            return 0;
        }
    }
}
