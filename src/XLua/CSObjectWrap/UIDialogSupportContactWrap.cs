/*
 * Exposes UIDialogSupportContact to Lua scripts through xLua. __Register installs a constructor
 * plus a getter and a setter for each of the 18 public fields, and every callback follows the same
 * stack protocol. Each one finds the ObjectTranslator bound to the Lua state L and reads the
 * target instance from stack slot 1. A getter then pushes the field value and reports one result;
 * a setter converts slot 2 to the field's type, assigns it, and reports none. C# exceptions are
 * caught inside each callback and raised as Lua errors carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static bridge between Lua and UIDialogSupportContact: Lua code works on the real component
    /// through the callbacks below, and this class keeps no data of its own.
    /// </summary>
    public class UIDialogSupportContactWrap 
    {
        /// <summary>
        /// Does nothing; every other member is static, so an instance of this wrapper holds no
        /// state.
        /// </summary>
        public UIDialogSupportContactWrap()
        {
        }
        
        /// <summary>
        /// Registration has two bracketed phases. Instance-side accessors go between
        /// BeginObjectRegister and EndObjectRegister. The constructor goes between
        /// BeginClassRegister and EndClassRegister. Registering outside its bracket would place the
        /// entry in the wrong table.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
        	// Each Lua state has its own translator, so registration resolves the one for L
        	// instead of sharing a global instance.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogSupportContact);
            // The two 18s size the getter and setter tables for the 18 GETTER_IDX and 18
            // SETTER_IDX calls below. If a field is added or removed, these counts must change
            // along with the registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 18, 18, -1);
            
			
			// Keys are the exact C# field names, misspelled lebalText entries included. Reading
			// obj.uiTable in Lua dispatches to the matching _g_get_ callback, and renaming a key
			// here breaks any script that uses the old name.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "uiTable", _g_get_uiTable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn01Sprite", _g_get_checkBtn01Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn01Col", _g_get_checkBtn01Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn02Sprite", _g_get_checkBtn02Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn02Col", _g_get_checkBtn02Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn03Sprite", _g_get_checkBtn03Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn03Col", _g_get_checkBtn03Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn04Sprite", _g_get_checkBtn04Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn04Col", _g_get_checkBtn04Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn05Sprite", _g_get_checkBtn05Sprite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "checkBtn05Col", _g_get_checkBtn05Col);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "buttonCol", _g_get_buttonCol);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "buttonLabel", _g_get_buttonLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseBtn", _g_get_baseBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lebalText_01", _g_get_lebalText_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lebalText_02", _g_get_lebalText_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lebalText_03", _g_get_lebalText_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lebalText_04", _g_get_lebalText_04);
            
			// Setters reuse the same 18 names as the getters, so each field can be both read and
			// assigned. Lua code such as obj.buttonCol = c runs the matching _s_set_ callback.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "uiTable", _s_set_uiTable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn01Sprite", _s_set_checkBtn01Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn01Col", _s_set_checkBtn01Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn02Sprite", _s_set_checkBtn02Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn02Col", _s_set_checkBtn02Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn03Sprite", _s_set_checkBtn03Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn03Col", _s_set_checkBtn03Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn04Sprite", _s_set_checkBtn04Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn04Col", _s_set_checkBtn04Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn05Sprite", _s_set_checkBtn05Sprite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "checkBtn05Col", _s_set_checkBtn05Col);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "buttonCol", _s_set_buttonCol);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "buttonLabel", _s_set_buttonLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseBtn", _s_set_baseBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lebalText_01", _s_set_lebalText_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lebalText_02", _s_set_lebalText_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lebalText_03", _s_set_lebalText_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lebalText_04", _s_set_lebalText_04);
            
            
            // The null arguments leave every optional hook unset, so this type supplies no extra
            // hooks beyond the named field accessors.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // __CreateInstance becomes the creator for the type table. The two trailing zeros
            // declare no static getters or setters, so Lua sees no static fields for this type.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            // Closes the class-side bracket opened by BeginClassRegister; the object-side bracket
            // is already closed above.
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Native Lua calls this static method back through a function pointer, and the attribute
        /// lets ahead-of-time compiled builds produce that entry point. Every callback in this
        /// class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			// The whole body sits in a try block, so a constructor exception becomes a Lua error
			// instead of unwinding through native frames.
			try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the type table, the table itself sits in slot 1. A top of exactly
                // 1 therefore means the call passed no arguments. A call such as
                // UIDialogSupportContact(x) leaves a top of 2 and skips this branch.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Only the parameterless constructor is reachable from Lua; no overload takes
                    // arguments.
                    UIDialogSupportContact gen_ret = new UIDialogSupportContact();
                    
                    // The translator wraps the new object for Lua and leaves it as the single
                    // value on the stack.
                    translator.Push(L, gen_ret);
                    
                    // The 1 tells Lua how many values on top of the stack are results, here just
                    // the new instance.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception text, including its type and message, goes into the Lua error so
                // the script sees why construction failed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not 1, because the successful path returned
            // earlier.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogSupportContact constructor!");
            
        }
        
        
        /// <summary>
        /// Getter for uiTable. Lua passes the instance in slot 1. The pattern set here repeats in
        /// every getter below: find the translator, fetch the instance, push the field, and return
        /// 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_uiTable(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// FastGetCSObj reads the object at slot 1. If that value is of another type, the
				// cast throws and the catch turns it into a Lua error. If it is null, the field
				// access on the next line throws instead.
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    // Push wraps the UITable reference for Lua. A null field arrives in Lua as
                    // whatever the translator maps null to.
                    translator.Push(L, gen_to_be_invoked.uiTable);
            
            
            } catch(System.Exception gen_e) {
                // Reports the failure to the Lua caller. The final return 1 is not reached on this
                // path.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result, the field value pushed above.
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn01Sprite, a UISprite per its setter below. It returns the sprite
        /// reference currently stored on the instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn01Sprite(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn01Sprite);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn01Col, a BoxCollider field. It goes through the same slot-1 lookup as
        /// uiTable and returns one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn01Col(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn01Col);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn02Sprite; only the field read differs from the checkBtn01Sprite
        /// getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn02Sprite(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn02Sprite);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn02Col, a BoxCollider paired with checkBtn02Sprite by its number. It
        /// pushes the collider reference as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn02Col(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn02Col);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn03Sprite; an exception from the slot-1 cast or a null instance
        /// becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn03Sprite(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn03Sprite);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn03Col, a BoxCollider; it pushes the field and returns 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn03Col(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn03Col);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn04Sprite, the fourth of the five numbered UISprite fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn04Sprite(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn04Sprite);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn04Col, the fourth numbered BoxCollider field; it follows the same
        /// pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn04Col(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn04Col);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn05Sprite, the last of the numbered sprite fields registered above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn05Sprite(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn05Sprite);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for checkBtn05Col, the last numbered BoxCollider field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_checkBtn05Col(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.checkBtn05Col);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for buttonCol, a BoxCollider that is separate from the five numbered colliders.
        /// It returns the reference as stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_buttonCol(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.buttonCol);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for buttonLabel, whose type per its setter is the UILabelColorContainer class.
        /// The translator pushes it like any other object reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_buttonLabel(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.buttonLabel);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for baseBtn, typed as the WidgetColorContainer class per its setter. It returns
        /// one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_baseBtn(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.baseBtn);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for lebalText_01, a UILabel. The Lua-visible name keeps this spelling, so scripts
        /// must use lebalText_01 as written.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_lebalText_01(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.lebalText_01);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for lebalText_02, a UILabel; it pushes the label reference as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_lebalText_02(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.lebalText_02);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for lebalText_03, a UILabel, served by the same lookup-and-push steps.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_lebalText_03(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.lebalText_03);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for lebalText_04, the last getter registered in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_lebalText_04(System.IntPtr L)
        {
            try {
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
            
                
                    translator.Push(L, gen_to_be_invoked.lebalText_04);
            
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for uiTable. Lua passes the instance in slot 1 and the new value in slot 2. Every
        /// setter below follows this pattern and returns 0 because assignment yields no Lua values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_uiTable(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The same slot-1 fetch as the getters: a wrong type or null instance raises an
                // exception here or at the assignment below, and the catch handles it.
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // GetObject converts slot 2 using UITable as the target type. The cast then
                    // checks the result, so a mismatched value throws and is reported through the
                    // catch.
                    gen_to_be_invoked.uiTable = (UITable)translator.GetObject(L, 2, typeof(UITable));
				
			} catch(System.Exception gen_e) {
                // On failure the field keeps its previous value, because the assignment never
                // completed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No results: a Lua assignment statement expects none.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn01Sprite(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // If the converted value is not a UISprite, the cast throws and the field is
                    // left untouched.
                    gen_to_be_invoked.checkBtn01Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn01Col(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Only the field reference is replaced here; this code does not change the
                    // collider object itself.
                    gen_to_be_invoked.checkBtn01Col = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn02Sprite(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Converts slot 2 to UISprite; a mismatch is caught and raised as a Lua error.
                    gen_to_be_invoked.checkBtn02Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn02Col(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Assigns the converted collider reference to the instance taken from slot 1.
                    gen_to_be_invoked.checkBtn02Col = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn03Sprite(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // The requested type and the cast must name the same UISprite type, which is
                    // the field's declared type.
                    gen_to_be_invoked.checkBtn03Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn03Col(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Assigns the converted collider; any exception leaves the old reference in
                    // place.
                    gen_to_be_invoked.checkBtn03Col = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn04Sprite(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Replaces the fourth numbered sprite reference.
                    gen_to_be_invoked.checkBtn04Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn04Col(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Assigns the converted BoxCollider to the fourth numbered collider field.
                    gen_to_be_invoked.checkBtn04Col = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn05Sprite(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Converts slot 2 to UISprite and stores it on the slot-1 instance.
                    gen_to_be_invoked.checkBtn05Sprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_checkBtn05Col(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Stores the converted BoxCollider; failures go to the catch below.
                    gen_to_be_invoked.checkBtn05Col = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_buttonCol(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Replaces the buttonCol reference with the converted slot-2 value.
                    gen_to_be_invoked.buttonCol = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_buttonLabel(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Both the requested type and the cast use the fully qualified container type,
                    // matching the field's declaration.
                    gen_to_be_invoked.buttonLabel = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_baseBtn(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Assigns the converted container; a value of another type throws and is
                    // reported through the catch.
                    gen_to_be_invoked.baseBtn = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_lebalText_01(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Converts slot 2 to UILabel and stores it.
                    gen_to_be_invoked.lebalText_01 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
			}
            catch(System.Exception gen_e)
            {
                // Same error path as the other setters, though the brace layout differs.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_lebalText_02(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Assigns the converted UILabel to the slot-1 instance.
                    gen_to_be_invoked.lebalText_02 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_lebalText_03(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Stores the converted label; an exception leaves the previous one.
                    gen_to_be_invoked.lebalText_03 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_lebalText_04(System.IntPtr L)
        {
            try {
			            
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupportContact gen_to_be_invoked = (UIDialogSupportContact)translator.FastGetCSObj(L, 1);
                
				
				
                    // Converts slot 2 to UILabel and assigns it; like every setter here, it
                    // returns no values to Lua.
                    gen_to_be_invoked.lebalText_04 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
			} catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
