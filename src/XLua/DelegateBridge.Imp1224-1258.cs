/*
 * Runs a Lua function held by this bridge as if it were a C# delegate: each method takes the lock
 * of luaEnv, pushes the error handler stored under errorFuncRef, then the function stored under
 * luaReference, then its own arguments. It calls the function with lua_pcall and turns a nonzero
 * status into a C# exception through luaEnv. When the method has a return type, it converts the
 * value left on the stack to that type. Every method finally resets the stack of luaEnv.rawL to
 * the height it had on entry. All methods share luaEnv, its translator and the two stored
 * references, so they follow the same order of stack steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using XLua.LuaDLL;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one argument and converts its single return value
        /// into a List&lt;List&lt;int&gt;&gt;. The remaining methods repeat these steps with other
        /// argument lists and return types, so this trace holds for all of them.
        /// </summary>
        public List<List<int>> __Gen_Delegate_Imp1224(object p0)
        {
            // The lock serializes every use of the one Lua state, because the steps below leave
            // values on its stack between calls and depend on fixed indices. Another thread
            // pushing in between would shift those indices. The lock statement releases the lock
            // even when an exception leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                // load_error_func pushes the handler stored under errorFuncRef and returns its
                // stack index, and every later index is computed from it. Example: with 3 values
                // already on the stack, the handler lands at 4, the function at 5 and p0 at 6.
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function has to be pushed before its arguments, because lua_pcall takes the
                // callee from the slot just below the pushed arguments.
                Lua.lua_getref(luaState, luaReference);
                // PushAny decides how to push p0 from its runtime type.
                translator.PushAny(luaState, p0);
                // The arguments are 1 pushed value, 1 requested result and errorFunc as the
                // message handler. A nonzero return means the Lua code raised an error.
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    // Passes the index just below the handler, which is the stack height before
                    // this call began. The throw leaves the method, so neither the conversion nor
                    // the settop below runs.
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // lua_pcall replaces the function and its arguments with the results, so the first
                // result sits one slot above the handler, at index 5 in the example. If GetObject
                // returns an object of another type, the cast throws InvalidCastException. A null
                // result stays null.
                List<List<int>> result = (List<List<int>>)translator.GetObject(luaState, errorFunc + 1, typeof(List<List<int>>));
                // Removes the handler and the result and restores the stack to its height before
                // load_error_func, which is 3 in the example. The result has to be read first,
                // because settop discards its slot.
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same one-argument, one-result call as the method above, returning the Lua value as an
        /// array of UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject[] __Gen_Delegate_Imp1225(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // Reading errorFunc + 1 relies on the pcall above asking for exactly one result,
                // so that the value lands in the slot the function occupied.
                UnityEngine.GameObject[] result = (UnityEngine.GameObject[])translator.GetObject(luaState, errorFunc + 1, typeof(UnityEngine.GameObject[]));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls the Lua function with four values and requests no result, so only the error check
        /// and the stack reset follow the call.
        /// </summary>
        public void __Gen_Delegate_Imp1226(object p0, object p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                // Booleans go onto the stack directly as Lua booleans through lua_pushboolean,
                // without going through the translator.
                Lua.lua_pushboolean(luaState, p2);
                Lua.lua_pushboolean(luaState, p3);
                // The count 4 has to equal the number of pushes above. Otherwise lua_pcall would
                // treat a different slot as the function.
                int error = Lua.lua_pcall(luaState, 4, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // No result was requested and lua_pcall has consumed the function and its
                // arguments, so this step only pops the handler.
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Passes seven values to the Lua function and discards any return value.
        /// </summary>
        public void __Gen_Delegate_Imp1227(object p0, object p1, object p2, object p3, object p4, object p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                translator.PushAny(luaState, p2);
                translator.PushAny(luaState, p3);
                translator.PushAny(luaState, p4);
                translator.PushAny(luaState, p5);
                translator.PushAny(luaState, p6);
                // The count 7 matches the seven PushAny calls above. An argument added or removed
                // there must be reflected here.
                int error = Lua.lua_pcall(luaState, 7, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// One-argument call whose single result is converted to a Dictionary&lt;int,
        /// MenuJukeboxDataManager.Music&gt;.
        /// </summary>
        public Dictionary<int, MenuJukeboxDataManager.Music> __Gen_Delegate_Imp1228(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // Turning the Lua value into the dictionary is left entirely to
                // translator.GetObject, guided by the requested type. This method only casts the
                // result.
                Dictionary<int, MenuJukeboxDataManager.Music> result = (Dictionary<int, MenuJukeboxDataManager.Music>)translator.GetObject(luaState, errorFunc + 1, typeof(Dictionary<int, MenuJukeboxDataManager.Music>));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call with no result, where the second argument has the declared type
        /// MenuJukeboxList.BtnType.
        /// </summary>
        public void __Gen_Delegate_Imp1229(object p0, MenuJukeboxList.BtnType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                // Unlike p0, p1 is passed to Push with its declared type instead of going through
                // PushAny.
                translator.Push(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument call with no result: two objects followed by a MenuJukeboxList.BtnType
        /// value.
        /// </summary>
        public void __Gen_Delegate_Imp1230(object p0, object p1, MenuJukeboxList.BtnType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                translator.Push(luaState, p2);
                // The push order p0, p1, p2 becomes the Lua parameter order. The count 3 covers
                // all of them.
                int error = Lua.lua_pcall(luaState, 3, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument call with no result, ending with an AppScreen.ScreenType value.
        /// </summary>
        public void __Gen_Delegate_Imp1231(object p0, object p1, AppScreen.ScreenType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                // The screen type goes through Push with its declared type, like the button types
                // in the two methods above.
                translator.Push(luaState, p2);
                int error = Lua.lua_pcall(luaState, 3, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Two-argument call with no result, whose second argument is a
        /// MenuProfileDialogManager.InputDialogType.
        /// </summary>
        public void __Gen_Delegate_Imp1232(object p0, MenuProfileDialogManager.InputDialogType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a
        /// MenuTitleAnnounceManager.
        /// </summary>
        public MenuTitleAnnounceManager __Gen_Delegate_Imp1233()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                // With 0 arguments, the function sits directly above the handler. Example: on an
                // empty stack the handler is at 1 and the function at 2, the result replaces the
                // function at 2, and settop(0) empties the stack again.
                int error = Lua.lua_pcall(luaState, 0, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleAnnounceManager result = (MenuTitleAnnounceManager)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleAnnounceManager));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four-argument call with no result, where the third argument is a nullable int.
        /// </summary>
        public void __Gen_Delegate_Imp1234(object p0, object p1, int? p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                // The int? value is passed to translator.Push, while the object arguments around
                // it use PushAny.
                translator.Push(luaState, p2);
                translator.PushAny(luaState, p3);
                int error = Lua.lua_pcall(luaState, 4, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument call whose result is cast to UIDialog.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1235(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                translator.PushAny(luaState, p2);
                int error = Lua.lua_pcall(luaState, 3, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // The result is read from the same slot for any argument count, because lua_pcall
                // always puts results where the function was.
                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four-argument variant of the UIDialog call above. It differs only in the extra p3 and
        /// the count passed to lua_pcall.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1236(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                translator.PushAny(luaState, p2);
                translator.PushAny(luaState, p3);
                int error = Lua.lua_pcall(luaState, 4, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning the Lua value as the nested type
        /// MenuTitleListConfirmMain.UI.BtnInfo.
        /// </summary>
        public MenuTitleListConfirmMain.UI.BtnInfo __Gen_Delegate_Imp1237(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListConfirmMain.UI.BtnInfo result = (MenuTitleListConfirmMain.UI.BtnInfo)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListConfirmMain.UI.BtnInfo));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls the Lua function with a single Sys.TitleType and returns a
        /// List&lt;MenuTitleListData&gt;. No object argument is pushed.
        /// </summary>
        public List<MenuTitleListData> __Gen_Delegate_Imp1238(Sys.TitleType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                // The only argument goes through Push with its declared type, so PushAny is not
                // used in this method.
                translator.Push(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                List<MenuTitleListData> result = (List<MenuTitleListData>)translator.GetObject(luaState, errorFunc + 1, typeof(List<MenuTitleListData>));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning a single MenuTitleListData.
        /// </summary>
        public MenuTitleListData __Gen_Delegate_Imp1239(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListData result = (MenuTitleListData)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListData));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes an int and returns the result as MenuTitleListData.State.
        /// </summary>
        public MenuTitleListData.State __Gen_Delegate_Imp1240(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                // The int is pushed directly as a Lua integer with xlua_pushinteger, without going
                // through the translator.
                Lua.xlua_pushinteger(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // The State result still goes through GetObject and a cast, unlike the int result
                // read in the Imp1242 method below.
                MenuTitleListData.State result = (MenuTitleListData.State)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListData.State));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning a Dictionary&lt;int, List&lt;MenuTitleListData&gt;&gt;,
        /// converted in one step by GetObject.
        /// </summary>
        public Dictionary<int, List<MenuTitleListData>> __Gen_Delegate_Imp1241(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Dictionary<int, List<MenuTitleListData>> result = (Dictionary<int, List<MenuTitleListData>>)translator.GetObject(luaState, errorFunc + 1, typeof(Dictionary<int, List<MenuTitleListData>>));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call whose result is read as a C# int.
        /// </summary>
        public int __Gen_Delegate_Imp1242(object p0, Sys.TitleType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // The int is read straight from the result slot with xlua_tointeger, so no
                // GetObject call or cast is involved.
                int result = Lua.xlua_tointeger(luaState, errorFunc + 1);
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Has the same arguments as the Imp1242 method above, but converts the result to a
        /// List&lt;MenuTitleListData&gt; instead of an int.
        /// </summary>
        public List<MenuTitleListData> __Gen_Delegate_Imp1243(object p0, Sys.TitleType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                List<MenuTitleListData> result = (List<MenuTitleListData>)translator.GetObject(luaState, errorFunc + 1, typeof(List<MenuTitleListData>));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three-argument call mixing the three ways of pushing: PushAny for the object, Push for
        /// the Sys.TitleType and xlua_pushinteger for the int.
        /// </summary>
        public MenuTitleListData __Gen_Delegate_Imp1244(object p0, Sys.TitleType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                Lua.xlua_pushinteger(luaState, p2);
                // The Lua function receives the values in push order, so reordering the three push
                // lines above would change which parameter gets each value.
                int error = Lua.lua_pcall(luaState, 3, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListData result = (MenuTitleListData)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListData));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call with no result, taking an object and a Sys.TitleType.
        /// </summary>
        public void __Gen_Delegate_Imp1245(object p0, Sys.TitleType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument call whose result is converted to an IEnumerator.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp1246(object p0, Sys.TitleType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                translator.PushAny(luaState, p2);
                int error = Lua.lua_pcall(luaState, 3, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // Only the conversion happens inside the lock. The lock is released when this
                // method returns, so iterating the returned enumerator later is not covered by it.
                IEnumerator result = (IEnumerator)translator.GetObject(luaState, errorFunc + 1, typeof(IEnumerator));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call whose result is cast to MenuTitleListDialogBase.
        /// </summary>
        public MenuTitleListDialogBase __Gen_Delegate_Imp1247(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogBase result = (MenuTitleListDialogBase)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogBase));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call whose result is cast to MenuTitleListDialogBaseReward.
        /// </summary>
        public MenuTitleListDialogBaseReward __Gen_Delegate_Imp1248(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogBaseReward result = (MenuTitleListDialogBaseReward)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogBaseReward));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call returning a MenuTitleListDialogConfirm. The Imp1251 method below
        /// returns the same type from one argument.
        /// </summary>
        public MenuTitleListDialogConfirm __Gen_Delegate_Imp1249(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogConfirm result = (MenuTitleListDialogConfirm)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogConfirm));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning a MenuTitleListDialogSet.
        /// </summary>
        public MenuTitleListDialogSet __Gen_Delegate_Imp1250(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogSet result = (MenuTitleListDialogSet)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogSet));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument counterpart of the MenuTitleListDialogConfirm call above.
        /// </summary>
        public MenuTitleListDialogConfirm __Gen_Delegate_Imp1251(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogConfirm result = (MenuTitleListDialogConfirm)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogConfirm));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning a MenuTitleListDialogRewardItem.
        /// </summary>
        public MenuTitleListDialogRewardItem __Gen_Delegate_Imp1252(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogRewardItem result = (MenuTitleListDialogRewardItem)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogRewardItem));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning a MenuTitleListDialogRewardMusic.
        /// </summary>
        public MenuTitleListDialogRewardMusic __Gen_Delegate_Imp1253(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogRewardMusic result = (MenuTitleListDialogRewardMusic)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogRewardMusic));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four-argument call returning a MenuTitleListDialogRewardItem, the same return type as
        /// the one-argument method above.
        /// </summary>
        public MenuTitleListDialogRewardItem __Gen_Delegate_Imp1254(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                translator.PushAny(luaState, p2);
                translator.PushAny(luaState, p3);
                // The 4 pushed values and 1 requested result put the result in the function's
                // former slot, at errorFunc + 1.
                int error = Lua.lua_pcall(luaState, 4, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogRewardItem result = (MenuTitleListDialogRewardItem)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogRewardItem));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call returning a MenuTitleListDialogRewardMusic.
        /// </summary>
        public MenuTitleListDialogRewardMusic __Gen_Delegate_Imp1255(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogRewardMusic result = (MenuTitleListDialogRewardMusic)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogRewardMusic));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-argument call returning a MenuTitleListDialogSet.
        /// </summary>
        public MenuTitleListDialogSet __Gen_Delegate_Imp1256(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.PushAny(luaState, p1);
                int error = Lua.lua_pcall(luaState, 2, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogSet result = (MenuTitleListDialogSet)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogSet));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning a MenuTitleListDialogManager.
        /// </summary>
        public MenuTitleListDialogManager __Gen_Delegate_Imp1257(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                int error = Lua.lua_pcall(luaState, 1, 1, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                MenuTitleListDialogManager result = (MenuTitleListDialogManager)translator.GetObject(luaState, errorFunc + 1, typeof(MenuTitleListDialogManager));
                Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Six-argument call with no result, with object, Sys.TitleType and boolean values
        /// interleaved.
        /// </summary>
        public void __Gen_Delegate_Imp1258(object p0, Sys.TitleType p1, bool p2, object p3, bool p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                Lua.lua_getref(luaState, luaReference);
                translator.PushAny(luaState, p0);
                translator.Push(luaState, p1);
                // The booleans sit at Lua parameter positions 3, 5 and 6, with the object p3
                // between them. Each line pushes exactly one value, so the count of 6 below holds.
                Lua.lua_pushboolean(luaState, p2);
                translator.PushAny(luaState, p3);
                Lua.lua_pushboolean(luaState, p4);
                Lua.lua_pushboolean(luaState, p5);
                int error = Lua.lua_pcall(luaState, 6, 0, errorFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                }
                // Pops only the handler, because with 0 requested results lua_pcall leaves nothing
                // above it.
                Lua.lua_settop(luaState, errorFunc - 1);
            }
        }
    }
}
