/*
 * Binds ArbeitUnitSelData to Lua through xLua. __Register installs eleven instance methods and
 * three read-only instance properties on the object tables. It then fills a class table with a
 * constructor, one static method, three asset-path string constants and a static Paths property
 * that Lua can both read and replace. Each callback fetches the translator for the state and, for
 * instance calls, takes the receiver from stack index 1. It converts the remaining slots to C#
 * values, calls the member, pushes its result and returns how many values it left for Lua. A C#
 * exception in any callback becomes a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    public class ArbeitUnitSelDataWrap 
    {
        public ArbeitUnitSelDataWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ArbeitUnitSelData);
            // Counts are 0 metamethods, 11 methods, 3 getters and 0 setters, matching the
            // registrations below one for one. Adding or removing a binding means updating the
            // count too.
            Utils.BeginObjectRegister(type, L, translator, 0, 11, 3, 0, -1);
            Utils.RegisterFunc(L, -3, "Create", (XLua.LuaDLL.lua_CSFunction) _m_Create);
            Utils.RegisterFunc(L, -3, "SpotCount", (XLua.LuaDLL.lua_CSFunction) _m_SpotCount);
            Utils.RegisterFunc(L, -3, "GetSpotDataFromIdx", (XLua.LuaDLL.lua_CSFunction) _m_GetSpotDataFromIdx);
            Utils.RegisterFunc(L, -3, "GetSpotDataFromId", (XLua.LuaDLL.lua_CSFunction) _m_GetSpotDataFromId);
            Utils.RegisterFunc(L, -3, "GetSpotDictionary", (XLua.LuaDLL.lua_CSFunction) _m_GetSpotDictionary);
            Utils.RegisterFunc(L, -3, "GetSpotList", (XLua.LuaDLL.lua_CSFunction) _m_GetSpotList);
            Utils.RegisterFunc(L, -3, "GetPathItemIcons", (XLua.LuaDLL.lua_CSFunction) _m_GetPathItemIcons);
            Utils.RegisterFunc(L, -3, "GetPathTalkCompIcons", (XLua.LuaDLL.lua_CSFunction) _m_GetPathTalkCompIcons);
            Utils.RegisterFunc(L, -3, "CreateRelationData", (XLua.LuaDLL.lua_CSFunction) _m_CreateRelationData);
            Utils.RegisterFunc(L, -3, "GetRelationText", (XLua.LuaDLL.lua_CSFunction) _m_GetRelationText);
            Utils.RegisterFunc(L, -3, "IsClearPair", (XLua.LuaDLL.lua_CSFunction) _m_IsClearPair);
            Utils.RegisterFunc(L, -2, "Arbeit", (XLua.LuaDLL.lua_CSFunction) _g_get_Arbeit);
            Utils.RegisterFunc(L, -2, "RelationList", (XLua.LuaDLL.lua_CSFunction) _g_get_RelationList);
            Utils.RegisterFunc(L, -2, "Chara", (XLua.LuaDLL.lua_CSFunction) _g_get_Chara);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Class registration declares 5 class fields, 1 static getter and 1 static setter. The
            // field count is one more than the four entries placed at index -4 below: the static
            // method and the three constants. The getter and setter counts both cover Paths.
            Utils.BeginClassRegister(type, L, __CreateInstance, 5, 1, 1);
            Utils.RegisterFunc(L, -4, "GetTalkCompIconPath", (XLua.LuaDLL.lua_CSFunction) _m_GetTalkCompIconPath_xlua_st_);
            // Constants are pushed once as Lua values into the class table. Lua reads them as
            // plain fields with no callback on each access.
            Utils.RegisterObject(L, translator, -4, "PathMain", "Prefab/UI/ArbeitUnitSel/ArbeitUnitSel.prefab");
            Utils.RegisterObject(L, translator, -4, "PathSpotItem", "Prefab/UI/ArbeitUnitSel/ArbeitUnitSel_SpotList_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "PathAssetTalkMaster", "ScriptableObject/Arbeit/Talk/talk_master.asset");
            // Paths is a static property, so it is registered twice: a getter at -2 and a setter
            // at -1 of the class registration.
            Utils.RegisterFunc(L, -2, "Paths", (XLua.LuaDLL.lua_CSFunction) _g_get_Paths);
            Utils.RegisterFunc(L, -1, "Paths", (XLua.LuaDLL.lua_CSFunction) _s_set_Paths);
            Utils.EndClassRegister(type, L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table sits at index 1 when Lua calls the class. Exactly two slots
                // therefore means one constructor argument, at index 2.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2) {
                    // The argument must be nil or a string. A number, table or anything else skips
                    // this branch and ends in the invalid-arguments error. A nil value reaches the
                    // constructor as a null string.
                    if ((XLua.LuaDLL.Lua.lua_isnil(L, 2) || (LuaTypes) XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) {
                        string arg = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                        ArbeitUnitSelData result = new ArbeitUnitSelData(arg);
                        translator.Push(L, result);
                        return 1;
                    }
                }
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelData constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Create(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // Create returns an enumerator. PushAny pushes it by its runtime type, so Lua
                // receives the object Create built.
                System.Collections.IEnumerator result = self.Create();
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SpotCount(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // The integer at index 2 is converted without a type check here. The int result
                // goes back as a Lua integer.
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                int result = self.SpotCount(arg1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSpotDataFromIdx(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // Two integers follow the receiver at indices 2 and 3 and are passed in that
                // order. For example, obj:GetSpotDataFromIdx(1, 4) in Lua calls
                // self.GetSpotDataFromIdx(1, 4).
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                int arg2 = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                ArbeitUnitSelData.ArbeitData.SpotData result = self.GetSpotDataFromIdx(arg1, arg2);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSpotDataFromId(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                int arg2 = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                // Same stack layout as GetSpotDataFromIdx; only the C# lookup differs. The nested
                // SpotData result is handed to translator.Push.
                ArbeitUnitSelData.ArbeitData.SpotData result = self.GetSpotDataFromId(arg1, arg2);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSpotDictionary(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                // The dictionary returned for the integer at index 2 is passed to the translator,
                // which chooses its Lua form from the type.
                System.Collections.Generic.Dictionary<int, ArbeitUnitSelData.ArbeitData.SpotData> result = self.GetSpotDictionary(arg1);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSpotList(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                System.Collections.Generic.List<ArbeitUnitSelData.ArbeitData.SpotData> result = self.GetSpotList(arg1);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetPathItemIcons(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // No arguments beyond the receiver. The string array result goes through
                // translator.Push.
                string[] result = self.GetPathItemIcons();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetPathTalkCompIcons(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                string[] result = self.GetPathTalkCompIcons();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateRelationData(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // CreateRelationData returns nothing, so the callback returns 0 and leaves no
                // value for Lua.
                self.CreateRelationData();
                return 0;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetRelationText(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // The translator converts the Lua value at index 2 into an int[] before the call.
                // The string result is pushed with lua_pushstring.
                int[] arg1 = (int[]) translator.GetObject(L, 2, typeof(int[]));
                string result = self.GetRelationText(arg1);
                XLua.LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsClearPair(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                int arg2 = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                // Arguments are two integers at indices 2 and 3 and an int[] at index 4, converted
                // by the translator. The bool result is pushed as a Lua boolean.
                int[] arg3 = (int[]) translator.GetObject(L, 4, typeof(int[]));
                bool result = self.IsClearPair(arg1, arg2, arg3);
                XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetTalkCompIconPath_xlua_st_(System.IntPtr L) {
            try {
                // A static function has no receiver, so its single integer argument is at index 1
                // rather than 2. Lua calls it with dot syntax, for example
                // ArbeitUnitSelData.GetTalkCompIconPath(3).
                int arg1 = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                string result = ArbeitUnitSelData.GetTalkCompIconPath(arg1);
                XLua.LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Arbeit(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // Reads Arbeit from the receiver and pushes it. The count of 1 is returned after
                // the try because the catch path has already returned through luaL_error.
                translator.Push(L, self.Arbeit);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RelationList(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                // Same getter pattern; RelationList is pushed through the translator as it
                // currently stands on the receiver.
                translator.Push(L, self.RelationList);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Chara(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelData self = (ArbeitUnitSelData) translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Chara);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Paths(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A static getter has no receiver on the stack. The current value of Paths is
                // pushed directly.
                translator.Push(L, ArbeitUnitSelData.Paths);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Paths(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For a static setter, the new value sits at index 1. The translator converts it
                // to string[] before it replaces Paths, and the callback returns 0 because it
                // pushes nothing.
                ArbeitUnitSelData.Paths = (string[]) translator.GetObject(L, 1, typeof(string[]));
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
