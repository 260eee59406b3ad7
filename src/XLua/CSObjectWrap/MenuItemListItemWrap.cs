/*
 * Exposes the eight component-reference fields of MenuItemListItem to Lua scripts through xLua.
 * __Register binds each field name to a static getter and setter callback on the type's metatable,
 * and installs __CreateInstance as the constructor. Each callback looks up the ObjectTranslator
 * for the calling Lua state and takes the target object from stack slot 1. A getter then pushes
 * the field's value, and a setter assigns the value read from slot 2. Any .NET exception inside a
 * callback is turned into a Lua error instead of crossing the native boundary.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no per-object state, so the same functions serve every
    /// MenuItemListItem instance that Lua passes in.
    /// </summary>
    public class MenuItemListItemWrap
    {
        private static LuaDLL.lua_CSFunction cachedCreateInstance;
        private static LuaDLL.lua_CSFunction cachedGetImgItem;
        private static LuaDLL.lua_CSFunction cachedGetLabelName;
        private static LuaDLL.lua_CSFunction cachedGetLabelHaveNum;
        private static LuaDLL.lua_CSFunction cachedGetLabelText;
        private static LuaDLL.lua_CSFunction cachedGetCtrlLimit;
        private static LuaDLL.lua_CSFunction cachedGetLabelLimit;
        private static LuaDLL.lua_CSFunction cachedGetLabelBtn;
        private static LuaDLL.lua_CSFunction cachedGetBtnTarget;
        private static LuaDLL.lua_CSFunction cachedSetImgItem;
        private static LuaDLL.lua_CSFunction cachedSetLabelName;
        private static LuaDLL.lua_CSFunction cachedSetLabelHaveNum;
        private static LuaDLL.lua_CSFunction cachedSetLabelText;
        private static LuaDLL.lua_CSFunction cachedSetCtrlLimit;
        private static LuaDLL.lua_CSFunction cachedSetLabelLimit;
        private static LuaDLL.lua_CSFunction cachedSetLabelBtn;
        private static LuaDLL.lua_CSFunction cachedSetBtnTarget;
        /// <summary>
        /// Must run for a Lua state before scripts in that state use MenuItemListItem, because this
        /// is what attaches the field accessors and the constructor for that state's translator.
        /// </summary>
        static public void __Register(IntPtr L)
        {
            // The translator is looked up by L, so every registration below applies to this Lua
            // state alone.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuItemListItem);
            // The last two counts, 8 and 8, equal the getter and setter registrations that follow;
            // adding or removing a field binding means changing them to match.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 8, 8);
            
			// These names are the exact Lua-side keys: reading item.imgItem in a script dispatches
			// to _g_get_imgItem, so renaming a key changes the script-facing name without touching
			// the C# field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgItem", _g_get_imgItem);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelName", _g_get_labelName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelHaveNum", _g_get_labelHaveNum);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelText", _g_get_labelText);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlLimit", _g_get_ctrlLimit);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelLimit", _g_get_labelLimit);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelBtn", _g_get_labelBtn);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnTarget", _g_get_btnTarget);
			
			// The setters reuse the getter keys one for one; a key registered here without a
			// matching getter would be write-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgItem", _s_set_imgItem);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelName", _s_set_labelName);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelHaveNum", _s_set_labelHaveNum);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelText", _s_set_labelText);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlLimit", _s_set_ctrlLimit);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelLimit", _s_set_labelLimit);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelBtn", _s_set_labelBtn);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnTarget", _s_set_btnTarget);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the callable behind the class table, so Lua code constructs
            // new instances through it.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
        
		/// <summary>
		/// MonoPInvokeCallback marks the static method as a callback that native Lua code may
		/// invoke, which ahead-of-time compiled platforms require.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only a stack holding exactly one value reaches the parameterless constructor.
			    // Any other count skips this branch and falls through to the invalid-arguments
			    // error below.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					MenuItemListItem gen_ret = new MenuItemListItem();
					// The new object goes back to Lua through the translator, and returning 1
					// reports that one result was pushed.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// The exception text, stack trace included, becomes the Lua error message, so
				// script-side error handlers can see the C# failure.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached without an exception whenever the argument check fails; for example, a stack
            // of two values skips the branch and ends up here.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuItemListItem constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_imgItem(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 holds the object the field was read from. If that slot holds something
                // other than a MenuItemListItem, the cast throws and the catch reports it as a Lua
                // error.
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    translator.Push(L, gen_to_be_invoked.imgItem);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            // Returning 1 hands Lua the single value pushed above. On the error path, luaL_error
            // raises a Lua error, so the caller never receives a result from this function.
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Same pattern as every getter here: slot 1 is the instance, and one value is
                // pushed.
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    translator.Push(L, gen_to_be_invoked.labelName);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelHaveNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    // labelHaveNum is pushed by reference like the other label fields, so Lua code
                    // that changes the label's properties changes the same component the C# side
                    // holds.
                    translator.Push(L, gen_to_be_invoked.labelHaveNum);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelText(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    translator.Push(L, gen_to_be_invoked.labelText);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlLimit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    // ctrlLimit is a GameObject reference rather than a label; it is pushed the
                    // same way.
                    translator.Push(L, gen_to_be_invoked.ctrlLimit);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelLimit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    translator.Push(L, gen_to_be_invoked.labelLimit);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_labelBtn(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    translator.Push(L, gen_to_be_invoked.labelBtn);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnTarget(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
			
			
                    // btnTarget, also a GameObject, is the last of the eight getters matched by
                    // the getter count in __Register.
                    translator.Push(L, gen_to_be_invoked.btnTarget);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 1;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_imgItem(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Setters read the instance from slot 1, just as the getters do; the assigned
                // value sits in slot 2.
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // GetObject reads slot 2 and converts it toward UITexture. If the result is not a
                // UITexture, the explicit cast throws and the catch turns that into a Lua error,
                // and the field keeps its old value.
                gen_to_be_invoked.imgItem = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            // Returning 0 tells Lua the assignment produces no values.
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // labelName accepts only a UILabel. A value of another type fails the cast and
                // leaves the field unchanged.
                gen_to_be_invoked.labelName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelHaveNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // Same conversion as labelName; the value in slot 2 must resolve to a UILabel.
                gen_to_be_invoked.labelHaveNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelText(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // labelText follows the same UILabel conversion and error path.
                gen_to_be_invoked.labelText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlLimit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // ctrlLimit takes a GameObject, not a component, so assigning a UILabel from Lua
                // fails the cast and raises a Lua error.
                gen_to_be_invoked.ctrlLimit = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelLimit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // labelLimit is another UILabel slot, converted and checked the same way.
                gen_to_be_invoked.labelLimit = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_labelBtn(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // labelBtn stores a UILabel, even though its name pairs it with btnTarget, which
                // stores a GameObject.
                gen_to_be_invoked.labelBtn = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            return 0;
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnTarget(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MenuItemListItem gen_to_be_invoked = (MenuItemListItem)translator.FastGetCSObj(L, 1);
                // btnTarget is the second GameObject-typed field; it is converted from slot 2 just
                // as ctrlLimit is.
                gen_to_be_invoked.btnTarget = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
            // No value is returned to Lua, as with every setter in this class.
            return 0;
        }
    }
}
