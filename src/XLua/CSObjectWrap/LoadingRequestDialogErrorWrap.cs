/*
 * Exposes LoadingRequestDialogError to Lua: five instance methods, a read-only IsActive property,
 * a parameterless constructor and the static Create factory. Instance callbacks take the object
 * from stack slot 1 and pass the remaining slots as arguments. OpenRetryTop and OpenTop check the
 * argument count and types to choose between a form with a close callback and one without, while
 * OpenClose and OpenRetry read their slots with no checks. Every callback turns a C# exception
 * into a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using LuaAPI = XLua.LuaDLL.Lua;

    // LoadingRequestDialogError を Lua から使うためのラッパー
    public class LoadingRequestDialogErrorWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoadingRequestDialogError);
            // The counts are 5 methods, 1 getter and 0 setters, matching the registrations below;
            // IsActive is registered only as a getter.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 1, 0, -1);
            Utils.RegisterFunc(L, -3, "Clear", _m_Clear);
            Utils.RegisterFunc(L, -3, "OpenClose", _m_OpenClose);
            Utils.RegisterFunc(L, -3, "OpenRetry", _m_OpenRetry);
            Utils.RegisterFunc(L, -3, "OpenRetryTop", _m_OpenRetryTop);
            Utils.RegisterFunc(L, -3, "OpenTop", _m_OpenTop);
            Utils.RegisterFunc(L, -2, "IsActive", _g_get_IsActive);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class field count of 2 is one more than the single static function registered
            // here, the same pattern the other wrappers show with 1 for none.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // Index -4 is the class table, so Create is called on the type itself rather than on
            // an instance and reads no self slot.
            Utils.RegisterFunc(L, -4, "Create", _m_Create_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets AOT builds hand this static method to native Lua as a callback, and
        /// every callback in this file carries it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the class table, so exactly one slot means the constructor was called
                // with no arguments.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    LoadingRequestDialogError instance = new LoadingRequestDialogError();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequestDialogError constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError result = LoadingRequestDialogError.Create();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clear(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError self = (LoadingRequestDialogError)translator.FastGetCSObj(L, 1);
                self.Clear();
                // Returns 0 because Clear pushes nothing back to Lua.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenClose(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError self = (LoadingRequestDialogError)translator.FastGetCSObj(L, 1);
                string title = LuaAPI.lua_tostring(L, 2);
                string content = LuaAPI.lua_tostring(L, 3);
                // No count or type check is made here, unlike OpenTop: title, content and the
                // callback come straight from slots 2 to 4.
                System.Action closeFunc = translator.GetDelegate<System.Action>(L, 4);
                self.OpenClose(title, content, closeFunc);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenRetry(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError self = (LoadingRequestDialogError)translator.FastGetCSObj(L, 1);
                string title = LuaAPI.lua_tostring(L, 2);
                string content = LuaAPI.lua_tostring(L, 3);
                System.Action closeFunc = translator.GetDelegate<System.Action>(L, 4);
                // Same unchecked reading of slots 2 to 4 as OpenClose.
                self.OpenRetry(title, content, closeFunc);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        // 引数の数で呼び分けます（閉じる時の処理は省略可）
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenRetryTop(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError self = (LoadingRequestDialogError)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Title and content may each be a string or nil; a number fails this test because
                // lua_type reports its exact type, so dlg:OpenRetryTop(1, "c", f) falls through to
                // the error.
                bool textArgs = IsStringOrNil(L, 2) && IsStringOrNil(L, 3);

                // The slot count includes self, so dlg:OpenRetryTop("t", "c", retry, close) gives
                // 5 and passes both delegates.
                if (argCount == 5 && textArgs
                    && translator.Assignable<System.Action>(L, 4)
                    && translator.Assignable<System.Action>(L, 5))
                {
                    string title = LuaAPI.lua_tostring(L, 2);
                    string content = LuaAPI.lua_tostring(L, 3);
                    System.Action retryAction = translator.GetDelegate<System.Action>(L, 4);
                    System.Action closeAction = translator.GetDelegate<System.Action>(L, 5);
                    self.OpenRetryTop(title, content, retryAction, closeAction);
                    return 0;
                }
                // With dlg:OpenRetryTop("t", "c", retry) the count is 4, so the close action goes
                // in as null; any other count or a failed type check reaches the error after the
                // try block.
                if (argCount == 4 && textArgs
                    && translator.Assignable<System.Action>(L, 4))
                {
                    string title = LuaAPI.lua_tostring(L, 2);
                    string content = LuaAPI.lua_tostring(L, 3);
                    System.Action retryAction = translator.GetDelegate<System.Action>(L, 4);
                    self.OpenRetryTop(title, content, retryAction, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when neither branch matched; an exception inside a branch is reported
            // by the catch instead.
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequestDialogError.OpenRetryTop!");
        }

        // 引数の数で呼び分けます（閉じる時の処理は省略可）
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenTop(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError self = (LoadingRequestDialogError)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same string-or-nil rule for title and content as in OpenRetryTop.
                bool textArgs = IsStringOrNil(L, 2) && IsStringOrNil(L, 3);

                if (argCount == 4 && textArgs
                    && translator.Assignable<System.Action>(L, 4))
                {
                    string title = LuaAPI.lua_tostring(L, 2);
                    string content = LuaAPI.lua_tostring(L, 3);
                    System.Action closeFunc = translator.GetDelegate<System.Action>(L, 4);
                    self.OpenTop(title, content, closeFunc);
                    return 0;
                }
                // dlg:OpenTop("t", "c") gives a count of 3 and opens with a null close callback; a
                // fourth slot that isn't an Action fails the branch above and, since the count is
                // 4, this one too.
                if (argCount == 3 && textArgs)
                {
                    string title = LuaAPI.lua_tostring(L, 2);
                    string content = LuaAPI.lua_tostring(L, 3);
                    self.OpenTop(title, content, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequestDialogError.OpenTop!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsActive(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestDialogError self = (LoadingRequestDialogError)translator.FastGetCSObj(L, 1);
                // Pushes one boolean, matching the 1 returned after the try block.
                LuaAPI.lua_pushboolean(L, self.IsActive);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        // 指定位置の値が文字列か nil かを調べます
        static bool IsStringOrNil(System.IntPtr L, int index)
        {
            // Used only to gate the OpenRetryTop and OpenTop branches; both tests read the slot
            // without changing the stack.
            return LuaAPI.lua_isnil(L, index) || LuaAPI.lua_type(L, index) == LuaTypes.LUA_TSTRING;
        }
    }
}
