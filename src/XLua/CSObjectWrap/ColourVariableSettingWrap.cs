/*
 * Exposes ColourVariableSetting to Lua scripts through xLua. __Register binds names in the Lua
 * state to the static callbacks in this class, and Lua then calls those callbacks with their
 * arguments on the Lua stack. Each callback finds the ObjectTranslator for the state and takes the
 * target object from stack slot 1. It converts any further slots to C# values, then calls a
 * method, reads a field or writes a field. Any C# exception thrown along the way is caught and
 * turned into a Lua error carrying the exception text, so scripts see failures as ordinary Lua
 * errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;

    public class ColourVariableSettingWrap
    {
        /// <summary>
        /// Works in two phases. The BeginObjectRegister/EndObjectRegister pair fills the
        /// per-instance tables for methods, field getters and field setters. The
        /// BeginClassRegister/EndClassRegister pair then builds the class table whose call creates
        /// new instances. Each string below is the name Lua code indexes on an instance, so
        /// changing a string changes what scripts must write while the C# member stays the same.
        /// </summary>
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(ColourVariableSetting);
        	// The trailing 0, 2, 11, 11 are the counts of metamethods, methods, getters and
        	// setters. They match the registrations that follow: two METHOD_IDX entries, eleven
        	// GETTER_IDX and eleven SETTER_IDX. Adding or removing a registration means keeping
        	// these numbers in step.
        	Utils.BeginObjectRegister(type, L, translator, 0, 2, 11, 11);
			
			// Methods are reached with colon syntax, e.g. obj:ColourSelected(3). That puts obj in
			// slot 1 and 3 in slot 2, which is the layout the method callbacks read.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Setup", _m_Setup);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ColourSelected", _m_ColourSelected);
			
			// Reading obj.m_toValue in Lua runs the getter registered under that name. Assigning
			// obj.m_toValue = img runs the setter registered under the same name in the SETTER_IDX
			// block, so the two lists use identical strings.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_fromValue", _g_get_m_fromValue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_toValue", _g_get_m_toValue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_thenValue", _g_get_m_thenValue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_fromHighlight", _g_get_m_fromHighlight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_toHighlight", _g_get_m_toHighlight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_thenHighlight", _g_get_m_thenHighlight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_toValueObject", _g_get_m_toValueObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_thenValueObject", _g_get_m_thenValueObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_colourPickerSection", _g_get_m_colourPickerSection);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_colourPicker", _g_get_m_colourPicker);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_sectionLayoutElement", _g_get_m_sectionLayoutElement);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_fromValue", _s_set_m_fromValue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_toValue", _s_set_m_toValue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_thenValue", _s_set_m_thenValue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_fromHighlight", _s_set_m_fromHighlight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_toHighlight", _s_set_m_toHighlight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_thenHighlight", _s_set_m_thenHighlight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_toValueObject", _s_set_m_toValueObject);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_thenValueObject", _s_set_m_thenValueObject);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_colourPickerSection", _s_set_m_colourPickerSection);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_colourPicker", _s_set_m_colourPicker);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_sectionLayoutElement", _s_set_m_sectionLayoutElement);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the function that runs when Lua calls the class table, so
		    // constructing an object from a script goes through the argument check in that method.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
		    Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// This attribute lets native Lua code call the method back on ahead-of-time compiled
        /// platforms. Every callback in this class carries it and has the lua_CSFunction shape: it
        /// takes the state pointer and returns the number of results left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When the class table is called, slot 1 holds that table itself, so a stack top
				// of exactly 1 means the script passed no arguments. A call such as
				// ColourVariableSetting(x) leaves the top at 2, skips this branch and reaches the
				// invalid-arguments error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
				    
					ColourVariableSetting gen_ret = new ColourVariableSetting();
					// Push places the new object on the Lua stack, and returning 1 tells Lua that
					// one result is there.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The exception text, including its type and message, is appended to "c#
				// exception:" so the Lua error shows what failed on the C# side.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check above fails without an exception.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ColourVariableSetting constructor!");
            
        }
        
		
        
        /// <summary>
        /// Handles obj:Setup(varName, listeners, onClear, createPicker). Slot 1 is the instance,
        /// and slots 2 to 5 are converted in order with no prior count check, so a script that
        /// leaves out trailing arguments passes values derived from nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Setup(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // FastGetCSObj fetches the wrapped object in slot 1 without a type check. The cast
                // throws InvalidCastException if the slot holds another C# type, and a null result
                // makes the later member access throw NullReferenceException. The catch below
                // reports either one as a Lua error.
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                {
                    string _varName = LuaDLL.Lua.lua_tostring(L, 2);
                    // GetObject asks the translator for slot 3 as a list of VariableStateListener.
                    // The explicit cast then throws if the translator hands back an object of some
                    // other type.
                    System.Collections.Generic.List<TextFx.PresetEffectSetting.VariableStateListener> _listeners = (System.Collections.Generic.List<TextFx.PresetEffectSetting.VariableStateListener>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<TextFx.PresetEffectSetting.VariableStateListener>));
                    // GetDelegate turns the value in slot 4 into a System.Action, so Setup can
                    // later invoke the script's function as an ordinary C# callback.
                    System.Action _onClearCallback = translator.GetDelegate<System.Action>(L, 4);
                    // lua_toboolean follows Lua truthiness, where only nil and false give false. A
                    // missing fifth argument therefore means false, while the number 0 or an empty
                    // string means true.
                    bool _createColourPicker = LuaDLL.Lua.lua_toboolean(L, 5);
                    
                    gen_to_be_invoked.Setup( _varName, _listeners, _onClearCallback, _createColourPicker );
                    
                    
                    
                    // Setup returns void, so zero results are reported back to Lua.
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:ColourSelected(id), e.g. obj:ColourSelected(4) forwards 4 to the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ColourSelected(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                {
                    // xlua_tointeger reads slot 2 as an int, and its result goes straight to
                    // ColourSelected with no range check here.
                    int _id = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ColourSelected( _id );
                    
                    
                    
                    // Like Setup, this reports no results to Lua.
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Every getter below follows one pattern: read the instance from slot 1, push the field
        /// value and report one result. A script reaches this one by reading obj.m_fromValue, which
        /// the matching setter types as UnityEngine.UI.Image.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_fromValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_fromValue);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This return sits after the try block, so it runs only when nothing threw. On failure
            // the catch returns luaL_error's value instead.
            return 1;
        }
        
        /// <summary>
        /// Reading obj.m_toValue lands here; the field holds the UnityEngine.UI.Image assigned
        /// through _s_set_m_toValue or set on the C# side.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_toValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_toValue);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_thenValue, the third UnityEngine.UI.Image field, read the same way as the
        /// two above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_thenValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_thenValue);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_fromHighlight, a UnityEngine.GameObject per its setter. If the field is
        /// null, Push still runs and Lua receives whatever the translator pushes for null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_fromHighlight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_fromHighlight);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_toHighlight, another UnityEngine.GameObject field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_toHighlight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_toHighlight);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_thenHighlight, the last of the three highlight GameObject fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_thenHighlight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_thenHighlight);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_toValueObject, a UnityEngine.GameObject field distinct from the Image held
        /// in m_toValue.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_toValueObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_toValueObject);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_thenValueObject, the GameObject counterpart to the Image in m_thenValue.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_thenValueObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_thenValueObject);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_colourPickerSection, a UnityEngine.GameObject field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_colourPickerSection(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_colourPickerSection);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_colourPicker, typed as HSVPicker by its setter below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_colourPicker(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_colourPicker);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Backs obj.m_sectionLayoutElement, a UnityEngine.UI.LayoutElement field, and is the last
        /// getter registered in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_sectionLayoutElement(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_sectionLayoutElement);
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Every setter below follows one pattern. Assignment obj.m_fromValue = x arrives with the
        /// instance in slot 1 and x in slot 2. GetObject converts x toward UnityEngine.UI.Image,
        /// and the cast throws if another type comes back, which the catch reports. The setter
        /// returns 0 because an assignment produces no Lua results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_fromValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_fromValue = (UnityEngine.UI.Image)translator.GetObject(L, 2, typeof(UnityEngine.UI.Image));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_toValue after converting it to UnityEngine.UI.Image, with the same
        /// cast rule as m_fromValue.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_toValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_toValue = (UnityEngine.UI.Image)translator.GetObject(L, 2, typeof(UnityEngine.UI.Image));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_thenValue as UnityEngine.UI.Image.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_thenValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_thenValue = (UnityEngine.UI.Image)translator.GetObject(L, 2, typeof(UnityEngine.UI.Image));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_fromHighlight after converting it to UnityEngine.GameObject.
        /// Passing a component instead of its GameObject makes the cast throw and raises a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_fromHighlight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_fromHighlight = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_toHighlight as a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_toHighlight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_toHighlight = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_thenHighlight as a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_thenHighlight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_thenHighlight = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_toValueObject as a UnityEngine.GameObject. This is separate from
        /// the Image setter for m_toValue, so scripts must pick the matching name for the type they
        /// pass.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_toValueObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_toValueObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_thenValueObject as a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_thenValueObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_thenValueObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_colourPickerSection as a UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_colourPickerSection(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_colourPickerSection = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_colourPicker; the value must convert to HSVPicker, or the cast
        /// throws and Lua gets an error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_colourPicker(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_colourPicker = (HSVPicker)translator.GetObject(L, 2, typeof(HSVPicker));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into m_sectionLayoutElement as a UnityEngine.UI.LayoutElement. It is the
        /// last setter in the SETTER_IDX list and the eleventh counted in BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_sectionLayoutElement(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ColourVariableSetting gen_to_be_invoked = (ColourVariableSetting)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_sectionLayoutElement = (UnityEngine.UI.LayoutElement)translator.GetObject(L, 2, typeof(UnityEngine.UI.LayoutElement));
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
