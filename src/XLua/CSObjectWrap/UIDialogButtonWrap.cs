/*
 * Exposes UIDialogButton objects to Lua through xLua. __Register binds three instance methods, 18
 * field getters and 18 field setters on the Lua state, plus a constructor on the class table. Lua
 * can reach these members only after __Register has run on that state. Every callback follows one
 * pattern: find the ObjectTranslator for the raw state pointer, read the target object from stack
 * slot 1 and any argument from slot 2, touch the C# member, and return how many values it left on
 * the Lua stack. A C# exception thrown along the way is caught and raised again as a Lua error
 * that carries the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static holder for the callbacks. It keeps no state of its own, so all per-call context comes
    /// from the state pointer that each callback receives.
    /// </summary>
    public class UIDialogButtonWrap 
	{
        /// <summary>
        /// Binds each callback below to a Lua-visible name on state L. Lua scripts look members up
        /// by these exact strings, so renaming one changes the name Lua uses, not the C# field or
        /// method it reaches.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator tied to this state converts values between the Lua stack and C#
			// objects. The callbacks look it up again on each call rather than keeping a reference
			// to it.
			ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			// Both registration phases below are keyed on this Type, so the instance bindings and
			// the class bindings attach to the same C# type.
			System.Type type = typeof(UIDialogButton);
			// The trailing counts are 0 metamethods, 3 methods, 18 getters and 18 setters, which
			// match the RegisterFunc calls that follow. Adding or removing a binding means keeping
			// these numbers in step.
			Utils.BeginObjectRegister(type, L, luaEnv, 0, 3,18, 18);
			// METHOD_IDX entries are called with colon syntax, for example btn:EnableLeft(true).
			// That syntax places the object in slot 1 and the flag in slot 2, the layout the
			// method callbacks read.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableLeft", _m_EnableLeft);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableCenter", _m_EnableCenter);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableRight", _m_EnableRight);
			// GETTER_IDX entries run when Lua reads a field, such as btn.btnLeftCol. Each getter
			// has a setter of the same name further down, so all 18 fields are both readable and
			// writable from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnLeftCol", _g_get_btnLeftCol);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnLeftLabel", _g_get_btnLeftLabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnLeftLabelContainer", _g_get_btnLeftLabelContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnLeftWidgetContainer", _g_get_btnLeftWidgetContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnCenterCol", _g_get_btnCenterCol);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnCenterLabel", _g_get_btnCenterLabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnCenterLabelContainer", _g_get_btnCenterLabelContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnCenterWidgetContainer", _g_get_btnCenterWidgetContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnRightCol", _g_get_btnRightCol);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnRightLabel", _g_get_btnRightLabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnRightLabelContainer", _g_get_btnRightLabelContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnRightWidgetContainer", _g_get_btnRightWidgetContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlBtnShare", _g_get_ctrlBtnShare);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnShare", _g_get_btnShare);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlSpriteLogo", _g_get_ctrlSpriteLogo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "a3SpriteLogo", _g_get_a3SpriteLogo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlSpriteQRCode", _g_get_ctrlSpriteQRCode);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "a3SpriteQRCode", _g_get_a3SpriteQRCode);
			// SETTER_IDX entries run on assignments such as btn.btnLeftCol = c. The owning object
			// is in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnLeftCol", _s_set_btnLeftCol);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnLeftLabel", _s_set_btnLeftLabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnLeftLabelContainer", _s_set_btnLeftLabelContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnLeftWidgetContainer", _s_set_btnLeftWidgetContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnCenterCol", _s_set_btnCenterCol);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnCenterLabel", _s_set_btnCenterLabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnCenterLabelContainer", _s_set_btnCenterLabelContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnCenterWidgetContainer", _s_set_btnCenterWidgetContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnRightCol", _s_set_btnRightCol);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnRightLabel", _s_set_btnRightLabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnRightLabelContainer", _s_set_btnRightLabelContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnRightWidgetContainer", _s_set_btnRightWidgetContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlBtnShare", _s_set_ctrlBtnShare);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnShare", _s_set_btnShare);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlSpriteLogo", _s_set_ctrlSpriteLogo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "a3SpriteLogo", _s_set_a3SpriteLogo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlSpriteQRCode", _s_set_ctrlSpriteQRCode);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "a3SpriteQRCode", _s_set_a3SpriteQRCode);
			// Closes the instance registration opened by BeginObjectRegister. The null arguments
			// pass no additional handlers.
			Utils.EndObjectRegister(type, L, luaEnv, null, null,
			    null, null, null);

		    // Installs __CreateInstance as the constructor on the class table. The two zero counts
		    // mean no static getters or setters are exposed for this type.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Pairs with BeginClassRegister above to finish the class table for this type.
			Utils.EndClassRegister(type, L, luaEnv);
        }
        
		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua as a function
		/// pointer under ahead-of-time compilation. Only the parameterless constructor is bound.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			// The try covers the lookup, the argument check and the construction. A throwing
			// constructor therefore becomes a Lua error instead of an exception unwinding into the
			// native Lua caller.
			try {
				ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
				// Lua's __call passes the called class table itself as the first value, so calling
				// the class with no arguments leaves exactly one slot on the stack. Any extra
				// argument raises the top to 2 or more and falls through to the argument error
				// below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					// Each successful call creates a new UIDialogButton through its public
					// parameterless constructor.
					UIDialogButton gen_ret = new UIDialogButton();
					// Push hands the new object to Lua. Later callbacks recover it from slot 1
					// with FastGetCSObj.
					luaEnv.Push(L, gen_ret);
					
					// Reports one result, the new instance.
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// Concatenating the exception calls its ToString, so the Lua error text includes
				// the exception type, message and stack trace. luaL_error raises the error instead
				// of returning normally; the return statement only satisfies the int signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // This line is reached only when the stack top is not 1, that is, when arguments were
            // passed to the constructor.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogButton constructor!");
        }
        
		
        
		/// <summary>
		/// Forwards btn:EnableLeft(flag) to the C# method. _m_EnableCenter and _m_EnableRight below
		/// follow the same slot layout and return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableLeft(IntPtr L)
        {
			
            try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    // Slot 1 holds the object supplied by colon syntax. If it is not a UIDialogButton,
			    // the cast throws. If it yields null, the cast succeeds but the method call below
			    // throws. Either way, the catch turns the failure into a Lua error.
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
            
			    // lua_toboolean applies Lua truthiness: only nil and false give false. So
			    // EnableLeft(0) passes true, and a missing argument passes false.
			    bool _enable = LuaDLL.Lua.lua_toboolean(L, 2);
            
            gen_to_be_invoked.EnableLeft( _enable );
            
            
            
            // Reports zero results, because the C# method returns nothing to Lua.
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		/// <summary>
		/// Center counterpart of _m_EnableLeft. It reads slot 2 with Lua truthiness and passes the
		/// result to EnableCenter.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableCenter(IntPtr L)
        {
			
            try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
            
			    // Calling btn:EnableCenter() with no argument reads an empty slot 2 and passes
			    // false.
			    bool _enable = LuaDLL.Lua.lua_toboolean(L, 2);
            
            gen_to_be_invoked.EnableCenter( _enable );
            
            
            
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		/// <summary>
		/// Right counterpart, with the same slot layout and the same zero results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_EnableRight(IntPtr L)
        {
			
            try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
            
			    // A nil argument passes false, just as an explicit false does.
			    bool _enable = LuaDLL.Lua.lua_toboolean(L, 2);
            
            gen_to_be_invoked.EnableRight( _enable );
            
            
            
            return 0;
        } catch(Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        /// <summary>
        /// Each field getter reads slot 1 as the owning UIDialogButton, pushes one field value and
        /// reports one result. This one reads btnLeftCol, which the matching setter fills with a
        /// BoxCollider.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnLeftCol(IntPtr L)
        {
		    // The try covers the lookup, the cast and the field read, so no C# exception escapes
		    // into the native caller.
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                // Reference-type field values reach Lua as references to the same C# object.
                // Changes made through them in Lua therefore affect the component this object
                // holds.
                luaEnv.Push(L, gen_to_be_invoked.btnLeftCol);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Returning 1 tells Lua to use the pushed value as the result of the field read. This
            // line is reached only when nothing threw, because the catch leaves through
            // luaL_error.
            return 1;
        }
        
        /// <summary>
        /// Reads btnLeftLabel, which its setter stores as a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnLeftLabel(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnLeftLabel);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnLeftLabelContainer, which its setter stores as a
        /// PrideRia.UILabelColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnLeftLabelContainer(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnLeftLabelContainer);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnLeftWidgetContainer, which its setter stores as a
        /// PrideRia.WidgetColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnLeftWidgetContainer(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnLeftWidgetContainer);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// The center group starts here and mirrors the left group field for field. btnCenterCol is
        /// the BoxCollider field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnCenterCol(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnCenterCol);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnCenterLabel, stored as a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnCenterLabel(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnCenterLabel);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnCenterLabelContainer, stored as a PrideRia.UILabelColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnCenterLabelContainer(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnCenterLabelContainer);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnCenterWidgetContainer, stored as a PrideRia.WidgetColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnCenterWidgetContainer(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnCenterWidgetContainer);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// The right group starts here, with the same four field kinds in the same order as left
        /// and center. btnRightCol is the BoxCollider field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnRightCol(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnRightCol);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnRightLabel, stored as a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnRightLabel(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnRightLabel);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnRightLabelContainer, stored as a PrideRia.UILabelColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnRightLabelContainer(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnRightLabelContainer);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnRightWidgetContainer, stored as a PrideRia.WidgetColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnRightWidgetContainer(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnRightWidgetContainer);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlBtnShare, which its setter stores as a UnityEngine.Animator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlBtnShare(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.ctrlBtnShare);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads btnShare, stored as a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnShare(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.btnShare);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlSpriteLogo, stored as a UnityEngine.Animator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlSpriteLogo(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.ctrlSpriteLogo);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads a3SpriteLogo, stored as a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_a3SpriteLogo(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.a3SpriteLogo);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlSpriteQRCode, stored as a UnityEngine.Animator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlSpriteQRCode(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.ctrlSpriteQRCode);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// The last getter reads a3SpriteQRCode, stored as a UnityEngine.GameObject. Like the other
        /// getters, it reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_a3SpriteQRCode(IntPtr L)
        {
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                luaEnv.Push(L, gen_to_be_invoked.a3SpriteQRCode);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Each field setter treats slot 1 as the owning object and slot 2 as the assigned value.
        /// GetObject converts slot 2 toward the requested type, and the cast checks the result. If
        /// that result is not a BoxCollider, the cast throws before the assignment, so btnLeftCol
        /// keeps its old value and Lua sees an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnLeftCol(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnLeftCol = (UnityEngine.BoxCollider)luaEnv.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnLeftLabel must convert to a UILabel, or the cast fails and the
        /// field stays as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnLeftLabel(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnLeftLabel = (UILabel)luaEnv.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnLeftLabelContainer must convert to a
        /// PrideRia.UILabelColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnLeftLabelContainer(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnLeftLabelContainer = (PrideRia.UILabelColorContainer)luaEnv.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnLeftWidgetContainer must convert to a
        /// PrideRia.WidgetColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnLeftWidgetContainer(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnLeftWidgetContainer = (PrideRia.WidgetColorContainer)luaEnv.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The center setters repeat the left setters field for field, starting with the
        /// BoxCollider for btnCenterCol.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnCenterCol(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnCenterCol = (UnityEngine.BoxCollider)luaEnv.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnCenterLabel must convert to a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnCenterLabel(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnCenterLabel = (UILabel)luaEnv.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnCenterLabelContainer must convert to a
        /// PrideRia.UILabelColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnCenterLabelContainer(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnCenterLabelContainer = (PrideRia.UILabelColorContainer)luaEnv.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnCenterWidgetContainer must convert to a
        /// PrideRia.WidgetColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnCenterWidgetContainer(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnCenterWidgetContainer = (PrideRia.WidgetColorContainer)luaEnv.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The right setters follow in the same order, starting with the BoxCollider for
        /// btnRightCol.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnRightCol(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnRightCol = (UnityEngine.BoxCollider)luaEnv.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnRightLabel must convert to a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnRightLabel(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnRightLabel = (UILabel)luaEnv.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnRightLabelContainer must convert to a
        /// PrideRia.UILabelColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnRightLabelContainer(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnRightLabelContainer = (PrideRia.UILabelColorContainer)luaEnv.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnRightWidgetContainer must convert to a
        /// PrideRia.WidgetColorContainer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnRightWidgetContainer(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnRightWidgetContainer = (PrideRia.WidgetColorContainer)luaEnv.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to ctrlBtnShare must convert to a UnityEngine.Animator. Any value
        /// that converts to a different type makes the cast throw and leaves the field unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlBtnShare(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlBtnShare = (UnityEngine.Animator)luaEnv.GetObject(L, 2, typeof(UnityEngine.Animator));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to btnShare must convert to a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnShare(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnShare = (UnityEngine.GameObject)luaEnv.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to ctrlSpriteLogo must convert to a UnityEngine.Animator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlSpriteLogo(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlSpriteLogo = (UnityEngine.Animator)luaEnv.GetObject(L, 2, typeof(UnityEngine.Animator));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to a3SpriteLogo must convert to a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_a3SpriteLogo(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.a3SpriteLogo = (UnityEngine.GameObject)luaEnv.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The value assigned to ctrlSpriteQRCode must convert to a UnityEngine.Animator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlSpriteQRCode(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlSpriteQRCode = (UnityEngine.Animator)luaEnv.GetObject(L, 2, typeof(UnityEngine.Animator));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// The last setter: the value assigned to a3SpriteQRCode must convert to a
        /// UnityEngine.GameObject. A failed cast is reported through the same catch as the other
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_a3SpriteQRCode(IntPtr L)
		{
		    try {
                ObjectTranslator luaEnv = ObjectTranslatorPool.Instance.Find(L);
			    UIDialogButton gen_to_be_invoked = (UIDialogButton)luaEnv.FastGetCSObj(L, 1);
                gen_to_be_invoked.a3SpriteQRCode = (UnityEngine.GameObject)luaEnv.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reports zero results, as every setter does.
            return 0;
        }
        
		
		
		
		
    }
}
