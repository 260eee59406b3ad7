/*
 * Exposes three C# types, FriendMain, FriendScrollItem and FriendSearch, to Lua scripts through
 * xLua by filling per-type method, getter and setter tables and registering a constructor. Each
 * wrapper's __Register runs for one Lua state: it finds that state's ObjectTranslator, opens the
 * object registration, binds each Lua-visible name to a static callback, closes it, then registers
 * the class with its __CreateInstance constructor. At call time every callback takes the same
 * path: look up the translator for L, read self from stack slot 1 and arguments from slot 2
 * upward, call the real C# member, push any result and return how many values it pushed. An
 * exception thrown inside a callback is caught and raised as a Lua error whose message is "c#
 * exception:" followed by the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Lua binding for FriendMain: eight instance methods and a parameterless constructor, with no
    /// properties exposed.
    /// </summary>
    public class FriendMainWrap
    {
        /// <summary>
        /// Lua code can reach these names on a FriendMain only after this has run for its state.
        /// Object members are registered first and class-level registration second, and each Begin
        /// call is paired with its End call in that order.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Each Lua state has its own translator, and ObjectTranslatorPool.Instance.Find maps L
            // to it. Every callback below repeats this lookup instead of caching a translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FriendMain);
            // While the object registration is open, the tables being filled sit on the Lua stack,
            // so -3 below refers to the method table. The counts 0, 8, 0, 0 line up with the
            // metamethods, methods, getters and setters registered here, and should change
            // together with them.
            Utils.BeginObjectRegister(type, L, translator, 0, 8, 0, 0, -1);

            Utils.RegisterFunc(L, -3, "Play", _m_Play);
            Utils.RegisterFunc(L, -3, "Setup", _m_Setup);
            Utils.RegisterFunc(L, -3, "SetItemType", _m_SetItemType);
            Utils.RegisterFunc(L, -3, "Out", _m_Out);
            Utils.RegisterFunc(L, -3, "SetItem", _m_SetItem);
            Utils.RegisterFunc(L, -3, "RefreshItem", _m_RefreshItem);
            Utils.RegisterFunc(L, -3, "SetDialogSort", _m_SetDialogSort);
            Utils.RegisterFunc(L, -3, "SetListNumber", _m_SetListNumber);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // From here __CreateInstance is what Lua runs to construct a FriendMain. No static
            // fields, getters or setters are added before EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute marks this static method as callable from native Lua
        /// code, which ahead-of-time Unity builds need for callbacks handed over as function
        /// pointers. The constructor supports only the parameterless FriendMain constructor.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The stack holds the callee slot plus any arguments, so a count of exactly 1
                // means Lua passed no arguments. For example, FriendMain() gives one slot and
                // succeeds, while FriendMain(5) gives two, skips this block and ends in the
                // "invalid arguments" error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    FriendMain instance = new FriendMain();
                    translator.Push(L, instance);
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                // An exception from the constructor or the push reaches Lua as an error with its
                // full text and does not cross the native call as a C# exception.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // Reached only when the argument count is not 1.
            return LuaAPI.luaL_error(L, "invalid arguments to FriendMain constructor!");
        }
        
        
        /// <summary>
        /// Handles the Lua call obj:Play(flag), with self in slot 1 and flag in slot 2. Returns 0
        /// because nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Play(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the C# object behind slot 1. If the cast or the following
                // call throws, the catch below reports it as a Lua error.
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil, false or a missing argument give
                // false, and every other value, including 0 and the empty string, gives true.
                bool flag = LuaAPI.lua_toboolean(L, 2);
                
                self.Play( flag );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Handles obj:Setup(itemType). translator.Get converts slot 2 into an
        /// AppSceneFriend.ItemType before Setup runs. SetItemType and SetItem below have exactly
        /// this shape and differ only in which FriendMain method gets the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Setup(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                AppSceneFriend.ItemType itemType;translator.Get(L, 2, out itemType);
                
                self.Setup( itemType );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetItemType(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                AppSceneFriend.ItemType itemType;translator.Get(L, 2, out itemType);
                
                self.SetItemType( itemType );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Handles obj:Out(fn). GetDelegate wraps the Lua value in slot 2 as a System.Action, so
        /// FriendMain can invoke the Lua function as an ordinary delegate.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Out(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                System.Action callback = translator.GetDelegate<System.Action>(L, 2);
                
                self.Out( callback );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetItem(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                AppSceneFriend.ItemType itemType;translator.Get(L, 2, out itemType);
                
                self.SetItem( itemType );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Reads nothing beyond self, so any extra arguments Lua passes are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshItem(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                
                self.RefreshItem(  );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Arguments are positional: the item type must be in slot 2 and the callback in slot 3, as
        /// in obj:SetDialogSort(t, fn). Passing them in the other order hands the function to the
        /// enum conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetDialogSort(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                AppSceneFriend.ItemType itemType;translator.Get(L, 2, out itemType);
                System.Action callback = translator.GetDelegate<System.Action>(L, 3);
                
                self.SetDialogSort( itemType, callback );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Reads five positional arguments from slots 2 to 6, in the order text, current, max,
        /// flagA, flagB. For example, obj:SetListNumber("x", 3, 10, 1, nil) passes current 3, max
        /// 10, flagA true (1 is truthy) and flagB false (nil).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetListNumber(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendMain self = (FriendMain)translator.FastGetCSObj(L, 1);
                string text = LuaAPI.lua_tostring(L, 2);
                // Goes through Lua's integer conversion, where a missing argument or one that
                // cannot be converted yields 0. A forgotten max therefore arrives as 0, not as an
                // error.
                int current = LuaAPI.xlua_tointeger(L, 3);
                int max = LuaAPI.xlua_tointeger(L, 4);
                bool flagA = LuaAPI.lua_toboolean(L, 5);
                bool flagB = LuaAPI.lua_toboolean(L, 6);
                
                self.SetListNumber( text, current, max, flagA, flagB );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
    }

    /// <summary>
    /// Lua binding for FriendScrollItem: ten methods, read access to Interface, Profile, Data and
    /// Hide, write access to Hide alone, and a parameterless constructor.
    /// </summary>
    public class FriendScrollItemWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FriendScrollItem);
            // The counts 0, 10, 4, 1 match the ten methods, four getters and one setter registered
            // below. While registration is open, the method table is at -3, the getter table at -2
            // and the setter table at -1.
            Utils.BeginObjectRegister(type, L, translator, 0, 10, 4, 1, -1);

            Utils.RegisterFunc(L, -3, "EnableButtonSub", _m_EnableButtonSub);
            Utils.RegisterFunc(L, -3, "EnableNew", _m_EnableNew);
            Utils.RegisterFunc(L, -3, "SetPoint", _m_SetPoint);
            Utils.RegisterFunc(L, -3, "SetItemDelegate", _m_SetItemDelegate);
            Utils.RegisterFunc(L, -3, "OnItemSelf", _m_OnItemSelf);
            Utils.RegisterFunc(L, -3, "OnItemDetail", _m_OnItemDetail);
            Utils.RegisterFunc(L, -3, "OnItemMain", _m_OnItemMain);
            Utils.RegisterFunc(L, -3, "OnItemSub", _m_OnItemSub);
            Utils.RegisterFunc(L, -3, "Setup", _m_Setup);
            Utils.RegisterFunc(L, -3, "GetLinkIcon", _m_GetLinkIcon);
			
			
            // Names in the getter table are read as fields in Lua, as item.Data, and are not
            // called as methods.
            Utils.RegisterFunc(L, -2, "Interface", _g_get_Interface);
            Utils.RegisterFunc(L, -2, "Profile", _g_get_Profile);
            Utils.RegisterFunc(L, -2, "Data", _g_get_Data);
            Utils.RegisterFunc(L, -2, "Hide", _g_get_Hide);
            
			// Hide is the only writable member: item.Hide = x reaches _s_set_Hide, and Interface,
			// Profile and Data get no setter here.
			Utils.RegisterFunc(L, -1, "Hide", _s_set_Hide);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Follows the same rule as FriendMain's constructor: exactly one stack slot creates and
        /// pushes a new FriendScrollItem, and any other count raises the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    FriendScrollItem instance = new FriendScrollItem();
                    translator.Push(L, instance);
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to FriendScrollItem constructor!");
        }
        
        
        /// <summary>
        /// Handles item:EnableButtonSub(enable). Slot 2 is read by truthiness, so calling it with
        /// no argument passes false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EnableButtonSub(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                bool enable = LuaAPI.lua_toboolean(L, 2);
                
                self.EnableButtonSub( enable );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Has the same shape as EnableButtonSub, forwarding the truthiness of slot 2 to EnableNew.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_EnableNew(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                bool enable = LuaAPI.lua_toboolean(L, 2);
                
                self.EnableNew( enable );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Handles item:SetPoint(enable, point): enable is slot 2 read by truthiness, and point is
        /// slot 3 read as an integer. item:SetPoint(true) therefore passes point 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetPoint(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                bool enable = LuaAPI.lua_toboolean(L, 2);
                int point = LuaAPI.xlua_tointeger(L, 3);
                
                self.SetPoint( enable, point );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Wraps four Lua functions from slots 2 to 5 as AppSceneFriend.DataDelegate, in the order
        /// self, detail, main, sub. Swapping two Lua arguments swaps which parameter each function
        /// reaches.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetItemDelegate(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                AppSceneFriend.DataDelegate selfDelegate = translator.GetDelegate<AppSceneFriend.DataDelegate>(L, 2);
                AppSceneFriend.DataDelegate detailDelegate = translator.GetDelegate<AppSceneFriend.DataDelegate>(L, 3);
                AppSceneFriend.DataDelegate mainDelegate = translator.GetDelegate<AppSceneFriend.DataDelegate>(L, 4);
                AppSceneFriend.DataDelegate subDelegate = translator.GetDelegate<AppSceneFriend.DataDelegate>(L, 5);
                
                self.SetItemDelegate( selfDelegate, detailDelegate, mainDelegate, subDelegate );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// OnItemSelf, OnItemDetail, OnItemMain and OnItemSub share this shape. Slot 2 is fetched
        /// with GetObject as a UnityEngine.GameObject, cast, and handed to the matching
        /// FriendScrollItem method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnItemSelf(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                self.OnItemSelf( go );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnItemDetail(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                self.OnItemDetail( go );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnItemMain(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                self.OnItemMain( go );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnItemSub(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                self.OnItemSub( go );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// Slot 2 is fetched with GetObject as a FriendData and cast before Setup runs. If the cast
        /// throws, the catch turns it into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Setup(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                FriendData data = (FriendData)translator.GetObject(L, 2, typeof(FriendData));
                
                self.Setup( data );

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// The only FriendScrollItem method here whose result goes back to Lua. translator.Push
        /// converts it, and 1 is returned as the result count.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetLinkIcon(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                
                var result =  self.GetLinkIcon(  );
                translator.Push(L, result);
                
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
		
        /// <summary>
        /// Getters read self from slot 1 and push one value. The return 1 after the try is reached
        /// only when nothing threw; otherwise the catch has already raised the Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Interface(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Interface);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Profile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Profile);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Data(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Data);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Hide is pushed with lua_pushboolean, so Lua receives a real boolean and not a wrapped
        /// object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Hide(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.Hide);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// The assigned value is in slot 2, after the object in slot 1, and is converted by
        /// truthiness: item.Hide = 0 stores true, and item.Hide = nil stores false. Returns 0
        /// because an assignment yields nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Hide(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendScrollItem self = (FriendScrollItem)translator.FastGetCSObj(L, 1);
                self.Hide = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
			
		
		
    }

    /// <summary>
    /// Lua binding for FriendSearch: three methods that take only self and each return one value,
    /// plus a parameterless constructor.
    /// </summary>
    public class FriendSearchWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FriendSearch);
            // The counts 0, 3, 0, 0 match the three methods registered below; no getters or
            // setters are exposed.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);

            // Registering under the name GetType makes obj:GetType() in Lua reach _m_GetType,
            // which calls GetType on the FriendSearch instance and pushes whatever that returns.
            Utils.RegisterFunc(L, -3, "GetType", _m_GetType);
            Utils.RegisterFunc(L, -3, "GetPath", _m_GetPath);
            Utils.RegisterFunc(L, -3, "GetFriendData", _m_GetFriendData);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Uses the same one-slot constructor rule as the other two wrappers, creating a
        /// FriendSearch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    FriendSearch instance = new FriendSearch();
                    translator.Push(L, instance);
                    
                    return 1;
                }
                
            }
            catch(System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to FriendSearch constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetType(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendSearch self = (FriendSearch)translator.FastGetCSObj(L, 1);
                
                var result =  self.GetType(  );
                translator.Push(L, result);
                
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// The string result is pushed with lua_pushstring directly instead of through the
        /// translator, and counted as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPath(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendSearch self = (FriendSearch)translator.FastGetCSObj(L, 1);
                
                var result =  self.GetPath(  );
                LuaAPI.lua_pushstring(L, result);
                
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
        
        /// <summary>
        /// The result of GetFriendData is pushed through translator.Push and counted as one result.
        /// A Lua caller can pass it on to FriendScrollItem's Setup only if that object is a
        /// FriendData, because that wrapper casts slot 2 to FriendData.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetFriendData(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendSearch self = (FriendSearch)translator.FastGetCSObj(L, 1);
                
                var result =  self.GetFriendData(  );
                translator.Push(L, result);
                
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

        }
    }
}
