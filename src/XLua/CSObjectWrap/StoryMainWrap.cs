/*
 * Lets Lua read and write the fields of a StoryMain object, and create new StoryMain objects,
 * through xLua. __Register builds the per-type tables for a Lua state: a getter callback and a
 * setter callback for each of the 40 fields, and a class table whose creator is __CreateInstance.
 * Each callback finds the ObjectTranslator for the calling state, takes the StoryMain from stack
 * slot 1, and then either pushes the field's value or converts slot 2 and assigns it. The class
 * itself holds no state; all callbacks share only the translator pool, which is keyed by the Lua
 * state pointer. Every callback catches C# exceptions and reports them to Lua as a Lua error that
 * carries the exception text.
 */
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// A holder for static callbacks. No member keeps data between calls, so the same callbacks can
    /// serve any number of Lua states at once.
    /// </summary>
    public class StoryMainWrap
    {
        /// <summary>
        /// The constructor does nothing. Every member used for binding is static, so nothing ever
        /// needs an instance of this wrapper.
        /// </summary>
        public StoryMainWrap()
        {
        }
		
		
		/// <summary>
		/// Attaches StoryMain's field accessors and constructor to the Lua state L. The object part
		/// must be opened with BeginObjectRegister, filled with RegisterFunc calls, and closed with
		/// EndObjectRegister. Only then is the class part opened and closed the same way. The field
		/// names given as strings here are the keys Lua code uses, so renaming a field of StoryMain
		/// means changing both the string and the delegate below.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			// The translator is looked up by the state pointer, not stored. This keeps the method
			// usable for every Lua state that has a translator in the pool.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryMain);
			// The last four numbers are the meta-method count (0), method count (0), getter count
			// (40) and setter count (40) for StoryMain instances, with -1 as the type id. The two
			// 40s match the 40 getter registrations and 40 setter registrations below. Adding or
			// removing a field binding means updating them as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 40, 40, -1);

			// Getters are registered in the same order as the setters further down, one per field.
			// A Lua read such as obj.menuBarAnimator reaches the matching _g_get_ callback under
			// this exact string key.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBarAnimator", _g_get_menuBarAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBarStoryAnimePlayer", _g_get_menuBarStoryAnimePlayer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuAnimator", _g_get_menuAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnBack", _g_get_menuBtnBack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnSkip", _g_get_menuBtnSkip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnAuto", _g_get_menuBtnAuto);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnLog", _g_get_menuBtnLog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnDisp", _g_get_menuBtnDisp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnMenu", _g_get_menuBtnMenu);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnMenu2", _g_get_menuBtnMenu2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnLogBase", _g_get_menuBtnLogBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnLogLabelSLog", _g_get_menuBtnLogLabelSLog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnBackBase", _g_get_menuBtnBackBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnBackLabelSLog", _g_get_menuBtnBackLabelSLog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuBtnAutoStop", _g_get_menuBtnAutoStop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menuAutoStopAnimator", _g_get_menuAutoStopAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowAnimator", _g_get_windowAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowUILabel", _g_get_windowUILabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowName", _g_get_windowName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowNameUISprite", _g_get_windowNameUISprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowNameUILabel", _g_get_windowNameUILabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowVoice", _g_get_windowVoice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowChgtxt", _g_get_windowChgtxt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "title", _g_get_title);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "titleAnimator", _g_get_titleAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "titleUILabel", _g_get_titleUILabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitle", _g_get_subTitle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitleUITable", _g_get_subTitleUITable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitleAnimator", _g_get_subTitleAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitleNum01UISprite", _g_get_subTitleNum01UISprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitleNum02UISprite", _g_get_subTitleNum02UISprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitleNum03UISprite", _g_get_subTitleNum03UISprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "subTitleUILabel", _g_get_subTitleUILabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "txtDai01", _g_get_txtDai01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "txtMaku", _g_get_txtMaku);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "txtDai02", _g_get_txtDai02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "txtWa", _g_get_txtWa);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "choiceBase", _g_get_choiceBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "choiceBtn", _g_get_choiceBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "choiceAnimator", _g_get_choiceAnimator);
			
			// Setters use the same 40 names as the getters, so every field that can be read from
			// Lua can also be assigned from Lua. A write such as obj.windowUILabel = x reaches the
			// matching _s_set_ callback.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBarAnimator", _s_set_menuBarAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBarStoryAnimePlayer", _s_set_menuBarStoryAnimePlayer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuAnimator", _s_set_menuAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnBack", _s_set_menuBtnBack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnSkip", _s_set_menuBtnSkip);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnAuto", _s_set_menuBtnAuto);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnLog", _s_set_menuBtnLog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnDisp", _s_set_menuBtnDisp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnMenu", _s_set_menuBtnMenu);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnMenu2", _s_set_menuBtnMenu2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnLogBase", _s_set_menuBtnLogBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnLogLabelSLog", _s_set_menuBtnLogLabelSLog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnBackBase", _s_set_menuBtnBackBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnBackLabelSLog", _s_set_menuBtnBackLabelSLog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuBtnAutoStop", _s_set_menuBtnAutoStop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menuAutoStopAnimator", _s_set_menuAutoStopAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowAnimator", _s_set_windowAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowUILabel", _s_set_windowUILabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowName", _s_set_windowName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowNameUISprite", _s_set_windowNameUISprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowNameUILabel", _s_set_windowNameUILabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowVoice", _s_set_windowVoice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "windowChgtxt", _s_set_windowChgtxt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "title", _s_set_title);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "titleAnimator", _s_set_titleAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "titleUILabel", _s_set_titleUILabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitle", _s_set_subTitle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitleUITable", _s_set_subTitleUITable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitleAnimator", _s_set_subTitleAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitleNum01UISprite", _s_set_subTitleNum01UISprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitleNum02UISprite", _s_set_subTitleNum02UISprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitleNum03UISprite", _s_set_subTitleNum03UISprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "subTitleUILabel", _s_set_subTitleUILabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "txtDai01", _s_set_txtDai01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "txtMaku", _s_set_txtMaku);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "txtDai02", _s_set_txtDai02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "txtWa", _s_set_txtWa);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "choiceBase", _s_set_choiceBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "choiceBtn", _s_set_choiceBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "choiceAnimator", _s_set_choiceAnimator);
            
			// The five nulls supply no extra handlers. As a result, this object registration
			// exposes only the getter and setter tables filled in above and no methods.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its creator. The counts are one class
		    // field, zero static getters and zero static setters, because StoryMain exposes no
		    // static members here.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Closing the class registration must come after BeginClassRegister on the same state,
			// mirroring the object part above.
			Utils.EndClassRegister(type, L, translator);
		}
		
		/// <summary>
		/// The attribute marks the static method as a native callback of the lua_CSFunction shape,
		/// which ahead-of-time compiled players need before the method can be handed to native Lua.
		/// Every callback in this class carries it for the same reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only a Lua stack of exactly one value is accepted, and that value is never read.
			    // For example, a call that leaves one value on the stack builds a StoryMain. A
			    // call that leaves two values skips this block and ends with the "invalid
			    // arguments" error at the bottom.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
			        // The parameterless constructor is the only overload this creator can reach. A
			        // constructor that takes arguments would need its own stack-count branch.
			        StoryMain __cl_gen_ret = new StoryMain();
					// The translator wraps the new object for Lua. The single pushed value is why
					// the branch returns 1.
					translator.Push(L, __cl_gen_ret);
			        
					// Returning 1 tells Lua that one result, the new object, sits on top of the
					// stack.
					return 1;
			    }
			    
			}
			catch(System.Exception e)
			{
				// The exception, including its message and stack trace from the string
				// concatenation, is turned into a Lua error. This way a failure in the constructor
				// surfaces in the calling Lua code instead of leaving the C# callback as an
				// exception.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			} 
            // This is reached only when the stack height differed from 1. Lua receives an error
            // naming StoryMain's constructor, and no object is created.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryMain constructor!");
        }
		
		
		/// <summary>
		/// Reads menuBarAnimator, the field its setter fills with an Animator, from the StoryMain
		/// at slot 1 and pushes it as the single result. Like every getter here it reads only slot
		/// 1, so any further values on the stack are ignored.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBarAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the object on which Lua indexed the field. If the value there is
			    // not a StoryMain, the cast throws an InvalidCastException, which the catch turns
			    // into a Lua error.
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                // The value is read at call time, so Lua always sees the field's current contents
                // rather than a value taken at registration.
                translator.Push(L, __cl_gen_to_be_invoked.menuBarAnimator);
            } catch(System.Exception __gen_e) {
                // This catch covers the translator lookup, the cast and the push. Any of them
                // failing becomes a Lua error with the exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            // The return sits after the try block, so it runs only when no exception was thrown.
            // One value, the field, is reported to Lua.
            return 1;
        }
		/// <summary>
		/// Pushes menuBarStoryAnimePlayer, which its setter fills with a StoryAnimePlayer, from the
		/// StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBarStoryAnimePlayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBarStoryAnimePlayer);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuAnimator, an Animator-typed field according to its setter, for the StoryMain
		/// in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuAnimator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnBack, a GameObject-typed field according to its setter, from the StoryMain
		/// in slot 1, returning one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnBack(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnBack);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnSkip, filled with a GameObject by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnSkip(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnSkip);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnAuto, filled with a GameObject by its setter. This field is separate from
		/// menuBtnAutoStop, which has its own pair of callbacks.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnAuto(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnAuto);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnLog, filled with a GameObject by its setter. This field is separate from
		/// menuBtnLogBase and menuBtnLogLabelSLog, which have their own pairs of callbacks.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnLog);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnDisp, filled with a GameObject by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnDisp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnDisp);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnMenu, filled with a GameObject by its setter. menuBtnMenu2 is a distinct
		/// field with its own getter below.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnMenu(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnMenu);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnMenu2, filled with a GameObject by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnMenu2(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnMenu2);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnLogBase, which its setter fills with a WidgetColorContainer rather than a
		/// GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnLogBase(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnLogBase);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnLogLabelSLog, which its setter fills with a UILabelColorContainer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnLogLabelSLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnLogLabelSLog);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnBackBase, which its setter fills with a WidgetColorContainer, the same
		/// type as menuBtnLogBase.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnBackBase(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnBackBase);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnBackLabelSLog, which its setter fills with a UILabelColorContainer, the
		/// same type as menuBtnLogLabelSLog.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnBackLabelSLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnBackLabelSLog);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuBtnAutoStop, filled with a GameObject by its setter, from the StoryMain in
		/// slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuBtnAutoStop(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuBtnAutoStop);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes menuAutoStopAnimator, filled with an Animator by its setter, from the StoryMain
		/// in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_menuAutoStopAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.menuAutoStopAnimator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowAnimator, filled with an Animator by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowAnimator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowUILabel, which its setter fills with a UILabel component.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowUILabel);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowName, which its setter fills with a GameObject. The UISprite and UILabel
		/// stored in windowNameUISprite and windowNameUILabel are separate fields with their own
		/// getters.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowName);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowNameUISprite, which its setter fills with a UISprite.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowNameUISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowNameUISprite);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowNameUILabel, which its setter fills with a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowNameUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowNameUILabel);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowVoice, filled with a GameObject by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowVoice);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes windowChgtxt, filled with a GameObject by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_windowChgtxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.windowChgtxt);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes title, filled with a GameObject by its setter. The Lua key is the plain string
		/// "title".
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_title(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.title);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes titleAnimator, filled with an Animator by its setter, from the StoryMain in slot
		/// 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_titleAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.titleAnimator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes titleUILabel, which its setter fills with a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_titleUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.titleUILabel);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitle, filled with a GameObject by its setter, from the StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitle(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitle);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitleUITable, which its setter fills with a UITable. This is the only
		/// UITable-typed binding in this wrapper.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitleUITable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitleUITable);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitleAnimator, filled with an Animator by its setter, from the StoryMain in
		/// slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitleAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitleAnimator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitleNum01UISprite, the first of three UISprite fields whose names differ only
		/// in their number.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitleNum01UISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitleNum01UISprite);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitleNum02UISprite, the second of the three numbered UISprite fields.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitleNum02UISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitleNum02UISprite);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitleNum03UISprite, the third of the three numbered UISprite fields.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitleNum03UISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitleNum03UISprite);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes subTitleUILabel, which its setter fills with a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_subTitleUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.subTitleUILabel);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes txtDai01, filled with a GameObject by its setter, from the StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_txtDai01(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.txtDai01);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes txtMaku, filled with a GameObject by its setter, from the StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_txtMaku(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.txtMaku);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes txtDai02, filled with a GameObject by its setter. It is distinct from txtDai01
		/// above.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_txtDai02(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.txtDai02);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes txtWa, filled with a GameObject by its setter, from the StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_txtWa(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.txtWa);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes choiceBase, filled with a GameObject by its setter, from the StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_choiceBase(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.choiceBase);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes choiceBtn, filled with a GameObject by its setter, from the StoryMain in slot 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_choiceBtn(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.choiceBtn);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		/// <summary>
		/// Pushes choiceAnimator, the last registered getter, filled with an Animator by its
		/// setter.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_choiceAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, __cl_gen_to_be_invoked.choiceAnimator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
		/// <summary>
		/// Assigns menuBarAnimator on the StoryMain in slot 1 from the value in slot 2. Every
		/// setter here follows this shape: self in slot 1, the new value in slot 2, and no values
		/// returned to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBarAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The target object comes first, in slot 1, just as in the getters. A
			    // non-StoryMain there makes the cast throw, and the field stays untouched.
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted with the field's type as the requested type, then cast. If
                // the cast fails, the exception is caught before the assignment below runs, so the
                // field keeps its old value.
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				// The assignment happens only after both slots have been read and cast. A failure
				// in either one leaves the StoryMain unchanged.
				__cl_gen_to_be_invoked.menuBarAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Returning 0 reports no results to Lua, since an assignment produces none. This runs
            // only on the success path.
            return 0;
        }
		/// <summary>
		/// Assigns menuBarStoryAnimePlayer from slot 2, converted to StoryAnimePlayer, which is the
		/// only non-engine, non-UI component type among these setters.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBarStoryAnimePlayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                StoryAnimePlayer __cl_gen_value = (StoryAnimePlayer)translator.GetObject(L, 2, typeof(StoryAnimePlayer));
				__cl_gen_to_be_invoked.menuBarStoryAnimePlayer = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuAnimator from slot 2, converted to an Animator.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				__cl_gen_to_be_invoked.menuAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnBack from slot 2, converted to a GameObject. A component passed instead
		/// of a GameObject reaches the cast as whatever GetObject returns for that type.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnBack(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnBack = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnSkip from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnSkip(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnSkip = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnAuto from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnAuto(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnAuto = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnLog from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnLog = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnDisp from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnDisp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnDisp = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnMenu from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnMenu(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnMenu = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnMenu2 from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnMenu2(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnMenu2 = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnLogBase from slot 2, converted to a WidgetColorContainer. The requested
		/// type and the cast must stay identical, or a valid value would be rejected by the cast.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnLogBase(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                PrideRia.WidgetColorContainer __cl_gen_value = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
				__cl_gen_to_be_invoked.menuBtnLogBase = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnLogLabelSLog from slot 2, converted to a UILabelColorContainer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnLogLabelSLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                PrideRia.UILabelColorContainer __cl_gen_value = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
				__cl_gen_to_be_invoked.menuBtnLogLabelSLog = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnBackBase from slot 2, converted to a WidgetColorContainer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnBackBase(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                PrideRia.WidgetColorContainer __cl_gen_value = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
				__cl_gen_to_be_invoked.menuBtnBackBase = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnBackLabelSLog from slot 2, converted to a UILabelColorContainer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnBackLabelSLog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                PrideRia.UILabelColorContainer __cl_gen_value = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
				__cl_gen_to_be_invoked.menuBtnBackLabelSLog = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuBtnAutoStop from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuBtnAutoStop(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.menuBtnAutoStop = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns menuAutoStopAnimator from slot 2, converted to an Animator.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_menuAutoStopAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				__cl_gen_to_be_invoked.menuAutoStopAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowAnimator from slot 2, converted to an Animator.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				__cl_gen_to_be_invoked.windowAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowUILabel from slot 2, converted to a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UILabel __cl_gen_value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				__cl_gen_to_be_invoked.windowUILabel = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowName from slot 2, converted to a GameObject. It does not touch
		/// windowNameUISprite or windowNameUILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.windowName = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowNameUISprite from slot 2, converted to a UISprite.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowNameUISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UISprite __cl_gen_value = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				__cl_gen_to_be_invoked.windowNameUISprite = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowNameUILabel from slot 2, converted to a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowNameUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UILabel __cl_gen_value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				__cl_gen_to_be_invoked.windowNameUILabel = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowVoice from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowVoice(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.windowVoice = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns windowChgtxt from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_windowChgtxt(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.windowChgtxt = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns title from slot 2, converted to a GameObject. The companion titleAnimator and
		/// titleUILabel fields are set only through their own setters.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_title(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.title = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns titleAnimator from slot 2, converted to an Animator.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_titleAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				__cl_gen_to_be_invoked.titleAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns titleUILabel from slot 2, converted to a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_titleUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UILabel __cl_gen_value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				__cl_gen_to_be_invoked.titleUILabel = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitle from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitle(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.subTitle = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitleUITable from slot 2, converted to a UITable.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitleUITable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UITable __cl_gen_value = (UITable)translator.GetObject(L, 2, typeof(UITable));
				__cl_gen_to_be_invoked.subTitleUITable = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitleAnimator from slot 2, converted to an Animator.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitleAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				__cl_gen_to_be_invoked.subTitleAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitleNum01UISprite from slot 2, converted to a UISprite. Each of the three
		/// numbered sprites is set separately.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitleNum01UISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UISprite __cl_gen_value = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				__cl_gen_to_be_invoked.subTitleNum01UISprite = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitleNum02UISprite from slot 2, converted to a UISprite.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitleNum02UISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UISprite __cl_gen_value = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				__cl_gen_to_be_invoked.subTitleNum02UISprite = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitleNum03UISprite from slot 2, converted to a UISprite.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitleNum03UISprite(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UISprite __cl_gen_value = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				__cl_gen_to_be_invoked.subTitleNum03UISprite = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns subTitleUILabel from slot 2, converted to a UILabel.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_subTitleUILabel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UILabel __cl_gen_value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				__cl_gen_to_be_invoked.subTitleUILabel = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns txtDai01 from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_txtDai01(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.txtDai01 = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns txtMaku from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_txtMaku(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.txtMaku = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns txtDai02 from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_txtDai02(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.txtDai02 = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns txtWa from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_txtWa(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.txtWa = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns choiceBase from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_choiceBase(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.choiceBase = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns choiceBtn from slot 2, converted to a GameObject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_choiceBtn(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject __cl_gen_value = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
				__cl_gen_to_be_invoked.choiceBtn = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
		/// <summary>
		/// Assigns choiceAnimator from slot 2, converted to an Animator. This is the last of the 40
		/// setters counted in the BeginObjectRegister call.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_choiceAnimator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain __cl_gen_to_be_invoked = (StoryMain)translator.FastGetCSObj(L, 1);
                UnityEngine.Animator __cl_gen_value = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
				__cl_gen_to_be_invoked.choiceAnimator = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                // As in every setter, a conversion, cast or assignment failure becomes a Lua error
                // here, and the zero-result return below is skipped.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
}
