/*
 * Exposes UIDialogTabTos to Lua with a constructor that takes no arguments and nine field
 * accessors covering three button groups. Each group has a GameObject (btn01 to btn03), a UILabel
 * (btn01Label to btn03Label) and a UISprite (btn01Sprite to btn03Sprite). __Register must be
 * called on a Lua state before Lua code uses the type; it fills the instance getter and setter
 * tables by field name and sets the constructor on the class table. Every callback finds the
 * ObjectTranslator for that state, takes the instance from stack slot 1, and turns any C#
 * exception into a Lua error. Getters push one value and return 1, while setters read the new
 * value from slot 2 and return 0.
 */
using System;
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogTabTosWrap 
    {
        /// <summary>
        /// Constructor callback for Lua. It succeeds only when the stack holds exactly one value,
        /// so passing any argument when constructing from Lua yields the invalid-arguments error
        /// rather than a new object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogTabTos gen_ret = new UIDialogTabTos();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Catches failures in the translator lookup or in construction and hands them to
                // Lua as an error message starting with the prefix shown.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when the stack count was not one. For example, a call with one extra
            // argument leaves two values, the check fails, and this error is raised.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogTabTos constructor!");
        }

        /// <summary>
        /// Pushes the GameObject held in btn01 for the instance at slot 1. Exactly one value is
        /// pushed, hence the return of 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn01(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn01);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// Getter for the first button's UILabel. A failed cast at slot 1, or a null instance, ends
        /// in the catch instead of a pushed value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn01Label(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn01Label);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// Getter for the first button's UISprite, following the same slot and return rules as the
        /// other getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn01Sprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn01Sprite);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// The second button group starts here. Its getters for btn02, btn02Label and btn02Sprite
        /// repeat the first group's getters field for field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn02(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn02);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn02Label(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn02Label);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn02Sprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn02Sprite);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// The third button group starts here. These three getters complete the nine counted in
        /// __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn03(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn03);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn03Label(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn03Label);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btn03Sprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btn03Sprite);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        /// <summary>
        /// Setter for btn01. It reads the instance from slot 1 and the new GameObject from slot 2,
        /// as a Lua assignment like tabs.btn01 = go supplies them, and returns 0 because an
        /// assignment produces no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn01(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                // If the converted value is of another type, the cast to GameObject throws, so the
                // field keeps its old value and Lua gets an error instead.
                gen_to_be_invoked.btn01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn01Label(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                // Only a value that converts to a UILabel is stored. Any other result makes the
                // cast throw, and the assignment is skipped.
                gen_to_be_invoked.btn01Label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn01Sprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                // Uses the same rule with UISprite as the required type, so a label or GameObject
                // passed here ends in the catch if the cast does not hold.
                gen_to_be_invoked.btn01Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        /// <summary>
        /// The second group's setters mirror the first group's, with the same stack layout and the
        /// same casts per field kind.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn02(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn02Label(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn02Label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn02Sprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn02Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        /// <summary>
        /// The third group's setters complete the nine counted in __Register.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn03(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn03Label(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn03Label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btn03Sprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogTabTos gen_to_be_invoked = (UIDialogTabTos)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btn03Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }

		
		public UIDialogTabTosWrap()
		{
		}
		
		
        /// <summary>
        /// Fills the Lua tables for UIDialogTabTos and must run before Lua code touches the type.
        /// The order Begin, RegisterFunc, End matters because RegisterFunc receives only the state
        /// and a slot constant and writes into the tables BeginObjectRegister prepared.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogTabTos);

            // The counts 0, 0, 9, 9 mean no metamethods, no methods, nine getters and nine
            // setters. Nine is three fields per button group times three groups, so adding a
            // fourth group would raise both of the last two counts by 3.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 9, 9, -1);

            // Each name is the key Lua code uses and is paired with the getter for the same field.
            // For example, tabs.btn02Sprite reads through _g_get_btn02Sprite.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn01", _g_get_btn01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn01Label", _g_get_btn01Label);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn01Sprite", _g_get_btn01Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn02", _g_get_btn02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn02Label", _g_get_btn02Label);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn02Sprite", _g_get_btn02Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn03", _g_get_btn03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn03Label", _g_get_btn03Label);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn03Sprite", _g_get_btn03Sprite);
            
            // The setter table uses the same nine names, so one name serves both directions:
            // reading goes to the getter and assigning goes to the setter.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn01", _s_set_btn01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn01Label", _s_set_btn01Label);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn01Sprite", _s_set_btn01Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn02", _s_set_btn02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn02Label", _s_set_btn02Label);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn02Sprite", _s_set_btn02Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn03", _s_set_btn03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn03Label", _s_set_btn03Label);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn03Sprite", _s_set_btn03Sprite);
            
            // Every optional hook is null, so no custom index or assignment handlers are added
            // beyond the eighteen functions registered above.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Sets __CreateInstance as the creator. No static members follow before
            // EndClassRegister closes the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
