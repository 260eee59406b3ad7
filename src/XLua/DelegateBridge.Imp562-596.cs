/*
 * Each public method gives a fixed C# signature to the Lua function stored under luaReference: it
 * pushes the arguments, runs the function under the environment's error handler, converts any
 * result back to the declared type, and returns it. Every method uses the same Lua state
 * (luaEnv.rawL), translator and errorFuncRef, and holds luaEnv.luaEnvLock for the whole call. The
 * steps always run in this order: push the handler, push the function, push the arguments left to
 * right, call lua_pcall with a count equal to the pushes, throw on a nonzero status, read the
 * result just above the handler, then set the stack top back to its height on entry. Void methods
 * ask for zero results and the others ask for exactly one.
 */
using XLua;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one argument of any type and turns its one return
        /// value into a string array.
        /// </summary>
        public string[] __Gen_Delegate_Imp562(object p0)
        {
            // The Lua stack is shared by every method here, and the indices below are absolute
            // positions on it, so the whole sequence from the first push to the final settop runs
            // under this lock. Another thread pushing in between would shift the slots these
            // indices point to.
            lock (luaEnv.luaEnvLock)
            {
					// rawL is the environment's raw Lua state pointer, and every push, call and
					// read below works on its single stack.
					System.IntPtr L = luaEnv.rawL;
					// load_error_func pushes the handler stored under errorFuncRef and returns its
					// stack index. For example, with 3 values on the stack at entry, errFunc is 4,
					// the function goes to 5 and the argument to 6.
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                // lua_pcall expects the callee directly below its arguments, so the function is
                // pushed after the handler and before any argument.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 is declared as object, so PushAny picks the Lua representation from its
                // runtime type.
                translator.PushAny(L, p0);
                
                // One argument in and one result out. Lua pads a missing return with nil and drops
                // extra returns, so after the call exactly one value sits where the function was:
                // errFunc + 1, which is 5 in the example.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                // A nonzero status means the Lua side raised an error. errFunc - 1 is the stack
                // height from before anything was pushed (3 in the example), and it is passed
                // along because the thrown exception skips the settop below.
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // GetObject converts the value in the result slot toward string[], and the cast
                // gives it the declared return type.
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                // One settop removes both the handler and the result and restores the entry
                // height, so repeated calls do not grow the stack. The result has to be read first
                // because its slot is gone after this.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, two ints and another object, and reads back a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp563(object p0, int p1, int p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int parameters use xlua_pushinteger directly, which avoids the boxing that
                // passing them to PushAny as object would cause.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                
                // The count 4 must equal the four pushes p0 to p3. If it were off, lua_pcall would
                // treat the wrong slot as the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // lua_toboolean follows Lua truthiness, where only nil and false are false. A Lua
                // return of 0 or an empty string therefore gives true here, and a function that
                // returns nothing gives false because of the nil padding.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only an int, so no translator is fetched: the argument goes through
        /// xlua_pushinteger and the result is read with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp564(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The result slot is errFunc + 1 here as well, because the function pushed at that
                // index is replaced by its single result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // lua_tostring reads the result directly as a C# string, so no translator
                // conversion is needed for this return type.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two ints and converts the single result to an MWorkspotObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject __Gen_Delegate_Imp565(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // The translator is fetched even though both arguments skip it, because the
                // GetObject conversion of the result needs it.
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two pushes, p0 and p1, so two arguments are declared to lua_pcall.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // This is the same slot and the same conversion as for the array result, with
                // MWorkspotObject as the requested type.
                Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same one-object-in, one-object-out sequence as __Gen_Delegate_Imp562, with
        /// ArbeitUnitSelData as the conversion target.
        /// </summary>
        public ArbeitUnitSelData __Gen_Delegate_Imp566(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelData __gen_ret = (ArbeitUnitSelData)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, and the result is requested as
        /// ArbeitUnitSelDialogMember.
        /// </summary>
        public ArbeitUnitSelDialogMember __Gen_Delegate_Imp567(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelDialogMember __gen_ret = (ArbeitUnitSelDialogMember)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelDialogMember));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, with ArbeitUnitSelDialogTalkComp as the type handed
        /// to GetObject.
        /// </summary>
        public ArbeitUnitSelDialogTalkComp __Gen_Delegate_Imp568(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelDialogTalkComp __gen_ret = (ArbeitUnitSelDialogTalkComp)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelDialogTalkComp));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, and the result is converted to the nested type
        /// ArbeitUnitSelItemManager.SpotList.
        /// </summary>
        public ArbeitUnitSelItemManager.SpotList __Gen_Delegate_Imp569(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelItemManager.SpotList __gen_ret = (ArbeitUnitSelItemManager.SpotList)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelItemManager.SpotList));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, with ArbeitUnitSelDialogManager as the requested
        /// type.
        /// </summary>
        public ArbeitUnitSelDialogManager __Gen_Delegate_Imp570(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelDialogManager __gen_ret = (ArbeitUnitSelDialogManager)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelDialogManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, and the result is converted to
        /// ArbeitUnitSelMain.UserDeck.
        /// </summary>
        public ArbeitUnitSelMain.UserDeck __Gen_Delegate_Imp571(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelMain.UserDeck __gen_ret = (ArbeitUnitSelMain.UserDeck)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelMain.UserDeck));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a long, and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp572(object p0, int p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // The long parameter gets its own 64-bit push, lua_pushint64, while the int next
                // to it uses xlua_pushinteger.
                LuaDLL.Lua.lua_pushint64(L, p2);
                
                // Asking for zero results makes Lua discard anything the function returns. After
                // the call, the top is back at the handler's slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // Even with no result, this settop is still needed to pop the handler that
                // load_error_func pushed. Otherwise each call would leave one extra value on the
                // shared stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a long, and returns the Lua result as a bool with the same
        /// truthiness rules as __Gen_Delegate_Imp563.
        /// </summary>
        public bool __Gen_Delegate_Imp573(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                
                // The two arguments are p0, pushed with PushAny, and p1, pushed with
                // lua_pushint64.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and an object, and converts the result to a
        /// UnityEngine.Texture.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp574(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                // Three pushes (PushAny, xlua_pushinteger, PushAny) match the argument count of 3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, with ArbeitUnitSelTalkCompItemManager.RelationList
        /// as the requested type.
        /// </summary>
        public ArbeitUnitSelTalkCompItemManager.RelationList __Gen_Delegate_Imp575(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ArbeitUnitSelTalkCompItemManager.RelationList __gen_ret = (ArbeitUnitSelTalkCompItemManager.RelationList)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelTalkCompItemManager.RelationList));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, two ints and a bool, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp576(object p0, int p1, int p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                // The bool goes through lua_pushboolean, so Lua receives a real boolean rather
                // than a converted object.
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // Four arguments and zero results: after the call only the handler remains above
                // the entry height.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a bool, and reads the result back as a string.
        /// </summary>
        public string __Gen_Delegate_Imp577(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                // Two pushes, PushAny for p0 and lua_pushboolean for p1, match the argument count
                // of 2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a bool, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp578(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Three arguments, and the 0 tells Lua to drop whatever the function returns.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object, three ints and an object, and reads the result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp579(object p0, int p1, int p2, int p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                // Five pushes in declaration order, p0 to p4, make the argument count 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // xlua_tointeger reads the result slot as an int, so no translator conversion is
                // involved.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns the result as the enum TutorialSubDef.ScreenType.
        /// </summary>
        public TutorialSubDef.ScreenType __Gen_Delegate_Imp580(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // The enum is filled through translator.Get with an out parameter instead of
                // GetObject followed by a cast. The declaration and the call share this line.
                TutorialSubDef.ScreenType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, and the result is converted to a List of BMGlyph.
        /// </summary>
        public System.Collections.Generic.List<BMGlyph> __Gen_Delegate_Imp581(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                System.Collections.Generic.List<BMGlyph> __gen_ret = (System.Collections.Generic.List<BMGlyph>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BMGlyph>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a bool, and converts the result to a BMGlyph.
        /// </summary>
        public BMGlyph __Gen_Delegate_Imp582(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Three arguments to match the three pushes (object, int, bool), and one result to
                // read back.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                BMGlyph __gen_ret = (BMGlyph)translator.GetObject(L, errFunc + 1, typeof(BMGlyph));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like __Gen_Delegate_Imp582 but without the bool, so two arguments are passed and a
        /// BMGlyph comes back.
        /// </summary>
        public BMGlyph __Gen_Delegate_Imp583(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two arguments, PushAny for p0 and xlua_pushinteger for p1, and one BMGlyph
                // result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                BMGlyph __gen_ret = (BMGlyph)translator.GetObject(L, errFunc + 1, typeof(BMGlyph));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object followed by four ints, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp584(object p0, int p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // Five arguments: one object and four ints, in the order p0 to p4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one object and returns the result as a UnityEngine.Rect.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp585(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // Rect is read through the out-parameter overload of translator.Get, the same way
                // as the enum in __Gen_Delegate_Imp580.
                UnityEngine.Rect __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a single Nullable&lt;int&gt; and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp586(System.Nullable<int> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 goes through translator.Push rather than xlua_pushinteger: that push is given
                // plain int arguments everywhere else here, and a Nullable<int> does not convert
                // to int implicitly.
                translator.Push(L, p0);
                
                // One argument and zero results, so the settop below only removes the handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes ten arguments, with ints in the fifth and sixth positions and objects everywhere
        /// else, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp587(object p0, object p1, object p2, object p3, int p4, int p5, object p6, object p7, object p8, object p9)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // p4 and p5 are the only typed pushes in this method. Their place in the sequence
                // decides which Lua parameters receive them.
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.PushAny(L, p8);
                translator.PushAny(L, p9);
                
                // The count 10 is four PushAny calls, two xlua_pushinteger calls and four more
                // PushAny calls. Adding or removing a push requires changing this number too.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a bool followed by four objects, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp588(bool p0, object p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The bool is pushed first because it is the first parameter, so it becomes the
                // Lua function's first argument.
                LuaDLL.Lua.lua_pushboolean(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five arguments: one lua_pushboolean and four PushAny calls.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes four objects followed by a bool, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp589(object p0, object p1, object p2, object p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                // Five arguments, the same count as __Gen_Delegate_Imp588 but with the bool in
                // last place.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a Sys.ProgramTeamType enum value, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp590(object p0, Sys.ProgramTeamType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum parameter uses the typed translator.Push overload instead of PushAny.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as __Gen_Delegate_Imp590 except that the second argument is a Sys.TeamType value.
        /// </summary>
        public void __Gen_Delegate_Imp591(object p0, Sys.TeamType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two arguments, the object and the enum, and no result is requested.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, with ByteReader as the type handed to GetObject.
        /// </summary>
        public ByteReader __Gen_Delegate_Imp592(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                ByteReader __gen_ret = (ByteReader)translator.GetObject(L, errFunc + 1, typeof(ByteReader));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and two ints, and reads the result as a string with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp593(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three pushes (one PushAny and two xlua_pushinteger) match the argument count of
                // 3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, and the result is converted to a Dictionary with
        /// string keys and string values.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> __Gen_Delegate_Imp594(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                // GetObject is given the closed generic type, and the cast then restores that
                // static type for the caller.
                System.Collections.Generic.Dictionary<string, string> __gen_ret = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, with BetterList&lt;string&gt; as the conversion
        /// target.
        /// </summary>
        public BetterList<string> __Gen_Delegate_Imp595(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                BetterList<string> __gen_ret = (BetterList<string>)translator.GetObject(L, errFunc + 1, typeof(BetterList<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same single-argument shape, and the result is converted to a UniWebView.
        /// </summary>
        public UniWebView __Gen_Delegate_Imp596(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
					System.IntPtr L = luaEnv.rawL;
					int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc); 
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1); 
                UniWebView __gen_ret = (UniWebView)translator.GetObject(L, errFunc + 1, typeof(UniWebView));
                // As in every method here, this settop brings the shared stack back to its height
                // on entry before the converted value is returned.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
