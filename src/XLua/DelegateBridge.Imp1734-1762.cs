/*
 * Exposes Lua functions to C# as typed delegate targets that open or build UI dialog objects. Each
 * method does the same steps in the same order. It locks the shared Lua environment and pushes an
 * error handler. It pushes the Lua function held by luaReference, then pushes the C# arguments
 * left to right and calls the function with one result expected. Last, it converts that result to
 * the declared return type. The methods differ only in how many arguments they push, which push
 * call each argument uses, and the type the result is converted to. All of them share luaEnv's
 * single Lua state, so every method leaves the stack at the height it found it.
 */
using System;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Passes 14 arguments to the referenced Lua function and converts its single return value
        /// to UIDialog. Enum and App.UI parameters go through typed Push calls. Every object
        /// parameter goes through PushAny, so the Lua side gets whatever the runtime type of each
        /// value maps to.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1734(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button lbutton, object lblabel, object llabel, object rblabel, object rbutton, object rlabel, object opt, App.UI ownerUI, object tag, UIDialogManagerBase.WIN_SHOWTYPE showType)
        {
            // All methods in this class share one Lua state through luaEnv. Holding luaEnvLock
            // keeps another thread that takes the same lock from pushing or popping on that stack
            // between our pushes and the pcall.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the raw pointer to the Lua state that every LuaDLL call below works on.
                IntPtr luaState = luaEnv.rawL;
                // Pushes the error handler referenced by errorFuncRef and returns its absolute
                // stack index. The index anchors all the later arithmetic: errorFunc - 1 is the
                // stack height before this call, and errorFunc + 1 is where the function and later
                // its result sit.
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function referenced by luaReference just above the error handler,
                // so it sits at errorFunc + 1 with the arguments stacked on top in push order.
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                // The push order is the parameter order the Lua function receives. Reordering
                // these lines silently swaps the arguments on the Lua side. The count of pushes
                // must equal the nargs value given to lua_pcall.
                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                // PushAny picks the conversion from the value's runtime type, because the
                // parameter is declared as object and no static overload can be chosen.
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, lbutton);
                translator.PushAny(luaState, lblabel);
                translator.PushAny(luaState, llabel);
                translator.PushAny(luaState, rblabel);
                translator.PushAny(luaState, rbutton);
                translator.PushAny(luaState, rlabel);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);
                translator.Push(luaState, showType);

                // Calls with 14 arguments and exactly 1 result. For example, if the stack held 5
                // values on entry, the handler is at 6 (errorFunc), the function at 7 and the
                // arguments at 8 to 21. On success Lua pops the function and arguments and leaves
                // one result at 7. Standard Lua pads a missing return with nil and drops extra
                // returns, so the slot always exists. A nonzero status passes the error, with the
                // pre-call height, to ThrowExceptionFromError.
                if (LuaDLL.Lua.lua_pcall(luaState, 14, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                // Reads the single result from errorFunc + 1, the slot the function occupied
                // before the call, and converts it to UIDialog. The C# cast then enforces the
                // declared return type.
                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                // Sets the top back to errorFunc - 1, which pops both the result and the error
                // handler. In the example above the stack returns to 5 values, as it was on entry.
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same flow as the 14-argument variant, but with 13 arguments and no showType. lblabel,
        /// rblabel and rlabel are declared as UIDialog.ButtonLabel here, so they use the typed Push
        /// rather than PushAny.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1735(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button lbutton, UIDialog.ButtonLabel lblabel, object llabel, UIDialog.ButtonLabel rblabel, object rbutton, UIDialog.ButtonLabel rlabel, object opt, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, lbutton);
                // A typed ButtonLabel parameter, so the static-type Push overload is used instead
                // of PushAny.
                translator.Push(luaState, lblabel);
                translator.PushAny(luaState, llabel);
                translator.Push(luaState, rblabel);
                translator.PushAny(luaState, rbutton);
                translator.Push(luaState, rlabel);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // The 13 here must match the 13 push calls above. A mismatch would make Lua treat
                // the function or a stray value as an argument.
                if (LuaDLL.Lua.lua_pcall(luaState, 13, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Eleven arguments: compared with the 13-argument object-label variant, llabel and rblabel
        /// are not passed. Everything after lbutton shifts one Lua parameter earlier for each
        /// dropped argument.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1736(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button lbutton, object lblabel, object rbutton, object rlabel, object opt, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, lbutton);
                // lblabel is an object here, so it goes through PushAny, unlike the
                // ButtonLabel-typed variant that follows.
                translator.PushAny(luaState, lblabel);
                translator.PushAny(luaState, rbutton);
                translator.PushAny(luaState, rlabel);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Eleven pushes, eleven arguments. The result slot is still errorFunc + 1 whatever
                // the argument count, because the arguments sit above the function slot and are
                // popped by the call.
                if (LuaDLL.Lua.lua_pcall(luaState, 11, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Eleven-argument form where both remaining labels are typed UIDialog.ButtonLabel. The Lua
        /// function receives the same positions as the object-label form just before it.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1737(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button lbutton, UIDialog.ButtonLabel lblabel, object rbutton, UIDialog.ButtonLabel rlabel, object opt, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, lbutton);
                // Typed push for a ButtonLabel value, which keeps this call from going through
                // runtime type dispatch.
                translator.Push(luaState, lblabel);
                translator.PushAny(luaState, rbutton);
                translator.Push(luaState, rlabel);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Eleven arguments and one result, the same shape as the previous method. Only the
                // push overloads for lblabel and rlabel differ.
                if (LuaDLL.Lua.lua_pcall(luaState, 11, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-button form with nine arguments: one button and one label take the place of the
        /// left/right pairs. label is an object and goes through PushAny.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1738(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button button, object label, object opt, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, button);
                translator.PushAny(luaState, label);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Nine arguments: window, icon, header, description, button, label, opt, ownerUI,
                // tag.
                if (LuaDLL.Lua.lua_pcall(luaState, 9, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Nine-argument single-button form with label typed as UIDialog.ButtonLabel, pushed
        /// through the typed overload.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1739(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button button, UIDialog.ButtonLabel label, object opt, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, button);
                // The typed Push used here, rather than PushAny, is the only difference in stack
                // handling from the previous method.
                translator.Push(luaState, label);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                if (LuaDLL.Lua.lua_pcall(luaState, 9, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                // The result is read and cast the same way as in the other UIDialog-returning
                // methods above.
                UIDialog result = (UIDialog)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialog));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same 13 pushes as the object-label UIDialog form with showType left out, but the result
        /// is converted to UIDialogSimple instead of UIDialog.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1740(UIDialog.Window window, UIDialog.Icon icon, object header, object description, UIDialog.Button lbutton, object lblabel, object llabel, object rblabel, object rbutton, object rlabel, object opt, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, window);
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.Push(luaState, lbutton);
                translator.PushAny(luaState, lblabel);
                translator.PushAny(luaState, llabel);
                translator.PushAny(luaState, rblabel);
                translator.PushAny(luaState, rbutton);
                translator.PushAny(luaState, rlabel);
                translator.PushAny(luaState, opt);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Thirteen arguments, one result. The stack layout matches the 14-argument method
                // with one fewer argument slot.
                if (LuaDLL.Lua.lua_pcall(luaState, 13, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                // Converts to UIDialogSimple. Both the requested type and the cast must agree with
                // the return type.
                UIDialogSimple result = (UIDialogSimple)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSimple));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Nine arguments with no window or lbutton, so icon is the first value the Lua function
        /// receives. The four label values are all objects and go through PushAny.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1741(UIDialog.Icon icon, object header, object description, object lblabel, object llabel, object rblabel, object rlabel, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                // icon is the first argument in this group of methods, sitting at the slot just
                // above the function.
                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.PushAny(luaState, lblabel);
                translator.PushAny(luaState, llabel);
                translator.PushAny(luaState, rblabel);
                translator.PushAny(luaState, rlabel);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Nine arguments: icon, header, description, the four labels, ownerUI, tag.
                if (LuaDLL.Lua.lua_pcall(luaState, 9, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSimple result = (UIDialogSimple)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSimple));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Nine-argument form of the previous method, with lblabel and rblabel typed
        /// UIDialog.ButtonLabel. llabel and rlabel stay as objects.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1742(UIDialog.Icon icon, object header, object description, UIDialog.ButtonLabel lblabel, object llabel, UIDialog.ButtonLabel rblabel, object rlabel, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                // Typed Push for lblabel. The next line's llabel is an object and uses PushAny.
                translator.Push(luaState, lblabel);
                translator.PushAny(luaState, llabel);
                translator.Push(luaState, rblabel);
                translator.PushAny(luaState, rlabel);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Still nine arguments. Typing some parameters changes only which push overload
                // runs, not the argument count.
                if (LuaDLL.Lua.lua_pcall(luaState, 9, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSimple result = (UIDialogSimple)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSimple));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Seven arguments: only lblabel and rlabel remain of the label values, both as objects.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1743(UIDialog.Icon icon, object header, object description, object lblabel, object rlabel, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.PushAny(luaState, lblabel);
                translator.PushAny(luaState, rlabel);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Seven pushes match the nargs of 7.
                if (LuaDLL.Lua.lua_pcall(luaState, 7, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSimple result = (UIDialogSimple)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSimple));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Seven arguments with one typed buttonLabel and one object label, a single-button shape
        /// of the UIDialogSimple call.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1744(UIDialog.Icon icon, object header, object description, UIDialog.ButtonLabel buttonLabel, object label, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                // buttonLabel is a UIDialog.ButtonLabel, pushed with the typed overload.
                translator.Push(luaState, buttonLabel);
                translator.PushAny(luaState, label);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                if (LuaDLL.Lua.lua_pcall(luaState, 7, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSimple result = (UIDialogSimple)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSimple));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Six arguments, with a single object label and no typed button label.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1745(UIDialog.Icon icon, object header, object description, object label, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, icon);
                translator.PushAny(luaState, header);
                translator.PushAny(luaState, description);
                translator.PushAny(luaState, label);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Six arguments, one result. The result is read from errorFunc + 1 as in every
                // method here.
                if (LuaDLL.Lua.lua_pcall(luaState, 6, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSimple result = (UIDialogSimple)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSimple));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three arguments: description, ownerUI, tag. The result is converted to UIDialogBuy.
        /// </summary>
        public UIDialogBuy __Gen_Delegate_Imp1746(object description, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                // description is the first and only content argument; ownerUI and tag follow as in
                // most methods here.
                translator.PushAny(luaState, description);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments. With the earlier example height of 5, the arguments occupy 8 to
                // 10 before the call and the result lands at 7.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogBuy result = (UIDialogBuy)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogBuy));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same three-argument shape (shopInfo, ownerUI, tag) as the next four methods. Only the
        /// type the result is converted to differs, here UIDialogRecoverLP.
        /// </summary>
        public UIDialogRecoverLP __Gen_Delegate_Imp1747(object shopInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, shopInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogRecoverLP result = (UIDialogRecoverLP)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogRecoverLP));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// shopInfo, ownerUI and tag are pushed, and the result is converted to UIDialogRecoverSP.
        /// </summary>
        public UIDialogRecoverSP __Gen_Delegate_Imp1748(object shopInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, shopInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogRecoverSP result = (UIDialogRecoverSP)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogRecoverSP));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// shopInfo, ownerUI and tag are pushed, and the result is converted to UIDialogGetEXP.
        /// </summary>
        public UIDialogGetEXP __Gen_Delegate_Imp1749(object shopInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, shopInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                // The conversion target must match the declared return type, or the cast after
                // GetObject fails.
                UIDialogGetEXP result = (UIDialogGetEXP)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogGetEXP));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// shopInfo, ownerUI and tag are pushed, and the result is converted to UIDialogLPResult.
        /// </summary>
        public UIDialogLPResult __Gen_Delegate_Imp1750(object shopInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, shopInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogLPResult result = (UIDialogLPResult)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogLPResult));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// shopInfo, ownerUI and tag are pushed, and the result is converted to UIDialogEXPResult.
        /// </summary>
        public UIDialogEXPResult __Gen_Delegate_Imp1751(object shopInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, shopInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                // Reads the one result from errorFunc + 1 and converts it to UIDialogEXPResult.
                UIDialogEXPResult result = (UIDialogEXPResult)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogEXPResult));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four arguments (unitInfo, rankInfo, ownerUI, tag), with the result converted to
        /// UIDialogSelectActor. The next two methods push the same four values.
        /// </summary>
        public UIDialogSelectActor __Gen_Delegate_Imp1752(object unitInfo, object rankInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, unitInfo);
                translator.PushAny(luaState, rankInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Four arguments: two object infos, then ownerUI and tag.
                if (LuaDLL.Lua.lua_pcall(luaState, 4, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSelectActor result = (UIDialogSelectActor)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSelectActor));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same four pushes as the previous method, with the result converted to
        /// UIDialogCompareActor.
        /// </summary>
        public UIDialogCompareActor __Gen_Delegate_Imp1753(object unitInfo, object rankInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, unitInfo);
                translator.PushAny(luaState, rankInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                if (LuaDLL.Lua.lua_pcall(luaState, 4, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                // The cast target is the only difference from the previous method.
                UIDialogCompareActor result = (UIDialogCompareActor)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogCompareActor));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same four pushes, with the result converted to UIDialogSelectActorArbeit.
        /// </summary>
        public UIDialogSelectActorArbeit __Gen_Delegate_Imp1754(object unitInfo, object rankInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, unitInfo);
                translator.PushAny(luaState, rankInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Four arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 4, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSelectActorArbeit result = (UIDialogSelectActorArbeit)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSelectActorArbeit));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four arguments, optionInfo and defaultInfo followed by ownerUI and tag. The result is
        /// converted to UIDialogSort.
        /// </summary>
        public UIDialogSort __Gen_Delegate_Imp1755(object optionInfo, object defaultInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, optionInfo);
                translator.PushAny(luaState, defaultInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Four arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 4, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSort result = (UIDialogSort)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSort));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three arguments (cardInfo, ownerUI, tag), with the result converted to
        /// UIDialogCardDetail.
        /// </summary>
        public UIDialogCardDetail __Gen_Delegate_Imp1756(object cardInfo, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, cardInfo);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogCardDetail result = (UIDialogCardDetail)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogCardDetail));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Seven arguments with mixed push methods. The two int values use xlua_pushinteger
        /// directly, the nullable int uses a typed Push, and the object values use PushAny. The
        /// result is converted to UIDialogReward.
        /// </summary>
        public UIDialogReward __Gen_Delegate_Imp1757(object rewardCards, int rewardLP, int rewardEXP, int? rewardGC, object pageType, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, rewardCards);
                // An int parameter is pushed straight as a Lua integer through xlua_pushinteger,
                // with no translator involved.
                LuaDLL.Lua.xlua_pushinteger(luaState, rewardLP);
                LuaDLL.Lua.xlua_pushinteger(luaState, rewardEXP);
                // rewardGC is an int?, so the translator's Push is used instead of
                // xlua_pushinteger, which takes a plain int.
                translator.Push(luaState, rewardGC);
                translator.PushAny(luaState, pageType);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Seven arguments: rewardCards, rewardLP, rewardEXP, rewardGC, pageType, ownerUI,
                // tag.
                if (LuaDLL.Lua.lua_pcall(luaState, 7, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogReward result = (UIDialogReward)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogReward));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three arguments (linkSkillData, ownerUI, tag), with the result converted to
        /// UIDialogLinkSkill.
        /// </summary>
        public UIDialogLinkSkill __Gen_Delegate_Imp1758(object linkSkillData, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, linkSkillData);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogLinkSkill result = (UIDialogLinkSkill)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogLinkSkill));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two arguments only, ownerUI and tag, with no content value. The result is converted to
        /// UIDialogBelt.
        /// </summary>
        public UIDialogBelt __Gen_Delegate_Imp1759(App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Two arguments. In the earlier example they occupy slots 8 and 9, and the result
                // still lands at 7.
                if (LuaDLL.Lua.lua_pcall(luaState, 2, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogBelt result = (UIDialogBelt)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogBelt));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The only method here that passes neither ownerUI nor tag. It pushes one object and
        /// converts the result to UIDialogRankUp.
        /// </summary>
        public UIDialogRankUp __Gen_Delegate_Imp1760(object info)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, info);

                // One argument, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 1, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogRankUp result = (UIDialogRankUp)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogRankUp));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three arguments (info, ownerUI, tag), with the result converted to UIDialogSupport.
        /// </summary>
        public UIDialogSupport __Gen_Delegate_Imp1761(object info, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, info);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments, one result.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogSupport result = (UIDialogSupport)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogSupport));
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same three pushes as the previous method, with the result converted to UIDialogInquiry.
        /// </summary>
        public UIDialogInquiry __Gen_Delegate_Imp1762(object info, App.UI ownerUI, object tag)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr luaState = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(luaState, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(luaState, luaReference);

                translator.PushAny(luaState, info);
                translator.Push(luaState, ownerUI);
                translator.PushAny(luaState, tag);

                // Three arguments. The error path gets the same pre-call height, errorFunc - 1, as
                // every other method.
                if (LuaDLL.Lua.lua_pcall(luaState, 3, 1, errorFunc) != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);

                UIDialogInquiry result = (UIDialogInquiry)translator.GetObject(luaState, errorFunc + 1, typeof(UIDialogInquiry));
                // Restores the entry stack height before the lock is released, so the next caller
                // starts from a stack this method left unchanged.
                LuaDLL.Lua.lua_settop(luaState, errorFunc - 1);
                return result;
            }
        }
    }
}
