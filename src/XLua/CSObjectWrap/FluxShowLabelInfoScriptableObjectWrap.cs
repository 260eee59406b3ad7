/*
 * Binds FluxShowLabelInfoScriptableObject for Lua. Instances expose AddLabel and Clear as methods
 * and labelList as a property that can be read and written, and the class table offers a
 * zero-argument constructor. Method callbacks take the target from stack index 1 and their
 * arguments from index 2 onward, and they call straight into the C# object. The labelList
 * accessors move a FluxShowLabelInfoLabel[] across through the translator. Every callback wraps
 * its body so that C# exceptions become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class FluxShowLabelInfoScriptableObjectWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxShowLabelInfoScriptableObject);
			// Two methods, one getter and one setter; these counts have to match the registrations
			// that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1);
			
			// Methods go in the METHOD_IDX table, so Lua calls them with colon syntax, which
			// places the object at index 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddLabel", _m_AddLabel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelList", _g_get_labelList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelList", _s_set_labelList);
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Calling the class table from Lua supplies the table as argument one, so a top of
                // 1 means no user arguments: FluxShowLabelInfoScriptableObject() constructs, and
                // anything else errors.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
					FluxShowLabelInfoScriptableObject gen_ret = new FluxShowLabelInfoScriptableObject();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
        	catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FluxShowLabelInfoScriptableObject constructor!");
            
        }
        
		
		
		
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddLabel(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoScriptableObject gen_to_be_invoked = (FluxShowLabelInfoScriptableObject)translator.FastGetCSObj(L, 1);
            
                
                {
                    // The translator converts index 2 to a FluxShowLabelInfoLabel, and AddLabel
                    // receives whatever that conversion yields; the argument count is not checked.
                    FluxShowLabelInfoLabel _info = (FluxShowLabelInfoLabel)translator.GetObject(L, 2, typeof(FluxShowLabelInfoLabel));
                    
                    gen_to_be_invoked.AddLabel( _info );
                    
                    
                    
                    // AddLabel returns nothing, so no values are pushed.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoScriptableObject gen_to_be_invoked = (FluxShowLabelInfoScriptableObject)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    // Clear takes no arguments, and anything Lua passes after the object is
                    // ignored.
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_labelList(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoScriptableObject gen_to_be_invoked = (FluxShowLabelInfoScriptableObject)translator.FastGetCSObj(L, 1);
                // The labelList array is pushed as one Lua value through the translator.
                translator.Push(L, gen_to_be_invoked.labelList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_labelList(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelInfoScriptableObject gen_to_be_invoked = (FluxShowLabelInfoScriptableObject)translator.FastGetCSObj(L, 1);
                // The translator turns the value at index 2 into a FluxShowLabelInfoLabel[], which
                // replaces the field as a whole.
                gen_to_be_invoked.labelList = (FluxShowLabelInfoLabel[])translator.GetObject(L, 2, typeof(FluxShowLabelInfoLabel[]));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
