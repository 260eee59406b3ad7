/*
 * Makes UIDialogSupportItem usable from Lua through xLua. It provides a constructor callback, plus
 * one getter and one setter for each of the five fields grid, btn01Col, btn02Col, btn03Col and
 * btn04Col. __Register must run against a Lua state before Lua code can touch the type; it puts
 * the getters and setters into the instance tables and the constructor into the class table. Every
 * callback first finds the ObjectTranslator tied to the same state, reads its inputs from fixed
 * stack slots, and turns any C# exception into a Lua error instead of letting it cross back into
 * native Lua code. Getters leave one result on the stack and setters leave none.
 */
using System;
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogSupportItemWrap 
    {
        /// <summary>
        /// Called when Lua invokes the class as a constructor. The returned int is the number of
        /// results left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value is accepted. With any extra argument this
                // branch is skipped and control falls through to the invalid-arguments error
                // below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogSupportItem gen_ret = new UIDialogSupportItem();
                    // The new instance is pushed back to Lua, and returning 1 tells Lua that one
                    // result is waiting.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // The exception is reported as a Lua error whose message is the prefix followed by
                // the exception's text, so Lua code sees an ordinary error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached only when the argument-count check failed. A thrown exception has already
            // returned through the catch above.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogSupportItem constructor!");
        }

        /// <summary>
        /// Reads the grid field of the instance at stack slot 1 and pushes its current value. That
        /// single pushed value is why the method returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_grid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds something that is not a UIDialogSupportItem, the cast throws and
                // the catch reports it. If the lookup yields null, the field read throws in the
                // same way.
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.grid);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// Works like the grid getter, but for the BoxCollider field btn01Col.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn01Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn01Col);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn02Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn02Col);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn03Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn03Col);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// This is the last of the five getters, all of which are counted in the getter total that
        /// __Register passes to BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn04Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn04Col);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// Expects the instance at slot 1 and the new value at slot 2, matching a Lua assignment
        /// such as item.grid = g. It returns 0 because an assignment yields no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_grid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward UIGrid and the cast enforces the type. A value
                // that does not end up as a UIGrid throws, is reported through the catch, and
                // leaves the field unchanged.
                gen_to_be_invoked.grid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        /// <summary>
        /// Stores a BoxCollider into btn01Col, using the same slot layout and error handling as the
        /// grid setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn01Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn01Col = (BoxCollider)translator.GetObject(L, 2, typeof(BoxCollider));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn02Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn02Col = (BoxCollider)translator.GetObject(L, 2, typeof(BoxCollider));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn03Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn03Col = (BoxCollider)translator.GetObject(L, 2, typeof(BoxCollider));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        /// <summary>
        /// This is the last of the five setters, all counted in the setter total used by
        /// __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn04Col(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportItem gen_to_be_invoked = (UIDialogSupportItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn04Col = (BoxCollider)translator.GetObject(L, 2, typeof(BoxCollider));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

		
		public UIDialogSupportItemWrap()
		{
		}
		
		
        /// <summary>
        /// Builds the Lua-side tables for UIDialogSupportItem and must run before Lua reads or
        /// writes any of these fields. The calls must stay in Begin, RegisterFunc, End order:
        /// RegisterFunc is given only the state and a slot constant, so it writes into the tables
        /// that BeginObjectRegister left in place.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogSupportItem);

            // The counts 0, 0, 5, 5 line up with no metamethods, no methods, five getters and five
            // setters registered below. Adding or removing a field means changing both of the last
            // two counts.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5, -1);

            // Each string is the key Lua code uses, so reading item.grid dispatches to
            // _g_get_grid.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "grid", _g_get_grid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn01Col", _g_get_btn01Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn02Col", _g_get_btn02Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn03Col", _g_get_btn03Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn04Col", _g_get_btn04Col);
            
            // Setters use the same names in their own table, so an assignment like item.btn03Col =
            // c reaches _s_set_btn03Col, while reading that name reaches the getter.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "grid", _s_set_grid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn01Col", _s_set_btn01Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn02Col", _s_set_btn02Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn03Col", _s_set_btn03Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn04Col", _s_set_btn04Col);
            
            // Every optional hook is passed as null, so no custom handlers are added beyond the
            // getter and setter tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Installs __CreateInstance as the creator, so calling the class from Lua builds a new
            // item. Nothing static is registered before EndClassRegister closes the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
