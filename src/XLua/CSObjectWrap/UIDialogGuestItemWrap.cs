/*
 * Exposes UIDialogGuestItem to Lua through xLua. __Register installs 14 instance methods, 18 field
 * getters, 18 field setters and a constructor into the type's Lua tables. Each static callback
 * then runs when Lua code uses the matching name. Every callback follows the same path: look up
 * the ObjectTranslator for the Lua state, read the receiver from stack slot 1 and any argument
 * from slot 2, call or access the C# member, then push any result. The integer a callback returns
 * is the number of values it pushed: 1 for getters and the constructor, 0 for methods and setters.
 * A C# exception is caught and re-raised in Lua as an error carrying the exception text, so
 * __Register must run for a state before Lua code there uses these names.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no fields or instance state. Each member is a static callback that gets only the Lua
    /// state pointer and works out the translator and receiver from it, so one set of callbacks
    /// serves every wrapped object in every Lua state.
    /// </summary>
    public class UIDialogGuestItemWrap 
    {
        /// <summary>
        /// Builds the Lua binding in a fixed order: open the object registration, add the methods,
        /// getters and setters, close it, then open and close the class registration that carries
        /// the constructor. Each RegisterFunc call must stay between its Begin and End pair,
        /// because the End call completes what the Begin call opened.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator is looked up for this particular state rather than stored in a field,
            // so registering the type in a second Lua state binds that state's own translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogGuestItem);
            // The counts passed here describe what follows: 0 metamethods, 14 methods, 18 getters
            // and 18 setters, which equal the RegisterFunc calls below. Keep them in step whenever
            // a member is added to or removed from the binding.
            Utils.BeginObjectRegister(type, L, translator, 0, 14, 18, 18);
            
			// Methods are stored under their C# names, so Lua calls them with colon syntax. For
			// example, item:SetName("abc") puts item in stack slot 1 and "abc" in slot 2, which is
			// the layout every _m_ callback below reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetName", _m_SetName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTotalNum", _m_SetTotalNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCoNum", _m_SetCoNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAcNum", _m_SetAcNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSrNum", _m_SetSrNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSkillLabel", _m_SetSkillLabel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSkill", _m_SetSkill);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSkillLevel", _m_SetSkillLevel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableFriend", _m_EnableFriend);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableGuest", _m_EnableGuest);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFriendPt", _m_SetFriendPt);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBestSeason", _m_SetBestSeason);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateIcon", _m_CreateIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetIcon", _m_SetIcon);
			
			// Each getter is keyed by the exact field name, case included. Lua must therefore
			// write item.GuestGo with a capital G but item.friendGo in lower case. Reading one of
			// these names runs the matching _g_get_ callback.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon", _g_get_linkIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelName", _g_get_labelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelTotalNum", _g_get_labelTotalNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelCoNum", _g_get_labelCoNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAcNum", _g_get_labelAcNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSrNum", _g_get_labelSrNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSSkill", _g_get_labelSSkill);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSkillInfo", _g_get_labelSkillInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSkillLevelInfo", _g_get_labelSkillLevelInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "friendGo", _g_get_friendGo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GuestGo", _g_get_GuestGo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelFriendPtNum", _g_get_labelFriendPtNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textureTitle", _g_get_textureTitle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textureTitle2", _g_get_textureTitle2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelCoColorContainer", _g_get_labelCoColorContainer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAcColorContainer", _g_get_labelAcColorContainer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelSrColorContainer", _g_get_labelSrColorContainer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelFriendPtColorContainer", _g_get_labelFriendPtColorContainer);
            
			// The setters reuse the same 18 names as the getters, so every exposed field can be
			// both read and written from Lua. An assignment such as item.labelName = someLabel
			// runs the _s_set_ callback with the object in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon", _s_set_linkIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelName", _s_set_labelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelTotalNum", _s_set_labelTotalNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelCoNum", _s_set_labelCoNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAcNum", _s_set_labelAcNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSrNum", _s_set_labelSrNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSSkill", _s_set_labelSSkill);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSkillInfo", _s_set_labelSkillInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSkillLevelInfo", _s_set_labelSkillLevelInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "friendGo", _s_set_friendGo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GuestGo", _s_set_GuestGo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelFriendPtNum", _s_set_labelFriendPtNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textureTitle", _s_set_textureTitle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textureTitle2", _s_set_textureTitle2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelCoColorContainer", _s_set_labelCoColorContainer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAcColorContainer", _s_set_labelAcColorContainer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelSrColorContainer", _s_set_labelSrColorContainer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelFriendPtColorContainer", _s_set_labelFriendPtColorContainer);
            // The remaining arguments are all null, so no extra indexer callbacks are supplied and
            // only the names registered above resolve on instances.
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor, with zero static getters
		    // and zero static setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            // Nothing is registered between the two class calls. Through this class table Lua sees
            // no static methods or static fields of UIDialogGuestItem, only the constructor.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks the method as a target for calls from native code, which AOT
        /// builds such as IL2CPP require for reverse P/Invoke. Such targets must be static, which
        /// is why every callback here is static and takes only the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table as a function, the table itself arrives as the
                // first stack value. A top of 1 therefore means the constructor got no user
                // arguments. Calling the class with no arguments gives top 1 and builds an object;
                // calling it with one argument, such as 5, gives top 2, skips this branch and
                // reaches the error at the end.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UIDialogGuestItem gen_ret = new UIDialogGuestItem();
                    // The new object is handed to the translator, which places it on the Lua
                    // stack. Returning 1 tells Lua that exactly one result is waiting there.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception from the constructor or from Push is turned into a Lua error.
                // Concatenating the exception calls its ToString, so the message carries the
                // exception type, its text and the C# stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was not 1. The Lua caller gets this error
            // instead of an object.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogGuestItem constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Binding for SetName. Slot 1 must hold the UIDialogGuestItem and slot 2 the name. Nothing
        /// is pushed back, so the Lua call yields no results, and any arguments past slot 2 are
        /// never read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetName(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the C# object behind slot 1, and the cast fixes its type.
                // If Lua used item.SetName("x") with a dot instead of a colon, slot 1 holds the
                // string, and the call ends in an exception that the catch reports as a Lua error.
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // lua_tostring follows the Lua C API rules: a string passes through unchanged,
                    // and a number is turned into its text, so SetName(42) passes "42". Nil or a
                    // missing argument gives null, which is passed on to SetName without a check.
                    string _name = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetName( _name );
                    
                } 
                
                // Zero results: the Lua expression item:SetName("abc") evaluates to nothing.
                return 0;
            } catch (System.Exception gen_e) {
                // Exceptions thrown inside SetName itself also land here. A fault in the UI code
                // then surfaces in Lua as an error at the calling line instead of escaping into
                // native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetTotalNum. It takes one integer from slot 2, calls the method on the
        /// receiver in slot 1 and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTotalNum(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // xlua_tointeger reads slot 2 without the type check that a checked read would
                    // do. What a non-number or a missing argument becomes is left to that
                    // conversion, and the result is passed on as it is.
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetTotalNum( _num );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as _m_SetTotalNum, but the integer from slot 2 goes to SetCoNum. Only the
        /// receiver and this one value are read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetCoNum(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The integer read follows the same unchecked conversion as in _m_SetTotalNum.
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetCoNum( _num );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as _m_SetCoNum: the receiver comes from slot 1, one integer from slot 2 is
        /// passed to SetAcNum, and there are zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetAcNum(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetAcNum( _num );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the other integer setters: one integer from slot 2 is handed to SetSrNum,
        /// and the Lua call returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSrNum(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetSrNum( _num );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetSkillLabel. The single string argument is read with the same lua_tostring
        /// rules as in _m_SetName, so numbers arrive as their text and nil arrives as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSkillLabel(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // A call such as item:SetSkillLabel(7) passes the string "7", not a number.
                    string _label = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetSkillLabel( _label );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetSkill. It takes one string from slot 2 and returns no values, with the
        /// same null-on-nil behavior as _m_SetName.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSkill(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    string _skill = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetSkill( _skill );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetSkillLevel. The argument is read as a string, not an integer, so Lua may
        /// pass either text or a number; item:SetSkillLevel(3) delivers "3".
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSkillLevel(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    string _skill = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetSkillLevel( _skill );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for EnableFriend. One boolean from slot 2 is passed on, and no values are
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnableFriend(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // lua_toboolean applies Lua truth rules: only nil and false read as false.
                    // EnableFriend(0) and EnableFriend("") therefore both pass true, while a call
                    // with no argument passes false.
                    bool _b = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnableFriend( _b );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for EnableGuest. It follows the same boolean reading as _m_EnableFriend, so any
        /// value other than nil or false turns into true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnableGuest(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Omitting the argument, as in item:EnableGuest(), reads an empty slot and
                    // passes false.
                    bool _b = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnableGuest( _b );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetFriendPt. One integer is read from slot 2 with the same unchecked
        /// conversion as the other integer methods and handed to the receiver.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetFriendPt(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    int _num = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetFriendPt( _num );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetBestSeason. It takes a boolean under Lua truth rules, so SetBestSeason(0)
        /// passes true and SetBestSeason(nil) passes false.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBestSeason(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    bool _b = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetBestSeason( _b );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for CreateIcon, which takes no arguments. Only slot 1 is read, so any values Lua
        /// passes after the receiver are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateIcon(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // The call runs with no parameters, and any exception it raises is reported
                    // through the catch below.
                    gen_to_be_invoked.CreateIcon(  );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Binding for SetIcon. One integer from slot 2 is passed as the method's only parameter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetIcon(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    int _type = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetIcon( _type );
                    
                } 
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        /// <summary>
        /// Getter for linkIcon. It pushes the field's current value through the translator and
        /// returns 1, so Lua gets exactly one value. The return sits after the try, so it is
        /// reached only when no exception occurred.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                // The field is read at the moment Lua asks for it, so a later assignment on either
                // side shows up on the next read.
                translator.Push(L, gen_to_be_invoked.linkIcon);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelName. It pushes the UILabel currently held in the field, then returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelTotalNum. It reads the receiver from slot 1 and pushes the field value
        /// as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelTotalNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelTotalNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelCoNum. It has the same one-result shape as the other field getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelAcNum. It pushes the field as is, with no conversion in this code.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelSrNum. It returns 1 after pushing the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelSSkill, which is keyed with the exact spelling used at registration.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelSSkill(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelSSkill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelSkillInfo. Its single pushed value becomes the result of reading
        /// item.labelSkillInfo in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelSkillInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelSkillInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelSkillLevelInfo. It pushes the field and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelSkillLevelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelSkillLevelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for friendGo. It pushes the GameObject reference the field holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_friendGo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.friendGo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for GuestGo. The capitalised name must match the registration, so Lua must read
        /// item.GuestGo with a capital G.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GuestGo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GuestGo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelFriendPtNum. It has the same one-result shape as the other label
        /// getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelFriendPtNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelFriendPtNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for textureTitle. It pushes the UITexture held in the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_textureTitle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.textureTitle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for textureTitle2. It is a separate field from textureTitle with its own getter
        /// and setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_textureTitle2(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.textureTitle2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelCoColorContainer. It pushes the UILabelColorContainer held in the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelCoColorContainer(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelCoColorContainer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelAcColorContainer. It returns 1 after pushing the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelAcColorContainer(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAcColorContainer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelSrColorContainer. It has the same shape as the other color container
        /// getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelSrColorContainer(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelSrColorContainer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for labelFriendPtColorContainer, the last of the 18 getters registered above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelFriendPtColorContainer(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelFriendPtColorContainer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for linkIcon. It converts slot 2 with translator.GetObject to GameObject and
        /// stores the result in the field, replacing the old reference. It returns 0 because an
        /// assignment yields no Lua values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                // The assigned value is taken from slot 2, while slot 1 holds the object whose
                // field changes. This is the order in which the Lua assignment item.linkIcon = go
                // supplies them.
                gen_to_be_invoked.linkIcon = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelName. It converts slot 2 to UILabel and overwrites the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelTotalNum. It uses the same conversion to UILabel as the other label
        /// setters and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelTotalNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelTotalNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelCoNum. It stores the converted UILabel from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelCoNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelCoNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelAcNum. It converts slot 2 to UILabel and assigns it directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelAcNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelAcNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelSrNum. It returns 0 after the assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelSrNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelSrNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelSSkill. It converts slot 2 to UILabel before storing it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelSSkill(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelSSkill = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelSkillInfo. It follows the same pattern as the other label setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelSkillInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelSkillInfo = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelSkillLevelInfo. It overwrites the field with the converted value from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelSkillLevelInfo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelSkillLevelInfo = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for friendGo. It converts slot 2 to GameObject and stores it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_friendGo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.friendGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for GuestGo. It stores a GameObject and is registered under the capitalised name.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GuestGo(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GuestGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelFriendPtNum. It converts slot 2 to UILabel and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelFriendPtNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelFriendPtNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for textureTitle. The conversion target here is UITexture rather than UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_textureTitle(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.textureTitle = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for textureTitle2. It converts slot 2 to UITexture and assigns it to the second
        /// texture field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_textureTitle2(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.textureTitle2 = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelCoColorContainer. The value is converted to the UILabelColorContainer
        /// type named in the cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelCoColorContainer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelCoColorContainer = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelAcColorContainer. It uses the same conversion and direct assignment as
        /// the other color container setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelAcColorContainer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelAcColorContainer = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelSrColorContainer. It stores the converted value from slot 2 and returns
        /// 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelSrColorContainer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelSrColorContainer = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for labelFriendPtColorContainer, the last of the 18 setters. Any exception during
        /// conversion or assignment is reported to Lua like the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelFriendPtColorContainer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogGuestItem gen_to_be_invoked = (UIDialogGuestItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelFriendPtColorContainer = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
