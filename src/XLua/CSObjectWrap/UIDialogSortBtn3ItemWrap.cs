/*
 * Exposes the C# class UIDialogSortBtn3Item to Lua through xLua, so Lua scripts can call its
 * twelve filter-button methods and read and write its Label and grid fields. __Register runs first
 * and fills xLua's method, getter and setter tables with the static callbacks below, then
 * registers __CreateInstance as the class-level constructor. Each callback follows the same steps.
 * It finds the ObjectTranslator for the calling Lua state, takes the target object from stack slot
 * 1 and reads any argument from slot 2. It then calls into the C# object, pushes any result and
 * returns how many values it left for Lua. Any C# exception is turned into a Lua error instead of
 * crossing the native boundary.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; every callback looks up the translator from L on each call, so
    /// the same functions serve any Lua state that ObjectTranslatorPool knows about.
    /// </summary>
    public class UIDialogSortBtn3ItemWrap 
    {
        /// <summary>
        /// Must run between BeginObjectRegister and EndObjectRegister for the instance side and
        /// then the class side, because the Register calls in between write into the tables that
        /// Begin leaves on the Lua stack.
        /// </summary>
        public static void __Register(System.IntPtr L)
	    {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogSortBtn3Item);
            // The 12, 2 and 2 passed here match the twelve methods, two getters and two setters
            // registered below, so a member added later needs its count raised here as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 12, 2, 2, -1);
            // -3 is the method table that BeginObjectRegister left on the stack; the twelve
            // functions registered into it become callable as obj:Name(...) from Lua.
            Utils.RegisterFunc(L, (-3), "SetFilterBtn1Text", _m_SetFilterBtn1Text);
            Utils.RegisterFunc(L, (-3), "SetFilterBtn2Text", _m_SetFilterBtn2Text);
            Utils.RegisterFunc(L, (-3), "SetFilterBtn3Text", _m_SetFilterBtn3Text);
            Utils.RegisterFunc(L, (-3), "SetFilterBtn1SpriteOn", _m_SetFilterBtn1SpriteOn);
            Utils.RegisterFunc(L, (-3), "SetFilterBtn2SpriteOn", _m_SetFilterBtn2SpriteOn);
            Utils.RegisterFunc(L, (-3), "SetFilterBtn3SpriteOn", _m_SetFilterBtn3SpriteOn);
            Utils.RegisterFunc(L, (-3), "EnableFilterBtn1", _m_EnableFilterBtn1);
            Utils.RegisterFunc(L, (-3), "EnableFilterBtn2", _m_EnableFilterBtn2);
            Utils.RegisterFunc(L, (-3), "EnableFilterBtn3", _m_EnableFilterBtn3);
            Utils.RegisterFunc(L, (-3), "GetFilterBtn1EListener", _m_GetFilterBtn1EListener);
            Utils.RegisterFunc(L, (-3), "GetFilterBtn2EListener", _m_GetFilterBtn2EListener);
            Utils.RegisterFunc(L, (-3), "GetFilterBtn3EListener", _m_GetFilterBtn3EListener);
            // -2 is the getter table, so reading obj.Label or obj.grid in Lua reaches these
            // callbacks; the same names are used again in the setter table for writes.
            Utils.RegisterFunc(L, (-2), "Label", _g_get_Label);
            Utils.RegisterFunc(L, (-2), "grid", _g_get_grid);
            // -1 is the setter table, used when Lua assigns obj.Label = x or obj.grid = y.
            Utils.RegisterFunc(L, (-1), "Label", _s_set_Label);
            Utils.RegisterFunc(L, (-1), "grid", _s_set_grid);
            // Closes the instance metatable and passes null for every optional extra handler, so
            // only the members registered above are visible on instances.
            Utils.EndObjectRegister(type, L, translator, null, null, null
            , null, null);
            // __CreateInstance becomes the function that runs when Lua calls the class itself; no
            // static methods or fields of the type are added here.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0
            );
			Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The only value on the stack is the class table that Lua called, so a count of 1
                // means no extra arguments; a call such as UIDialogSortBtn3Item(5) gives a count
                // of 2 and falls through to the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UIDialogSortBtn3Item item = new UIDialogSortBtn3Item();
                    translator.Push(L, item);
                    return 1;
                }
                
            }
            catch(Exception e) {
                // luaL_error raises a Lua error carrying the full exception text, so a failing
                // constructor shows up in Lua with its C# message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count check fails.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogSortBtn3Item constructor!");
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn1Text(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds no UIDialogSortBtn3Item, the cast or the later method call
                // throws, and the catch reports it as a Lua error.
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                // Lua's conversion rules apply: a number such as 3 becomes the string "3", while
                // nil or a table gives null.
                System.String text = LuaDLL.Lua.lua_tostring(L, 2);
                item.SetFilterBtn1Text(text);
                // Returns 0 because nothing was pushed, so the Lua call yields no values.
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn2Text(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.String text = LuaDLL.Lua.lua_tostring(L, 2);
                item.SetFilterBtn2Text(text);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn3Text(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.String text = LuaDLL.Lua.lua_tostring(L, 2);
                item.SetFilterBtn3Text(text);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn1SpriteOn(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness, where only nil and false count as false; passing 0 or ""
                // therefore passes true, and leaving the argument out passes false.
                System.Boolean flag = LuaDLL.Lua.lua_toboolean(L, 2);
                item.SetFilterBtn1SpriteOn(flag);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn2SpriteOn(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.Boolean flag = LuaDLL.Lua.lua_toboolean(L, 2);
                item.SetFilterBtn2SpriteOn(flag);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetFilterBtn3SpriteOn(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.Boolean flag = LuaDLL.Lua.lua_toboolean(L, 2);
                item.SetFilterBtn3SpriteOn(flag);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn1(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.Boolean flag = LuaDLL.Lua.lua_toboolean(L, 2);
                item.EnableFilterBtn1(flag);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn2(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.Boolean flag = LuaDLL.Lua.lua_toboolean(L, 2);
                item.EnableFilterBtn2(flag);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableFilterBtn3(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                System.Boolean flag = LuaDLL.Lua.lua_toboolean(L, 2);
                item.EnableFilterBtn3(flag);
                return 0;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn1EListener(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                UIEventListener listener = item.GetFilterBtn1EListener();
                // The listener is pushed through the translator, so Lua gets a reference to the C#
                // object and not a copy of its data.
                translator.Push(L, listener);
                // Returns 1 to tell Lua that one value, the listener, was left on the stack.
                return 1;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn2EListener(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                UIEventListener listener = item.GetFilterBtn2EListener();
                translator.Push(L, listener);
                return 1;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilterBtn3EListener(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                UIEventListener listener = item.GetFilterBtn3EListener();
                translator.Push(L, listener);
                return 1;
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Label(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, item.Label);
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the push succeeded; a failure leaves through the catch instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_grid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                translator.Push(L, item.grid);
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Label(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a UILabel; if it yields an object of another type,
                // the cast throws and the field keeps its old value.
                item.Label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // An assignment gives Lua nothing back, so the count is 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_grid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSortBtn3Item item = (UIDialogSortBtn3Item)translator.FastGetCSObj(L, 1);
                // The target type is the nested UIDialogSortBtn3Item.Grid, so slot 2 must convert
                // to that nested type for the assignment to succeed.
                item.grid = (UIDialogSortBtn3Item.Grid)translator.GetObject(L, 2, typeof(UIDialogSortBtn3Item.Grid));
            } 
            catch (Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
