/*
 * Exposes DialogSynopsisItemMain to Lua through xLua. __Register fills the type's instance
 * metatable with a getter and a setter for each of the two UILabel fields, then builds the class
 * table with __CreateInstance as its constructor. Each callback finds the ObjectTranslator for the
 * calling Lua state, takes the target object from stack slot 1, and then either pushes a field
 * value or stores one read from slot 2. Any C# exception thrown in a callback is caught and raised
 * as a Lua error that carries the exception text. __Register has to run on a state before Lua code
 * can use these fields.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DialogSynopsisItemMainWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DialogSynopsisItemMain);
            // The 0, 0, 2, 2 arguments count metamethods, methods, getters and setters. They match
            // the two getter and two setter registrations that follow, so they must change
            // whenever a field binding is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "titleUILabel", new lua_CSFunction(DialogSynopsisItemMainWrap._g_get_titleUILabel));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textUILabel", new lua_CSFunction(DialogSynopsisItemMainWrap._g_get_textUILabel));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "titleUILabel", new lua_CSFunction(DialogSynopsisItemMainWrap._s_set_titleUILabel));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textUILabel", new lua_CSFunction(DialogSynopsisItemMainWrap._s_set_textUILabel));
            // Object registration is closed here, before the class table is begun on the next
            // line.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, room for one class field,
            // and no static getters or setters.
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DialogSynopsisItemMainWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                {
                    var num2 = LuaDLL.lua_gettop(L);
                    // Only a call with exactly one value on the stack builds an object. Passing
                    // any constructor argument from Lua falls through to the invalid-arguments
                    // error below.
                    if (num2 == 1)
                    {
                        var o = new DialogSynopsisItemMain();
                        translator.Push(L, o);
                        // Returning 1 tells Lua that one result, the newly wrapped object, is on
                        // the stack.
                        return 1;
                    }
                }
                // luaL_error raises the error inside Lua and does not return normally. Assigning
                // its value only satisfies the int return type.
                result = LuaDLL.luaL_error(L, "invalid arguments to DialogSynopsisItemMain constructor!");
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_titleUILabel(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the object whose field is read. If it is not a
                // DialogSynopsisItemMain, the cast throws and the catch reports the failure as a
                // Lua error.
                var dialogSynopsisItemMain = (DialogSynopsisItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, dialogSynopsisItemMain.titleUILabel);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            // One value, the label pushed above, is reported as the result.
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_textUILabel(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var dialogSynopsisItemMain = (DialogSynopsisItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, dialogSynopsisItemMain.textUILabel);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_titleUILabel(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var dialogSynopsisItemMain = (DialogSynopsisItemMain)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value, which the translator converts to UILabel before
                // it is stored.
                dialogSynopsisItemMain.titleUILabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            // A setter leaves nothing on the stack, so it reports zero results.
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_textUILabel(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var dialogSynopsisItemMain = (DialogSynopsisItemMain)translator.FastGetCSObj(L, 1);
                dialogSynopsisItemMain.textUILabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 0;
        }
    }
}
