/*
 * Exposes two UI component classes to Lua through xLua. For each class, a static __Register call
 * installs getter and setter callbacks for each field in the object tables, and a constructor
 * callback in the class table. Every callback follows the same path. It finds the ObjectTranslator
 * for the Lua state L and reads the target object from stack slot 1. A getter then pushes a field
 * value. A setter converts stack slot 2 to a GameObject and stores it. Each callback catches C#
 * exceptions and turns them into Lua errors, so no exception unwinds across the native boundary.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    /// <summary>
    /// Lua binding for ScoutNGUIItem. It exposes the three GameObject fields ctrlCard, imgCard and
    /// plusMark as read-write properties, plus a constructor that takes no arguments. It binds no
    /// methods or operators.
    /// </summary>
    public class ScoutNGUIItemWrap
    {
		/// <summary>
		/// Holds no state. Every working member is static and is reached through the callbacks that
		/// __Register hands to Lua.
		/// </summary>
		public ScoutNGUIItemWrap()
		{
		}
        
        /// <summary>
        /// Builds the Lua-side metadata for ScoutNGUIItem on state L. The object block
        /// (Begin/EndObjectRegister) sets what instance userdata expose. The class block
        /// (Begin/EndClassRegister) sets the type table, which here holds only the constructor.
        /// Each Begin is paired with its End in this order, and the RegisterFunc calls between them
        /// fill the tables the Begin opened.
        /// </summary>
        public static void __Register(System.IntPtr L) 
		{
            // The translator belongs to the Lua state, so every callback looks it up from L
            // instead of keeping it in a field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ScoutNGUIItem);
            // The 3, 3 pair equals the number of getter and setter registrations below; keep both
            // in step when a field is added or removed. The two leading zeros match the absence of
            // metamethod and method registrations in this block.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);

            
            // The string is the Lua property name, so reading item.ctrlCard in Lua dispatches to
            // _g_get_ctrlCard.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCard", _g_get_ctrlCard);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgCard", _g_get_imgCard);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "plusMark", _g_get_plusMark);
            
			
            // Each setter name matches a getter name, which makes each field both readable and
            // writable; assigning item.imgCard = go in Lua calls _s_set_imgCard.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCard", _s_set_ctrlCard);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgCard", _s_set_imgCard);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "plusMark", _s_set_plusMark);
            
            // Nothing beyond the getter and setter tables just filled is supplied here for field
            // access.
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // Installs __CreateInstance as the constructor; the two trailing zeros give the class
            // table no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Lua-callable constructor. It succeeds only when exactly one value is on the Lua stack;
        /// any other count falls through to the invalid-arguments error. On success it pushes the
        /// new object and returns 1, meaning one result. The MonoPInvokeCallback attribute lets a
        /// static method be passed to native Lua in AOT builds such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) 
		{
			
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // lua_gettop gives the number of values on the stack; a Lua call that passes extra
			    // arguments makes this 2 or more and skips construction.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
			        
			        ScoutNGUIItem gen_ret = new ScoutNGUIItem();
                    translator.Push(L, gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error whose text includes the exception's ToString
				// (type, message and stack trace). Its int result is returned only to satisfy the
				// callback signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached only when the stack count was not 1, because the success branch returns
			// early and the catch returns on its own.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to ScoutNGUIItem constructor!");
            
        }
        
        /// <summary>
        /// Reads ctrlCard from the object in slot 1 and pushes it as the single result. If slot 1
        /// holds something other than a ScoutNGUIItem, the cast throws. If it yields null, the
        /// field read throws. Both cases reach Lua as an error, not as nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCard(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 is the receiver, the userdata on which Lua indexed the field.
                ScoutNGUIItem gen_to_be_invoked = (ScoutNGUIItem)translator.FastGetCSObj(L, 1);
                // Push hands the field's current value to Lua through the translator tied to L.
                translator.Push(L, gen_to_be_invoked.ctrlCard);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Sits outside the try, so only the success path reports one pushed value; the catch
            // has already returned.
            return 1;
        }
        
        /// <summary>
        /// Same shape as the ctrlCard getter, reading imgCard instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_imgCard(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The cast to ScoutNGUIItem is what rejects a receiver of the wrong type.
                ScoutNGUIItem gen_to_be_invoked = (ScoutNGUIItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.imgCard);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last of the three getters. A new field needs its own getter, its registration, and a
        /// raised getter count in BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_plusMark(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutNGUIItem gen_to_be_invoked = (ScoutNGUIItem)translator.FastGetCSObj(L, 1);
                // Pushes plusMark exactly as the other getters push their fields.
                translator.Push(L, gen_to_be_invoked.plusMark);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result on the stack: the plusMark value.
            return 1;
        }
        
        
        
        /// <summary>
        /// Writes ctrlCard. Slot 1 is the target object and slot 2 the new value. GetObject
        /// converts slot 2 for the GameObject type, and the cast then enforces that type. A value
        /// that cannot become a GameObject makes the cast throw, which surfaces as a Lua error.
        /// Returns 0 because an assignment gives nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCard(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The receiver is read from slot 1, as in the getters; the setter's value arrives
                // one slot later.
                ScoutNGUIItem gen_to_be_invoked = (ScoutNGUIItem)translator.FastGetCSObj(L, 1);
                // GetObject performs the Lua-to-C# conversion for the requested type, and the
                // explicit cast matches the field's declared assignment type.
                gen_to_be_invoked.ctrlCard = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 pushes no results back to Lua.
            return 0;
        }
        
        /// <summary>
        /// Mirrors _s_set_ctrlCard for imgCard; only the target field differs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_imgCard(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutNGUIItem gen_to_be_invoked = (ScoutNGUIItem)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value on the right-hand side of the Lua assignment.
                gen_to_be_invoked.imgCard = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for plusMark, last of the three setters registered in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_plusMark(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutNGUIItem gen_to_be_invoked = (ScoutNGUIItem)translator.FastGetCSObj(L, 1);
                // Any failure in conversion or assignment jumps to the catch, which leaves
                // plusMark unchanged.
                gen_to_be_invoked.plusMark = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No return values, as with the other setters.
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Lua binding for ScoutResultDialog, with eleven read-write GameObject fields: linkIcon01
    /// through linkIcon10 and overLabelSText. It follows the same registration and callback pattern
    /// as ScoutNGUIItemWrap, with more fields.
    /// </summary>
    public class ScoutResultDialogWrap
    {
		/// <summary>
		/// Stateless, like the constructor of ScoutNGUIItemWrap.
		/// </summary>
		public ScoutResultDialogWrap()
		{
		}
        
        /// <summary>
        /// Registers the eleven getters and eleven setters in the object tables for state L, then
        /// the constructor in the class table.
        /// </summary>
        public static void __Register(System.IntPtr L) 
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ScoutResultDialog);
            // Both 11s equal the counts of getter and setter registrations below; a mismatch would
            // leave the counts out of step with the registered callbacks.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 11, 11, -1);

            
            // Ten numbered link icons, registered in order; Lua reads them as dialog.linkIcon01 to
            // dialog.linkIcon10.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon01", _g_get_linkIcon01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon02", _g_get_linkIcon02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon03", _g_get_linkIcon03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon04", _g_get_linkIcon04);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon05", _g_get_linkIcon05);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon06", _g_get_linkIcon06);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon07", _g_get_linkIcon07);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon08", _g_get_linkIcon08);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon09", _g_get_linkIcon09);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkIcon10", _g_get_linkIcon10);
            // The only field without a number, registered last among the getters.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "overLabelSText", _g_get_overLabelSText);
            
			
            // The setter list mirrors the getter list name for name, so every field is writable.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon01", _s_set_linkIcon01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon02", _s_set_linkIcon02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon03", _s_set_linkIcon03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon04", _s_set_linkIcon04);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon05", _s_set_linkIcon05);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon06", _s_set_linkIcon06);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon07", _s_set_linkIcon07);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon08", _s_set_linkIcon08);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon09", _s_set_linkIcon09);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkIcon10", _s_set_linkIcon10);
            // Registered through the same SETTER_IDX table as the icons, so overLabelSText is
            // written just like them.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "overLabelSText", _s_set_overLabelSText);
            
            // Supplies no extra handlers for field access beyond the tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // Constructor-only class table, as for ScoutNGUIItem.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// Constructor callback. Like the other __CreateInstance, it accepts only a call with one
        /// stack value and reports any other count as invalid arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) 
		{
			
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Extra Lua arguments make this test fail and lead to the error at the end.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
			        
			        ScoutResultDialog gen_ret = new ScoutResultDialog();
                    translator.Push(L, gen_ret);
			        return 1;
			    }
			    
			} catch(System.Exception gen_e) {
				// Exceptions thrown while constructing become Lua errors here instead of crossing
				// into native code.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached only for a stack count other than 1.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to ScoutResultDialog constructor!");
            
        }
        
        /// <summary>
        /// Getter for linkIcon01. The ten linkIcon getters differ only in which field they read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                // Pushes the field's current value; no copy or conversion happens in this method.
                translator.Push(L, gen_to_be_invoked.linkIcon01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon02. Slot 1 must hold a ScoutResultDialog, or the cast throws into the
        /// catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon02);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon03; returns 1 after pushing one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon03);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon04, registered under the same Lua name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon04(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon04);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon05; errors come back to Lua with the exception text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon05(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon05);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon06.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon06(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon06);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon07; the translator is looked up again from L on each call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon07(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon07);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon08.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon08(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon08);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon09.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon09(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon09);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for linkIcon10, the last numbered icon.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_linkIcon10(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkIcon10);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for overLabelSText; the setter below stores it as a GameObject, like the icons.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_overLabelSText(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.overLabelSText);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Setter for linkIcon01. It converts slot 2 to a GameObject, stores it on the object in
        /// slot 1, and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon01(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                // A slot 2 value that converts to something other than a GameObject fails this
                // cast and is reported as a Lua error.
                gen_to_be_invoked.linkIcon01 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon02; same conversion and error path as linkIcon01.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon02(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon02 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon03.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon03(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon03 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon04.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon04(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon04 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon05; a wrong receiver in slot 1 fails the ScoutResultDialog cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon05(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon05 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon06.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon06(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon06 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon07.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon07(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon07 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon08.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon08(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon08 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon09.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon09(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon09 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for linkIcon10, the last numbered icon.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_linkIcon10(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkIcon10 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for overLabelSText; it requires a GameObject, exactly like the icon setters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_overLabelSText(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ScoutResultDialog gen_to_be_invoked = (ScoutResultDialog)translator.FastGetCSObj(L, 1);
                // Assignment happens only after both the receiver cast and the value cast succeed.
                gen_to_be_invoked.overLabelSText = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Last callback of the file; like every setter, it returns no values to Lua.
            return 0;
        }
        
		
		
		
		
    }
}
