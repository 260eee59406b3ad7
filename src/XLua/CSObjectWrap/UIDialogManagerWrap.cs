/*
 * Exposes the static dialog-factory methods of UIDialogManager to Lua scripts through XLua.
 * __Register builds the class table for the type, binds each Lua-visible name to one static
 * wrapper, and installs __CreateInstance as the constructor entry. Each wrapper finds the
 * ObjectTranslator for the calling Lua state, reads arguments from stack slots counted from 1,
 * calls the matching UIDialogManager method, and pushes the returned dialog back as its only
 * result. Wrappers for overloaded methods first pick an overload by argument count and slot types;
 * the others read their slots without checking. A C# exception becomes a Lua error carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// The class has no fields, so each wrapper works only from the Lua state handle it receives
    /// and the translator found for that state; nothing is carried from one call to the next.
    /// </summary>
    public class UIDialogManagerWrap 
    {
        
		
		/// <summary>
		/// Must run against a Lua state before scripts can reach UIDialogManager; every binding is
		/// keyed by the same System.Type, so the object-side and class-side registrations below
		/// describe one type.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			// The translator is the per-state bridge that converts between Lua values and C#
			// objects; it is handed to the Utils helpers so that the tables are built for this
			// state alone.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogManager);
			// All four member counts are zero, and the matching End call on the next line gets
			// null for every callback slot, so no instance members of UIDialogManager become
			// visible to Lua; only the static side registered below can be reached.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
			// Opens the class table and gives it __CreateInstance as the way to construct the type
			// from Lua; the RegisterFunc calls that follow must sit between this call and
			// EndClassRegister, because they write into the table this call prepares.
			Utils.BeginClassRegister(type, L, __CreateInstance, 41, 0, 0);
			// Each RegisterFunc binds a Lua name under the class index to one static wrapper, and
			// the Lua name matches the C# method name, so a script calls
			// UIDialogManager.CreateSimple_Ok(...) with the same argument order the wrapper reads.
			// Forty names are bound here, one for each wrapper method below.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Create", _m_Create_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple", _m_CreateSimple_xlua_st_);
            // Names with suffixes such as _Mi_Po or _NoYes are separate C# methods, not overloads,
            // so each gets its own entry; overloads that share one name, as with Create, share one
            // entry and are told apart inside the wrapper.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_Mi_Po", _m_CreateSimple_Mi_Po_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_LMi_LPo", _m_CreateSimple_LMi_LPo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_CancelOK", _m_CreateSimple_CancelOK_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_Ne_Po", _m_CreateSimple_Ne_Po_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_NoYes", _m_CreateSimple_NoYes_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_Mi", _m_CreateSimple_Mi_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_LMi", _m_CreateSimple_LMi_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_Cancel", _m_CreateSimple_Cancel_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_Po", _m_CreateSimple_Po_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSimple_Ok", _m_CreateSimple_Ok_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateBuy", _m_CreateBuy_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateRecoverLP", _m_CreateRecoverLP_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateRecoverSP", _m_CreateRecoverSP_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateGetEXP", _m_CreateGetEXP_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateResultLpSp", _m_CreateResultLpSp_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateResultEXP", _m_CreateResultEXP_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSelectActor", _m_CreateSelectActor_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateCompareActor", _m_CreateCompareActor_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSelectActorArbeit", _m_CreateSelectActorArbeit_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSort", _m_CreateSort_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateCardDetail", _m_CreateCardDetail_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateReward", _m_CreateReward_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateLinkSkill", _m_CreateLinkSkill_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateBelt", _m_CreateBelt_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateRankUp", _m_CreateRankUp_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateSupport", _m_CreateSupport_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInquiry", _m_CreateInquiry_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateWebViewScout", _m_CreateWebViewScout_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateWebView", _m_CreateWebView_xlua_st_);
            // The four CreateInput_*words_* names here and the two oneLine names that follow all
            // return UIDialogUIInput; only the two oneLine wrappers read an extra integer in slot
            // 1 ahead of the callback.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInput_5words_Anything", _m_CreateInput_5words_Anything_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInput_10words_Anything", _m_CreateInput_10words_Anything_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInput_60words_Anything", _m_CreateInput_60words_Anything_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInput_10words_Number", _m_CreateInput_10words_Number_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInput_oneLine_Alphanumeric", _m_CreateInput_oneLine_Alphanumeric_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateInput_oneLine_Integer", _m_CreateInput_oneLine_Integer_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateError", _m_CreateError_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateBirthDay", _m_CreateBirthDay_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateDialogContM_ItemInfo", _m_CreateDialogContM_ItemInfo_xlua_st_);
			
			
			// Closes the class table; a name registered after this call would not be part of the
			// finished table, so new bindings belong above it.
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// The attribute marks the static method as a callback that the native Lua runtime invokes
		/// through a function pointer, which ahead-of-time Unity builds require; every wrapper in
		/// this class carries it for the same reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
		    // The construction path accepts exactly one value on the Lua stack; any other count
		    // skips the block and ends at the invalid-arguments error after the try.
		    try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    // UIDialogManager is built with its parameterless constructor and pushed as
				    // the single Lua result, although no instance members were registered for it
				    // above.
				    UIDialogManager __cl_gen_ret = new UIDialogManager();
				    translator.Push(L, __cl_gen_ret);
				    
				    return 1;
				}
				
			} catch(Exception __gen_e) {
				// Concatenating the exception uses its ToString text, which carries the type,
				// message and stack trace; luaL_error raises this as a Lua error in the calling
				// script, so the script sees a failure instead of a returned object.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
			// Reached only when the stack size is not 1 and nothing threw.
			return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager constructor!");
        }
        
		
        
		/// <summary>
		/// Create has seven candidate branches, tested top to bottom; the first one whose count and
		/// slot checks all pass wins, so the order decides which C# overload runs when a call could
		/// satisfy more than one. Slots 1 to 5 are checked the same way in every branch: window,
		/// icon, title string, message string, buttons mode.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Create_xlua_st_(IntPtr L)
        {
            try {
            
            
            // Looked up on each call from the raw state handle, since the wrapper is static and
            // keeps no reference to a translator between calls.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of arguments the script passed, the first filter in
            // every branch; only counts of 9, 11, 13 or 14 can match, and any other count falls
            // through to the invalid-arguments error.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Nine arguments with a string or nil label in slot 6 select the single-callback
            // overload whose label is text. Slot 6 is tested for string-or-nil here before the
            // ButtonLabel branch below, so a nil label lands in this branch. Example: (window,
            // icon, "T", "M", mode, nil, cb, view, nil) passes every test here and never reaches
            // the ButtonLabel variant.
            if(__gen_param_count == 9&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6) || LuaAPI.lua_isnil(L, 6))&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<App.UI>(L, 8)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9) || LuaAPI.lua_isnil(L, 9)))
            {
                // Each slot is read at the same position it was checked, so these reads must stay
                // aligned with the condition above; a parameter moved in the C# method needs both
                // its check and its read moved together.
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                string _button_label_ok = LuaAPI.lua_tostring(L, 6);
                // Delegate parameters are read with GetDelegate, which turns the Lua value in the
                // slot into a GameObjectDelegate the dialog can call later; plain Get is used for
                // the enums and for App.UI.
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    // The same C# name resolves to a different Create overload in each branch
                    // purely from the static types of the locals, here a string for the ok label.
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_ok, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                // Returning 1 tells Lua that one value, the dialog just pushed, is the result of
                // the call.
                return 1;
            }
            // Same nine-slot layout as the branch above, but slot 6 must be assignable to
            // UIDialog.ButtonLabel; this branch is tried only after the first nine-argument branch
            // has rejected the call.
            if(__gen_param_count == 9&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& translator.Assignable<UIDialog.ButtonLabel>(L, 6)&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<App.UI>(L, 8)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9) || LuaAPI.lua_isnil(L, 9)))
            {
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                UIDialog.ButtonLabel _button_label_ok;translator.Get(L, 6, out _button_label_ok);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_ok, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            // Eleven arguments with string-or-nil labels in slots 6 and 8 select the two-button
            // overload: slots 6 and 7 carry the ok label and callback, slots 8 and 9 the cancel
            // label and callback, and view and option name move to slots 10 and 11.
            if(__gen_param_count == 11&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6) || LuaAPI.lua_isnil(L, 6))&& translator.Assignable<GameObjectDelegate>(L, 7)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8) || LuaAPI.lua_isnil(L, 8))&& translator.Assignable<GameObjectDelegate>(L, 9)&& translator.Assignable<App.UI>(L, 10)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 11) || LuaAPI.lua_isnil(L, 11)))
            {
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                string _button_label_ok = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_ok = translator.GetDelegate<GameObjectDelegate>(L, 7);
                string _button_label_cancel = LuaAPI.lua_tostring(L, 8);
                GameObjectDelegate _cb_button_cancel = translator.GetDelegate<GameObjectDelegate>(L, 9);
                App.UI _view;translator.Get(L, 10, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 11);
                
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_ok, _cb_button_ok, _button_label_cancel, _cb_button_cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            // The ButtonLabel form of the eleven-argument call; here the first pair, slots 6 and
            // 7, feeds the right button and the second pair, slots 8 and 9, the left button, so
            // the positions match the string form while the C# parameters change from ok and
            // cancel to right and left.
            if(__gen_param_count == 11&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& translator.Assignable<UIDialog.ButtonLabel>(L, 6)&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<UIDialog.ButtonLabel>(L, 8)&& translator.Assignable<GameObjectDelegate>(L, 9)&& translator.Assignable<App.UI>(L, 10)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 11) || LuaAPI.lua_isnil(L, 11)))
            {
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                UIDialog.ButtonLabel _button_label_right;translator.Get(L, 6, out _button_label_right);
                GameObjectDelegate _cb_button_right = translator.GetDelegate<GameObjectDelegate>(L, 7);
                UIDialog.ButtonLabel _button_label_left;translator.Get(L, 8, out _button_label_left);
                GameObjectDelegate _cb_button_left = translator.GetDelegate<GameObjectDelegate>(L, 9);
                App.UI _view;translator.Get(L, 10, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 11);
                
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_right, _cb_button_right, _button_label_left, _cb_button_left, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            // Thirteen arguments with ButtonLabel pairs at slots 6, 8 and 10 select the
            // three-button overload in right, left, center order. This branch is tested before the
            // string-labelled thirteen-argument branch further down, so a thirteen-argument call
            // reaches that one only if a check here fails, such as a label slot that is not
            // assignable to ButtonLabel.
            if(__gen_param_count == 13&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& translator.Assignable<UIDialog.ButtonLabel>(L, 6)&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<UIDialog.ButtonLabel>(L, 8)&& translator.Assignable<GameObjectDelegate>(L, 9)&& translator.Assignable<UIDialog.ButtonLabel>(L, 10)&& translator.Assignable<GameObjectDelegate>(L, 11)&& translator.Assignable<App.UI>(L, 12)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 13) || LuaAPI.lua_isnil(L, 13)))
            {
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                UIDialog.ButtonLabel _button_label_right;translator.Get(L, 6, out _button_label_right);
                GameObjectDelegate _cb_button_right = translator.GetDelegate<GameObjectDelegate>(L, 7);
                UIDialog.ButtonLabel _button_label_left;translator.Get(L, 8, out _button_label_left);
                GameObjectDelegate _cb_button_left = translator.GetDelegate<GameObjectDelegate>(L, 9);
                UIDialog.ButtonLabel _button_label_center;translator.Get(L, 10, out _button_label_center);
                GameObjectDelegate _cb_button_center = translator.GetDelegate<GameObjectDelegate>(L, 11);
                App.UI _view;translator.Get(L, 12, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 13);
                
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_right, _cb_button_right, _button_label_left, _cb_button_left, _button_label_center, _cb_button_center, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            // Fourteen arguments select the string-labelled three-button overload with an explicit
            // show type in slot 14; this is the only branch that reads a
            // UIDialogManagerBase.WIN_SHOWTYPE from Lua.
            if(__gen_param_count == 14&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6) || LuaAPI.lua_isnil(L, 6))&& translator.Assignable<GameObjectDelegate>(L, 7)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8) || LuaAPI.lua_isnil(L, 8))&& translator.Assignable<GameObjectDelegate>(L, 9)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 10) || LuaAPI.lua_isnil(L, 10))&& translator.Assignable<GameObjectDelegate>(L, 11)&& translator.Assignable<App.UI>(L, 12)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 13) || LuaAPI.lua_isnil(L, 13))&& translator.Assignable<UIDialogManagerBase.WIN_SHOWTYPE>(L, 14))
            {
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                string _button_label_ok = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_ok = translator.GetDelegate<GameObjectDelegate>(L, 7);
                string _button_label_cancel = LuaAPI.lua_tostring(L, 8);
                GameObjectDelegate _cb_button_cancel = translator.GetDelegate<GameObjectDelegate>(L, 9);
                string _button_label_middle = LuaAPI.lua_tostring(L, 10);
                GameObjectDelegate _cb_button_middle = translator.GetDelegate<GameObjectDelegate>(L, 11);
                App.UI _view;translator.Get(L, 12, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 13);
                UIDialogManagerBase.WIN_SHOWTYPE _win_show_type;translator.Get(L, 14, out _win_show_type);
                
                    // Slots 10 and 11 carry the middle label and callback, followed by view,
                    // option name and show type in slots 12, 13 and 14.
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_ok, _cb_button_ok, _button_label_cancel, _cb_button_cancel, _button_label_middle, _cb_button_middle, _view, _option_name, _win_show_type );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            // Thirteen arguments with string-or-nil labels map to the same overload as the
            // fourteen-argument branch, with the show type left out by the script.
            if(__gen_param_count == 13&& translator.Assignable<UIDialog.Window>(L, 1) && translator.Assignable<UIDialog.Icon>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<UIDialog.Button>(L, 5)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6) || LuaAPI.lua_isnil(L, 6))&& translator.Assignable<GameObjectDelegate>(L, 7)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8) || LuaAPI.lua_isnil(L, 8))&& translator.Assignable<GameObjectDelegate>(L, 9)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 10) || LuaAPI.lua_isnil(L, 10))&& translator.Assignable<GameObjectDelegate>(L, 11)&& translator.Assignable<App.UI>(L, 12)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 13) || LuaAPI.lua_isnil(L, 13)))
            {
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                string _button_label_ok = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_ok = translator.GetDelegate<GameObjectDelegate>(L, 7);
                string _button_label_cancel = LuaAPI.lua_tostring(L, 8);
                GameObjectDelegate _cb_button_cancel = translator.GetDelegate<GameObjectDelegate>(L, 9);
                string _button_label_middle = LuaAPI.lua_tostring(L, 10);
                GameObjectDelegate _cb_button_middle = translator.GetDelegate<GameObjectDelegate>(L, 11);
                App.UI _view;translator.Get(L, 12, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 13);
                
                    // Slot 14 is absent in this form, so WIN_SHOWTYPE.ShowType_None is passed in
                    // its place, and a thirteen-argument call behaves like a fourteen-argument
                    // call that passes ShowType_None itself.
                    UIDialog gen_ret = UIDialogManager.Create( _window, _icon, _title, _message, _buttons_mode, _button_label_ok, _cb_button_ok, _button_label_cancel, _cb_button_cancel, _button_label_middle, _cb_button_middle, _view, _option_name, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            
            }
            catch(Exception __gen_e) {
                // An exception thrown while reading arguments or inside UIDialogManager.Create
                // ends up here and is raised again in Lua with its full text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when no branch matched, for example a ten- or twelve-argument call, or a
            // nine-argument call whose slot 2 is not assignable to UIDialog.Icon.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager.Create!");
            
        }
        
        
        /// <summary>
        /// CreateSimple has one signature, so its wrapper reads slots 1 to 13 directly with no
        /// count or type test; the script must supply window, icon, title, message, buttons mode,
        /// then three label-and-callback pairs for ok, yes and no, then view and option name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // With no prior check, a slot holding the wrong kind of value is left to the
                // translator's conversion; any exception that conversion throws is caught below
                // and turned into a Lua error.
                UIDialog.Window _window;translator.Get(L, 1, out _window);
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                string _title = LuaAPI.lua_tostring(L, 3);
                string _message = LuaAPI.lua_tostring(L, 4);
                UIDialog.Button _buttons_mode;translator.Get(L, 5, out _buttons_mode);
                string _button_label_ok = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 7);
                string _button_label_yes = LuaAPI.lua_tostring(L, 8);
                GameObjectDelegate _cb_button_yes = translator.GetDelegate<GameObjectDelegate>(L, 9);
                string _button_label_no = LuaAPI.lua_tostring(L, 10);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 11);
                App.UI _view;translator.Get(L, 12, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 13);
                
                    // Unlike Create, this factory returns UIDialogSimple, and that object is the
                    // value pushed back to Lua.
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple( _window, _icon, _title, _message, _buttons_mode, _button_label_ok, _cb_button_default, _button_label_yes, _cb_button_yes, _button_label_no, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                // No invalid-arguments error follows the try here, because every path either
                // returns 1 or leaves through the catch.
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Two nine-argument shapes are accepted: string-or-nil labels at slots 4 and 6, or
        /// UIDialog.ButtonLabel values there. The string form is tested first, so a nil label
        /// selects it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_Mi_Po_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Slot 1 is the icon; this method takes no window or buttons-mode argument, so title
            // and message sit at slots 2 and 3 rather than 3 and 4 as in Create.
            if(__gen_param_count == 9&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<GameObjectDelegate>(L, 5)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6) || LuaAPI.lua_isnil(L, 6))&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<App.UI>(L, 8)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9) || LuaAPI.lua_isnil(L, 9)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                // Slot 4 labels the default button and slot 6 the no button; each label is
                // followed by its callback in slots 5 and 7.
                string _button_label_ok = LuaAPI.lua_tostring(L, 4);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                string _button_label_no = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Mi_Po( _icon, _title, _message, _button_label_ok, _cb_button_default, _button_label_no, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            if(__gen_param_count == 9&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& translator.Assignable<UIDialog.ButtonLabel>(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<UIDialog.ButtonLabel>(L, 6)&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<App.UI>(L, 8)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9) || LuaAPI.lua_isnil(L, 9)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                UIDialog.ButtonLabel _button_label_ok;translator.Get(L, 4, out _button_label_ok);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                UIDialog.ButtonLabel _button_label_no;translator.Get(L, 6, out _button_label_no);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    // Both branches call the same name; which C# overload runs depends on whether
                    // the label locals are strings or ButtonLabel values.
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Mi_Po( _icon, _title, _message, _button_label_ok, _cb_button_default, _button_label_no, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached for any count other than 9, or when a slot fails its check in both branches.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager.CreateSimple_Mi_Po!");
            
        }
        
        /// <summary>
        /// Takes the same nine slots as the string form of CreateSimple_Mi_Po but with no overload
        /// test, reading icon, title, message, ok label, default callback, no label, no callback,
        /// view and option name in that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_LMi_LPo_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                string _button_label_ok = LuaAPI.lua_tostring(L, 4);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                string _button_label_no = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_LMi_LPo( _icon, _title, _message, _button_label_ok, _cb_button_default, _button_label_no, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Seven slots and no labels: icon, title, message, then the default and no callbacks in
        /// slots 4 and 5, then view and option name; the button texts are not supplied from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_CancelOK_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                // Slot 4 feeds the default-button callback and slot 5 the no-button callback;
                // swapping the two in a script hands each function to the other parameter.
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 4);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_CancelOK( _icon, _title, _message, _cb_button_default, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same two nine-argument shapes as CreateSimple_Mi_Po, but the label-and-callback pairs
        /// feed the yes and no buttons rather than default and no.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_Ne_Po_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            if(__gen_param_count == 9&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<GameObjectDelegate>(L, 5)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 6) || LuaAPI.lua_isnil(L, 6))&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<App.UI>(L, 8)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9) || LuaAPI.lua_isnil(L, 9)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                string _button_label_yes = LuaAPI.lua_tostring(L, 4);
                GameObjectDelegate _cb_button_yes = translator.GetDelegate<GameObjectDelegate>(L, 5);
                string _button_label_no = LuaAPI.lua_tostring(L, 6);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    // Slots 4 and 5 go to the yes button, slots 6 and 7 to the no button.
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Ne_Po( _icon, _title, _message, _button_label_yes, _cb_button_yes, _button_label_no, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            if(__gen_param_count == 9&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& translator.Assignable<UIDialog.ButtonLabel>(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<UIDialog.ButtonLabel>(L, 6)&& translator.Assignable<GameObjectDelegate>(L, 7)&& translator.Assignable<App.UI>(L, 8)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 9) || LuaAPI.lua_isnil(L, 9)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                UIDialog.ButtonLabel _button_label_yes;translator.Get(L, 4, out _button_label_yes);
                GameObjectDelegate _cb_button_yes = translator.GetDelegate<GameObjectDelegate>(L, 5);
                UIDialog.ButtonLabel _button_label_no;translator.Get(L, 6, out _button_label_no);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 7);
                App.UI _view;translator.Get(L, 8, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 9);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Ne_Po( _icon, _title, _message, _button_label_yes, _cb_button_yes, _button_label_no, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when neither nine-argument shape matched.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager.CreateSimple_Ne_Po!");
            
        }
        
        /// <summary>
        /// Seven slots, with the yes callback in slot 4 and the no callback in slot 5, the same
        /// positions CreateSimple_CancelOK uses for its default and no callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_NoYes_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                GameObjectDelegate _cb_button_yes = translator.GetDelegate<GameObjectDelegate>(L, 4);
                GameObjectDelegate _cb_button_no = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_NoYes( _icon, _title, _message, _cb_button_yes, _cb_button_no, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Two seven-argument shapes, with either a string-or-nil ok label or a
        /// UIDialog.ButtonLabel in slot 4; the string form is tried first, so nil selects it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_Mi_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Layout: icon, title, message, ok label, default callback, view and option name in
            // slots 1 to 7.
            if(__gen_param_count == 7&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<App.UI>(L, 6)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7) || LuaAPI.lua_isnil(L, 7)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                string _button_label_ok = LuaAPI.lua_tostring(L, 4);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Mi( _icon, _title, _message, _button_label_ok, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            if(__gen_param_count == 7&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& translator.Assignable<UIDialog.ButtonLabel>(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<App.UI>(L, 6)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7) || LuaAPI.lua_isnil(L, 7)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                UIDialog.ButtonLabel _button_label_ok;translator.Get(L, 4, out _button_label_ok);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Mi( _icon, _title, _message, _button_label_ok, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is not 7 or slot checks fail in both branches.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager.CreateSimple_Mi!");
            
        }
        
        /// <summary>
        /// Same seven slots as the string form of CreateSimple_Mi, read without any count or type
        /// test.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_LMi_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                string _button_label_ok = LuaAPI.lua_tostring(L, 4);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_LMi( _icon, _title, _message, _button_label_ok, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Six slots: icon, title, message, the default-button callback in slot 4, then view and
        /// option name; no label is passed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_Cancel_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 4);
                App.UI _view;translator.Get(L, 5, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 6);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Cancel( _icon, _title, _message, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Two seven-argument shapes like CreateSimple_Mi, but the label in slot 4 is stored as the
        /// no label while its callback in slot 5 is the default callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_Po_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            if(__gen_param_count == 7&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4) || LuaAPI.lua_isnil(L, 4))&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<App.UI>(L, 6)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7) || LuaAPI.lua_isnil(L, 7)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                string _button_label_no = LuaAPI.lua_tostring(L, 4);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    // This string branch and the ButtonLabel branch below differ only in the type
                    // of _button_label_no.
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Po( _icon, _title, _message, _button_label_no, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            if(__gen_param_count == 7&& translator.Assignable<UIDialog.Icon>(L, 1) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2) || LuaAPI.lua_isnil(L, 2))&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& translator.Assignable<UIDialog.ButtonLabel>(L, 4)&& translator.Assignable<GameObjectDelegate>(L, 5)&& translator.Assignable<App.UI>(L, 6)&& (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7) || LuaAPI.lua_isnil(L, 7)))
            {
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                UIDialog.ButtonLabel _button_label_no;translator.Get(L, 4, out _button_label_no);
                GameObjectDelegate _cb_button_default = translator.GetDelegate<GameObjectDelegate>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Po( _icon, _title, _message, _button_label_no, _cb_button_default, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is not 7 or both branches reject a slot.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager.CreateSimple_Po!");
            
        }
        
        /// <summary>
        /// Six slots with a single callback in slot 4; it is the only CreateSimple_* wrapper whose
        /// callback local is named for the ok button.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSimple_Ok_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialog.Icon _icon;translator.Get(L, 1, out _icon);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _message = LuaAPI.lua_tostring(L, 3);
                GameObjectDelegate _cb_button_ok = translator.GetDelegate<GameObjectDelegate>(L, 4);
                App.UI _view;translator.Get(L, 5, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 6);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateSimple_Ok( _icon, _title, _message, _cb_button_ok, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// The next wrappers share a three-slot shape: a System.Action cancel callback in slot 1,
        /// the App.UI view in slot 2 and the option name string in slot 3. They read without
        /// checking and differ only in the factory called and the dialog type it returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateBuy_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The cancel callback is a parameterless System.Action rather than a
                // GameObjectDelegate, so the Lua function supplied here is converted to that
                // delegate type and takes no arguments.
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogBuy gen_ret = UIDialogManager.CreateBuy( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same cancel, view, option name layout as CreateBuy; only the factory and the
        /// UIDialogRecoverLP result differ.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateRecoverLP_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogRecoverLP gen_ret = UIDialogManager.CreateRecoverLP( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout; returns UIDialogRecoverSP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateRecoverSP_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogRecoverSP gen_ret = UIDialogManager.CreateRecoverSP( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout; returns UIDialogGetEXP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateGetEXP_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogGetEXP gen_ret = UIDialogManager.CreateGetEXP( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout; the factory CreateResultLpSp returns a UIDialogLPResult.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateResultLpSp_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogLPResult gen_ret = UIDialogManager.CreateResultLpSp( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout; returns UIDialogEXPResult.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateResultEXP_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogEXPResult gen_ret = UIDialogManager.CreateResultEXP( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Four slots: an OK callback taking a long in slot 1, the cancel callback in slot 2, then
        /// view and option name. OK comes before cancel here, the reverse of the cancel-first shape
        /// used by CreateSort.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSelectActor_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The OK callback is converted to System.Action<long>, so the Lua function given
                // here is called with one integer argument whenever the dialog invokes it.
                System.Action<long> _act_OK = translator.GetDelegate<System.Action<long>>(L, 1);
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogSelectActor gen_ret = UIDialogManager.CreateSelectActor( _act_OK, _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same OK-then-cancel four-slot layout as CreateSelectActor; returns UIDialogCompareActor.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateCompareActor_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action<long> _act_OK = translator.GetDelegate<System.Action<long>>(L, 1);
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogCompareActor gen_ret = UIDialogManager.CreateCompareActor( _act_OK, _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same four-slot layout as CreateSelectActor; returns UIDialogSelectActorArbeit.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSelectActorArbeit_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action<long> _act_OK = translator.GetDelegate<System.Action<long>>(L, 1);
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogSelectActorArbeit gen_ret = UIDialogManager.CreateSelectActorArbeit( _act_OK, _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Cancel callback first, then a completion callback in slot 2, then view and option name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSort_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                // The completion delegate is built for two parameters, so the Lua function
                // receives a CardSortFilterManager.SortType and a FilterType, in that order, as
                // its two arguments.
                System.Action<CardSortFilterManager.SortType, CardSortFilterManager.FilterType> _act_Complete = translator.GetDelegate<System.Action<CardSortFilterManager.SortType, CardSortFilterManager.FilterType>>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogSort gen_ret = UIDialogManager.CreateSort( _act_Cancel, _act_Complete, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Three-slot cancel, view, option name layout; returns UIDialogCardDetail.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateCardDetail_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogCardDetail gen_ret = UIDialogManager.CreateCardDetail( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Seven slots: resource string, price and amount integers, a priority, cancel callback,
        /// view and option name; this is the only wrapper that reads a nullable int.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateReward_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                string _resource = LuaAPI.lua_tostring(L, 1);
                // xlua_tointeger reads slot 2 into an int for the price; slot 3 is read the same
                // way for the amount.
                int _price = LuaAPI.xlua_tointeger(L, 2);
                int _amount = LuaAPI.xlua_tointeger(L, 3);
                // Priority is read with translator.Get into an int?, so the C# factory receives a
                // nullable value rather than a plain int; how a nil slot converts is left to the
                // translator.
                int? _priority;translator.Get(L, 4, out _priority);
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 5);
                App.UI _view;translator.Get(L, 6, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 7);
                
                    UIDialogReward gen_ret = UIDialogManager.CreateReward( _resource, _price, _amount, _priority, _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Three-slot cancel, view, option name layout; returns UIDialogLinkSkill.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateLinkSkill_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogLinkSkill gen_ret = UIDialogManager.CreateLinkSkill( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Two slots only, view in slot 1 and option name in slot 2; no callback is passed for this
        /// dialog.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateBelt_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                App.UI _view;translator.Get(L, 1, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 2);
                
                    UIDialogBelt gen_ret = UIDialogManager.CreateBelt( _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// A single slot, the option name; neither a view nor a callback is passed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateRankUp_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                string _option_name = LuaAPI.lua_tostring(L, 1);
                
                    UIDialogRankUp gen_ret = UIDialogManager.CreateRankUp( _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Three-slot cancel, view, option name layout; returns UIDialogSupport.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSupport_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogSupport gen_ret = UIDialogManager.CreateSupport( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Three-slot cancel, view, option name layout; returns UIDialogInquiry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInquiry_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogInquiry gen_ret = UIDialogManager.CreateInquiry( _act_Cancel, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Three slots and no view: an on-load callback in slot 1, a string passed as url_rule in
        /// slot 2, and the option name in slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateWebViewScout_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _cb_callback_OnLoad = translator.GetDelegate<System.Action>(L, 1);
                string _url_rule = LuaAPI.lua_tostring(L, 2);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogWebView gen_ret = UIDialogManager.CreateWebViewScout( _cb_callback_OnLoad, _url_rule, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same shape as CreateWebViewScout except that slot 2 is an integer mode instead of a
        /// string; both return UIDialogWebView, so these two names are how Lua chooses between
        /// string and integer input for that dialog.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateWebView_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _cb_callback_OnLoad = translator.GetDelegate<System.Action>(L, 1);
                // The mode is read with xlua_tointeger into an int and passed unchanged to the
                // factory.
                int _mode = LuaAPI.xlua_tointeger(L, 2);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogWebView gen_ret = UIDialogManager.CreateWebView( _cb_callback_OnLoad, _mode, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Three slots: an OK callback, then view and option name; the callback is converted to
        /// System.Action&lt;string&gt;, so the Lua function receives one string argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInput_5words_Anything_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action<string> _act_OK = translator.GetDelegate<System.Action<string>>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogUIInput gen_ret = UIDialogManager.CreateInput_5words_Anything( _act_OK, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout as CreateInput_5words_Anything, calling a different factory with
        /// the same UIDialogUIInput result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInput_10words_Anything_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action<string> _act_OK = translator.GetDelegate<System.Action<string>>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogUIInput gen_ret = UIDialogManager.CreateInput_10words_Anything( _act_OK, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout; only the factory called differs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInput_60words_Anything_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action<string> _act_OK = translator.GetDelegate<System.Action<string>>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogUIInput gen_ret = UIDialogManager.CreateInput_60words_Anything( _act_OK, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same three-slot layout; the OK callback still receives a string, as in the other
        /// CreateInput wrappers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInput_10words_Number_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action<string> _act_OK = translator.GetDelegate<System.Action<string>>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogUIInput gen_ret = UIDialogManager.CreateInput_10words_Number( _act_OK, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Four slots: the integer maxChar comes first in slot 1, which moves the OK callback, view
        /// and option name to slots 2, 3 and 4 compared with the other CreateInput wrappers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInput_oneLine_Alphanumeric_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            		// maxChar is read with xlua_tointeger and passed straight to the factory; no
            		// range check is made in this wrapper.
            		int _maxChar = LuaAPI.xlua_tointeger(L, 1);
            
                System.Action<string> _act_OK = translator.GetDelegate<System.Action<string>>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogUIInput gen_ret = UIDialogManager.CreateInput_oneLine_Alphanumeric( _maxChar, _act_OK, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Same four-slot layout as CreateInput_oneLine_Alphanumeric, with maxChar first; only the
        /// factory differs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateInput_oneLine_Integer_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            		int _maxChar = LuaAPI.xlua_tointeger(L, 1);
            
                System.Action<string> _act_OK = translator.GetDelegate<System.Action<string>>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogUIInput gen_ret = UIDialogManager.CreateInput_oneLine_Integer( _maxChar, _act_OK, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Four slots: message string, an OK callback as System.Action, view and option name. It
        /// returns a UIDialogSimple, the same type as the CreateSimple family, but takes no icon or
        /// title from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateError_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                string _message = LuaAPI.lua_tostring(L, 1);
                System.Action _act_ok = translator.GetDelegate<System.Action>(L, 2);
                App.UI _view;translator.Get(L, 3, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 4);
                
                    UIDialogSimple gen_ret = UIDialogManager.CreateError( _message, _act_ok, _view, _option_name );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
        /// <summary>
        /// Two shapes, with the four-argument one tried first: OK callback, view, option name and a
        /// cancel callback, or the same first three without the cancel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateBirthDay_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Slot 1 must be assignable to System.Action<TutorialBirthdayMain.Birthday> and slot 4
            // to System.Action; a four-argument call that fails here is not retried as a
            // three-argument call, because the count no longer matches, and ends at the
            // invalid-arguments error.
            if(__gen_param_count == 4&& translator.Assignable<System.Action<TutorialBirthdayMain.Birthday>>(L, 1) && translator.Assignable<App.UI>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3))&& translator.Assignable<System.Action>(L, 4))
            {
                System.Action<TutorialBirthdayMain.Birthday> _act_ok = translator.GetDelegate<System.Action<TutorialBirthdayMain.Birthday>>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                System.Action _act_cancel = translator.GetDelegate<System.Action>(L, 4);
                
                    UIDialog gen_ret = UIDialogManager.CreateBirthDay( _act_ok, _view, _option_name, _act_cancel );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            if(__gen_param_count == 3&& translator.Assignable<System.Action<TutorialBirthdayMain.Birthday>>(L, 1) && translator.Assignable<App.UI>(L, 2) && (LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3) || LuaAPI.lua_isnil(L, 3)))
            {
                System.Action<TutorialBirthdayMain.Birthday> _act_ok = translator.GetDelegate<System.Action<TutorialBirthdayMain.Birthday>>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _option_name = LuaAPI.lua_tostring(L, 3);
                
                    // In the three-argument form the factory receives null for the cancel
                    // callback.
                    UIDialog gen_ret = UIDialogManager.CreateBirthDay( _act_ok, _view, _option_name, null );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            }
            
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is neither 3 nor 4, or the slot checks fail.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogManager.CreateBirthDay!");
            
        }
        
        /// <summary>
        /// Three-slot cancel, view, option name layout; returns UIDialogContM_ItemInfo, with the
        /// option name local spelled optionName.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateDialogContM_ItemInfo_xlua_st_(IntPtr L)
        {
            try {
            
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                System.Action _act_Cancel = translator.GetDelegate<System.Action>(L, 1);
                App.UI _view;translator.Get(L, 2, out _view);
                string _optionName = LuaAPI.lua_tostring(L, 3);
                
                    UIDialogContM_ItemInfo gen_ret = UIDialogManager.CreateDialogContM_ItemInfo( _act_Cancel, _view, _optionName );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            
            
            } catch(Exception __gen_e) {
                
                // As in every wrapper, a thrown exception is raised again in Lua with its full
                // text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
                
            }
            
            
            
        }
        
		
		
	}
}
