/*
 * Exposes UniWebViewEdgeInsets to Lua through xLua. __Register fills the instance tables with an
 * equality metamethod, GetHashCode and Equals, and a getter and setter for each of top, left,
 * bottom and right, then installs __CreateInstance as the class constructor. Every callback looks
 * up the ObjectTranslator for the Lua state, takes the target object from stack slot 1, and turns
 * any C# exception into a Lua error that carries the exception text. Getters push an integer and
 * return 1, and setters read an integer from slot 2 and return 0. Lua can reach these callbacks
 * only after __Register has filled the tables.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using UnityObject = UnityEngine.Object;
    using Utils = XLua.Utils;

    /// <summary>
    /// Static glue between Lua and UniWebViewEdgeInsets; it holds no state of its own, and every
    /// callback finds its translator from the Lua state pointer it is given.
    /// </summary>
    public class UniWebViewEdgeInsetsWrap
    {
        public static void __Register(IntPtr L)
        {
            // register state
            var translator = ObjectTranslatorPool.Instance.Find(L);
            var type = typeof(UniWebViewEdgeInsets);

            // The counts 1, 2, 4, 4 match what is registered below: one metamethod at index -4,
            // two methods at -3, four getters at -2 and four setters at -1.
            Utils.BeginObjectRegister(type, L, translator, 1, 2, 4, 4, -1);
            // Without this entry, Lua's == on two wrapped insets would not reach __EqMeta.
            Utils.RegisterFunc(L, -4, "__eq", __EqMeta);
            Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
            Utils.RegisterFunc(L, -2, "top", _g_get_top);
            Utils.RegisterFunc(L, -2, "left", _g_get_left);
            Utils.RegisterFunc(L, -2, "bottom", _g_get_bottom);
            Utils.RegisterFunc(L, -2, "right", _g_get_right);
            // The setters reuse the getter names, but the -1 index puts them in a separate table.
            // Reading ins.top reaches _g_get_top, and assigning ins.top = 5 reaches _s_set_top.
            Utils.RegisterFunc(L, -1, "top", _s_set_top);
            Utils.RegisterFunc(L, -1, "left", _s_set_left);
            Utils.RegisterFunc(L, -1, "bottom", _s_set_bottom);
            Utils.RegisterFunc(L, -1, "right", _s_set_right);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class side registers only the constructor, so the static getter and setter
            // counts are 0.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Lua calls this as UniWebViewEdgeInsets(top, left, bottom, right), and slot 1 holds the
        /// class table. A valid call therefore has exactly five slots with numbers in slots 2 to 5.
        /// For UniWebViewEdgeInsets(10, 0, 20, 0), gettop is 5 and the object is built with top 10,
        /// left 0, bottom 20 and right 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 5 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
                    && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER
                    && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    // Arguments are read in the same order the constructor takes them: slot 2 is
                    // top, 3 is left, 4 is bottom and 5 is right.
                    int _top = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int _left = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _bottom = LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _right = LuaDLL.Lua.xlua_tointeger(L, 5);
                    var gen_ret = new UniWebViewEdgeInsets(_top, _left, _bottom, _right);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // An exception thrown while building or pushing the value becomes a Lua error
                // whose message contains the full exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when the arity or the argument types do not match, for example a call with
            // three numbers or with a string in slot 4.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UniWebViewEdgeInsets constructor!");
        }

        /// <summary>
        /// Backs Lua's == between two wrapped values. Both operands must be assignable to
        /// UniWebViewEdgeInsets, and the result comes from the C# == operator applied to the
        /// objects read from slots 1 and 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __EqMeta(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (translator.Assignable<UniWebViewEdgeInsets>(L, 1) && translator.Assignable<UniWebViewEdgeInsets>(L, 2))
                {
                    UniWebViewEdgeInsets leftValue = (UniWebViewEdgeInsets)translator.GetObject(L, 1, typeof(UniWebViewEdgeInsets));
                    UniWebViewEdgeInsets rightValue = (UniWebViewEdgeInsets)translator.GetObject(L, 2, typeof(UniWebViewEdgeInsets));
                    LuaDLL.Lua.lua_pushboolean(L, leftValue == rightValue);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }


            // If either operand is not an UniWebViewEdgeInsets, this raises a Lua error instead of
            // returning false.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to right hand of == operator, need UniWebViewEdgeInsets!");
        }

        /// <summary>
        /// Returns the C# hash code of the object in slot 1 as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                int gen_ret = gen_to_be_invoked.GetHashCode();
                LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Unlike __eq, Equals accepts any value in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to object. Comparing with a number or a string therefore
                // goes to the type's Equals(object) instead of raising an argument error.
                object other = translator.GetObject(L, 2, typeof(object));
                bool gen_ret = gen_to_be_invoked.Equals(other);
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Getter for top. All four getters share this shape: read the field from the object in
        /// slot 1 and push it as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_top(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.top);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 only after a successful push; the catch path returns the result of
            // luaL_error instead.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_left(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.left);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_bottom(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.bottom);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_right(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.right);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Setter for top. Lua's assignment ins.top = v arrives with the object in slot 1 and v in
        /// slot 2, and xlua_tointeger converts v to int before the field is assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_top(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.top = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack for Lua, so it reports 0 results.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_left(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.left = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_bottom(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.bottom = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// The last of the four setters; it uses the same slot layout as _s_set_top, with right as
        /// the target field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_right(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEdgeInsets gen_to_be_invoked = (UniWebViewEdgeInsets)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.right = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
