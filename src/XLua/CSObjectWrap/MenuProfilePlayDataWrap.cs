/*
 * Binds MenuProfilePlayData to Lua through xLua: __Register fills the type's instance tables with
 * one method callback, ten getter callbacks and ten setter callbacks, then sets up a class table
 * whose constructor is __CreateInstance. Every callback looks up the ObjectTranslator for the
 * calling Lua state, reads its receiver from stack slot 1 and, for setters and EnableSetting, an
 * argument from slot 2. Getters push one result and setters and the method push none. Each
 * callback catches any C# exception and raises it in Lua as an error whose text starts with "c#
 * exception:", so the Lua caller sees the failure.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class MenuProfilePlayDataWrap 
    {
        /// <summary>
        /// Installs the bindings for one Lua state L. The RegisterFunc calls write into the tables
        /// set up by the Begin call before them, so they have to stay between BeginObjectRegister
        /// and EndObjectRegister. Class registration comes after object registration is closed.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
        	// The translator is keyed by L, so it only exists if xLua has already created one for
        	// this state. Every callback below repeats the same lookup.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuProfilePlayData);
			// The 1, 10 and 10 equal the one method, ten getters and ten setters registered below.
			// Keep them in step when a member is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 10, 10, -1);
			
			
			// Lua calls this as obj:EnableSetting(flag), so the object lands in slot 1 and the
			// flag in slot 2 of _m_EnableSetting.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSetting", _m_EnableSetting);
            // Reads such as obj.lessonNum are routed by these name strings. Each of the ten names
            // is also registered as a setter below, so Lua can both read and assign every field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lessonNum", _g_get_lessonNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "digestNum", _g_get_digestNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "showNum", _g_get_showNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "unlockNum", _g_get_unlockNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "entryNum", _g_get_entryNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "completeNum", _g_get_completeNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyNum", _g_get_storyNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "storyName", _g_get_storyName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dateNum", _g_get_dateNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "playNum", _g_get_playNum);
            // Assignments such as obj.dateNum = x go through these. Every setter converts its
            // value to UILabel, so despite the "Num" and "Name" endings these members hold label
            // objects rather than numbers or strings.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lessonNum", _s_set_lessonNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "digestNum", _s_set_digestNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "showNum", _s_set_showNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "unlockNum", _s_set_unlockNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "entryNum", _s_set_entryNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "completeNum", _s_set_completeNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyNum", _s_set_storyNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "storyName", _s_set_storyName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dateNum", _s_set_dateNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "playNum", _s_set_playNum);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,null, null);

            // __CreateInstance becomes the constructor Lua calls on the class. The two zero counts
            // mean no static getters or setters are exposed for this type.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a native callback with the lua_CSFunction signature,
        /// so it can be handed to Lua as a function pointer. Every callback in this class carries
        /// it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The constructor takes no arguments, so only a stack of exactly one value is
				// accepted. For example, calling it with one argument leaves two values on the
				// stack, skips this branch and ends in the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    MenuProfilePlayData gen_ret = new MenuProfilePlayData();
					// Pushes the new object onto the Lua stack, and returning 1 tells Lua that
					// this single value is the call's result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// Appending gen_e uses Exception.ToString, so the Lua error carries the exception
				// type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count is wrong. It is raised as a Lua error, not returned
            // as a value.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfilePlayData constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnableSetting(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                {
                    // Slot 1 is the receiver. If it does not hold a MenuProfilePlayData, the cast
                    // or the call throws and the catch turns that into a Lua error.
                    MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                    // Follows Lua truthiness: only nil, false or a missing argument give false.
                    // Any other value, including 0 and the empty string, gives true, so
                    // obj:EnableSetting(0) enables.
                    bool _enable = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnableSetting( _enable );
                    
                    
                    
                    // Nothing is pushed, so the Lua call returns no values.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter for lessonNum. It reads the receiver from slot 1 and pushes the field's current
        /// value as the only result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_lessonNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                // Push picks the Lua form from the value's runtime type, so Lua gets back the
                // label object held in the field.
                translator.Push(L, gen_to_be_invoked.lessonNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Sits after the try so that it is only reached when the push succeeded. A failure
            // leaves through the luaL_error return instead.
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the lessonNum getter, reading digestNum.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_digestNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.digestNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_showNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.showNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the unlockNum label as one result. A receiver of the wrong type fails the cast
        /// and ends in a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_unlockNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.unlockNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_entryNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.entryNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_completeNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.completeNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// storyName is read like the other nine, and the value Lua gets is the label object, not
        /// text.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyName);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dateNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.dateNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Last getter, for playNum. It follows the same one-result pattern as the rest.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_playNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.playNum);
             
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for lessonNum. The receiver is in slot 1 and the new value in slot 2, as Lua
        /// passes them for obj.lessonNum = v.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_lessonNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to UILabel. If the value converts to something else,
                // the cast throws and the field keeps its old value.
                gen_to_be_invoked.lessonNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter has no results, so it returns 0.
            return 0;
        }
        
        /// <summary>
        /// Same two-slot pattern as the lessonNum setter, writing digestNum.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_digestNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.digestNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_showNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.showNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_unlockNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.unlockNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_entryNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.entryNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_completeNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.completeNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns storyName. Passing a Lua string here does not set text; the value must convert
        /// to a UILabel.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dateNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.dateNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Last setter, for playNum. Like the others, it writes only this one field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_playNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuProfilePlayData gen_to_be_invoked = (MenuProfilePlayData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.playNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
