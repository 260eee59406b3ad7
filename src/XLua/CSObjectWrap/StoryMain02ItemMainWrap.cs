/*
 * Exposes StoryMain02ItemMain to Lua through xLua: one instance method, setMainItem02, six
 * read/write fields that hold UI labels, a GameObject and color containers, and a constructor that
 * takes no arguments. __Register binds each field name to a getter that pushes the field onto the
 * Lua stack and a setter that converts stack slot 2 to the field's declared type before assigning
 * it. All callbacks look up the ObjectTranslator for the incoming state, treat slot 1 as the
 * target object, and turn any C# exception into a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryMain02ItemMainWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryMain02ItemMain);
            // Counts 0, 1, 6, 6 size the tables for one method, six getters and six setters; they
            // must stay equal to the RegisterFunc calls between here and EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 6, 6);
            
			
			// Lua calls item:setMainItem02(info, inDialog), and the colon syntax puts the object
			// in slot 1 ahead of the two arguments.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setMainItem02", _m_setMainItem02);
            
			
			// Each getter name matches a setter name below, giving Lua both read and write access
			// to the same C# field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelStoryNum", _g_get_labelStoryNum);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelTitle", _g_get_labelTitle);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlNew", _g_get_ctrlNew);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseColorContainer", _g_get_baseColorContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "numBaseColorContainer", _g_get_numBaseColorContainer);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelStoryNumUILabelColorContainer", _g_get_labelStoryNumUILabelColorContainer);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelStoryNum", _s_set_labelStoryNum);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelTitle", _s_set_labelTitle);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlNew", _s_set_ctrlNew);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseColorContainer", _s_set_baseColorContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "numBaseColorContainer", _s_set_numBaseColorContainer);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelStoryNumUILabelColorContainer", _s_set_labelStoryNumUILabelColorContainer);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The constructor is the only class-level entry; the zero counts mean no static
		    // getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // Only a call carrying just the class table, that is, no arguments, creates an
                // instance; otherwise control reaches the invalid-arguments error after the try.
                if(gen_param_count == 1) 
                {
                    
                    // A new StoryMain02ItemMain is built with its parameterless constructor and
                    // pushed as the single result.
                    StoryMain02ItemMain gen_ret = new StoryMain02ItemMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Concatenation uses the exception's ToString, so the message includes its type
                // and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryMain02ItemMain constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setMainItem02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the item itself; the inner block holds the argument reads and the
                // call.
                StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
            
            
            {
                    // GetObject converts slot 2 and the cast checks it; if the converted value is
                    // of another type, the cast throws InvalidCastException, which the catch
                    // reports to Lua.
                    AppSceneStory.MainStoryInfo _info = (AppSceneStory.MainStoryInfo)translator.GetObject(L, 2, typeof(AppSceneStory.MainStoryInfo));
                    // Slot 3 becomes an inDialogSimpleDelegate through the translator, so Lua
                    // passes the callback after the info value.
                    StorySelectMain.inDialogSimpleDelegate _inDialog = translator.GetDelegate<StorySelectMain.inDialogSimpleDelegate>(L, 3);
                    
                    gen_to_be_invoked.setMainItem02( _info, _inDialog );
                    
                    
                    
                    // Nothing is pushed, so the call yields no Lua results.
                    return 0;
                }
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelStoryNum(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 must hold a StoryMain02ItemMain; the cast throws otherwise and the error
			    // surfaces in Lua through the catch.
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelStoryNum);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result: the field value just pushed.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelTitle(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelTitle);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlNew(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
                // ctrlNew is the only GameObject among the six fields.
                translator.Push(L, gen_to_be_invoked.ctrlNew);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_baseColorContainer(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
                // baseColorContainer and numBaseColorContainer share the widget color container
                // type, so Lua can assign either one's value to the other.
                translator.Push(L, gen_to_be_invoked.baseColorContainer);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_numBaseColorContainer(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.numBaseColorContainer);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelStoryNumUILabelColorContainer(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
                // This field's type is the label color container, distinct from the widget color
                // container of the two fields above.
                translator.Push(L, gen_to_be_invoked.labelStoryNumUILabelColorContainer);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelStoryNum(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
				    // Slot 2 holds the new value; GetObject converts it toward UILabel and the
				    // cast checks the result before the field is written.
				    gen_to_be_invoked.labelStoryNum = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing and return 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelTitle(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.labelTitle = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlNew(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
				    // The type passed to GetObject must match the field's declared type, here
				    // GameObject.
				    gen_to_be_invoked.ctrlNew = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_baseColorContainer(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
				    // Both color container setters convert to the widget color container type;
				    // keep the typeof argument and the cast on the same type.
				    gen_to_be_invoked.baseColorContainer = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_numBaseColorContainer(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
				    gen_to_be_invoked.numBaseColorContainer = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelStoryNumUILabelColorContainer(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryMain02ItemMain gen_to_be_invoked = (StoryMain02ItemMain)translator.FastGetCSObj(L, 1);
				    // The last setter converts to UILabelColorContainer, the same type its getter
				    // pushes.
				    gen_to_be_invoked.labelStoryNumUILabelColorContainer = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
