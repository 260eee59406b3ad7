/*
 * Exposes LoadingRequestDialog to Lua: a FinishDel callback property with a getter and setter, a
 * read-only Dialog getter, a parameterless constructor and three static factories. The static
 * callbacks have no self, so their arguments start at stack slot 1. Each converts the slots to
 * enum, string or GameObject values, calls the matching static method and pushes the single
 * result. Instance callbacks take the object from slot 1.
 */
namespace XLua.CSObjectWrap
{
    using LuaAPI = XLua.LuaDLL.Lua;

    // LoadingRequestDialog を Lua から使うためのラッパー
    public class LoadingRequestDialogWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoadingRequestDialog);
            // Two getters and one setter, matching FinishDel and Dialog below; Dialog is
            // registered with no setter.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 1, -1);
            Utils.RegisterFunc(L, -2, "FinishDel", _g_get_FinishDel);
            Utils.RegisterFunc(L, -2, "Dialog", _g_get_Dialog);
            Utils.RegisterFunc(L, -1, "FinishDel", _s_set_FinishDel);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class field count of 4 is the three static functions registered at -4 plus one,
            // as in the other wrappers.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            // Index -4 is the class table, so these are called on the type, e.g.
            // LoadingRequestDialog.CreateButton(b, parent, "name").
            Utils.RegisterFunc(L, -4, "CreateDialog", _m_CreateDialog_xlua_st_);
            Utils.RegisterFunc(L, -4, "CreateDialogSimple", _m_CreateDialogSimple_xlua_st_);
            Utils.RegisterFunc(L, -4, "CreateButton", _m_CreateButton_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the no-argument form is accepted, since slot 1 is the class itself.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    LoadingRequestDialog instance = new LoadingRequestDialog();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequestDialog constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateDialog_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Arguments are read by position with no count check: window type, icon, button,
                // title, message, UI to show under and key in slots 1 to 7.
                UIDialog.Window windowType;
                translator.Get<UIDialog.Window>(L, 1, out windowType);
                UIDialog.Icon iconType;
                translator.Get<UIDialog.Icon>(L, 2, out iconType);
                UIDialog.Button button;
                translator.Get<UIDialog.Button>(L, 3, out button);
                string title = LuaAPI.lua_tostring(L, 4);
                string message = LuaAPI.lua_tostring(L, 5);
                App.UI uiToShowUnder;
                translator.Get<App.UI>(L, 6, out uiToShowUnder);
                string key = LuaAPI.lua_tostring(L, 7);

                LoadingRequestDialog.Request request = LoadingRequestDialog.CreateDialog(windowType, iconType, button, title, message, uiToShowUnder, key);
                translator.Push(L, request);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateDialogSimple_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The order differs from CreateDialog: here the UI to show under is slot 5 and the
                // message slot 6, so CreateDialogSimple(w, i, b, "t", ui, "m") maps "m" to
                // message.
                UIDialog.Window windowType;
                translator.Get<UIDialog.Window>(L, 1, out windowType);
                UIDialog.Icon iconType;
                translator.Get<UIDialog.Icon>(L, 2, out iconType);
                UIDialog.Button button;
                translator.Get<UIDialog.Button>(L, 3, out button);
                string title = LuaAPI.lua_tostring(L, 4);
                App.UI uiToShowUnder;
                translator.Get<App.UI>(L, 5, out uiToShowUnder);
                string message = LuaAPI.lua_tostring(L, 6);

                // Pushes the Request built from those values as the single return value.
                LoadingRequestDialog.Request request = LoadingRequestDialog.CreateDialogSimple(windowType, iconType, button, title, uiToShowUnder, message);
                translator.Push(L, request);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateButton_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialog.Button button;
                translator.Get<UIDialog.Button>(L, 1, out button);
                // The button kind comes from slot 1, the parent GameObject from slot 2 and the
                // name from slot 3.
                UnityEngine.GameObject parent = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                string name = LuaAPI.lua_tostring(L, 3);

                // The created UIDialogButton is pushed as the one return value.
                UIDialogButton result = LoadingRequestDialog.CreateButton(button, parent, name);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FinishDel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialog self = (LoadingRequestDialog)translator.FastGetCSObj(L, 1);
                // Each getter pushes one value and returns 1 after the try block; on an exception
                // the catch returns first.
                translator.Push(L, self.FinishDel);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Dialog(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialog self = (LoadingRequestDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Dialog);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FinishDel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialog self = (LoadingRequestDialog)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned in Lua; GetDelegate wraps a Lua function as a
                // System.Action so C# can call it later.
                self.FinishDel = translator.GetDelegate<System.Action>(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
