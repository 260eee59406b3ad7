/*
 * Lets Lua construct DigestBFriend with no arguments and call its parameterless OnAwake.
 * Registration puts OnAwake in the instance metatable and then sets up the class table with
 * __CreateInstance. Every callback turns a thrown C# exception into a Lua error that carries the
 * exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DigestBFriendWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DigestBFriend);
            // The counts declare one method and nothing else, matching the OnAwake registration
            // below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", new lua_CSFunction(DigestBFriendWrap._m_OnAwake));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DigestBFriendWrap.__CreateInstance), 1, 0, 0);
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
                    // Only the call with a single stack value builds an object. Any other call
                    // reaches the invalid-arguments error.
                    if (num2 == 1)
                    {
                        var o = new DigestBFriend();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                result = LuaDLL.luaL_error(L, "invalid arguments to DigestBFriend constructor!");
            }
            catch (Exception ex)
            {
                // Concatenating the exception puts its whole ToString text, stack trace included,
                // into the Lua error message.
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_OnAwake(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Only slot 1, the target object, is read, so any extra Lua arguments are ignored.
                var digestBFriend = (DigestBFriend)translator.FastGetCSObj(L, 1);
                digestBFriend.OnAwake();
                return 0;
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }
    }
}
