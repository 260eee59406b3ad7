/*
 * Exposes DigestBasicData to Lua as an object with four read-write string fields: mSeq, mColumn,
 * mArg1 and mArg2. It also provides a constructor that takes no arguments. __Register installs
 * four getters and four setters in the instance metatable and then creates the class table.
 * Getters push the field with lua_pushstring, so Lua receives a plain string rather than a wrapped
 * object. Setters read slot 2 with lua_tostring and store the result. Every callback takes the
 * object from slot 1 and turns any C# exception into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DigestBasicDataWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DigestBasicData);
            // The 0, 0, 4, 4 counts match the four getter and four setter registrations below and
            // must be kept in step with them.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSeq", new lua_CSFunction(DigestBasicDataWrap._g_get_mSeq));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mColumn", new lua_CSFunction(DigestBasicDataWrap._g_get_mColumn));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mArg1", new lua_CSFunction(DigestBasicDataWrap._g_get_mArg1));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mArg2", new lua_CSFunction(DigestBasicDataWrap._g_get_mArg2));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSeq", new lua_CSFunction(DigestBasicDataWrap._s_set_mSeq));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mColumn", new lua_CSFunction(DigestBasicDataWrap._s_set_mColumn));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mArg1", new lua_CSFunction(DigestBasicDataWrap._s_set_mArg1));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mArg2", new lua_CSFunction(DigestBasicDataWrap._s_set_mArg2));
            // Object registration is closed before class registration starts.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table has __CreateInstance as its constructor and no static accessors.
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DigestBasicDataWrap.__CreateInstance), 1, 0, 0);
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
                    // Exactly one stack value is accepted. Any constructor argument leads to the
                    // error below.
                    if (num2 == 1)
                    {
                        var o = new DigestBasicData();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                // luaL_error raises the error in Lua and does not return normally.
                result = LuaDLL.luaL_error(L, "invalid arguments to DigestBasicData constructor!");
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_mSeq(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 is not a DigestBasicData, the cast throws and the catch raises it as a
                // Lua error.
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // The string is pushed directly onto the Lua stack instead of through the
                // translator.
                LuaDLL.lua_pushstring(L, digestBasicData.mSeq);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            // One pushed string is reported as the result.
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_mColumn(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // Same pattern as mSeq: the mColumn string is pushed as a plain Lua string.
                LuaDLL.lua_pushstring(L, digestBasicData.mColumn);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_mArg1(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // The mArg1 string is pushed the same way as the other string fields.
                LuaDLL.lua_pushstring(L, digestBasicData.mArg1);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_mArg2(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // The mArg2 string is pushed, and the 1 returned below counts it.
                LuaDLL.lua_pushstring(L, digestBasicData.mArg2);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_mSeq(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // lua_tostring converts the value in slot 2, so a Lua number assigned to mSeq is
                // stored as its string form.
                digestBasicData.mSeq = LuaDLL.lua_tostring(L, 2);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            // A setter reports zero results.
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_mColumn(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // The mColumn assignment converts slot 2 with lua_tostring, like every other
                // setter in this wrapper.
                digestBasicData.mColumn = LuaDLL.lua_tostring(L, 2);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_mArg1(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned to mArg1.
                digestBasicData.mArg1 = LuaDLL.lua_tostring(L, 2);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_mArg2(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBasicData = (DigestBasicData)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned to mArg2, read as a string.
                digestBasicData.mArg2 = LuaDLL.lua_tostring(L, 2);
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
