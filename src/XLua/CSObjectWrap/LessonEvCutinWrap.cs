/*
 * Exposes LessonEvCutin to Lua through xLua, with a no-argument constructor and read and write
 * access to its single GameObject field ctrlCutin. __Register installs the getter, setter and
 * constructor for a Lua state. Each callback finds that state's ObjectTranslator, reads the target
 * from stack slot 1 and reports any C# exception as a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
    using RealStatePtr = System.IntPtr;
	public class LessonEvCutinWrap
	{
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(RealStatePtr L)
		{
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
				// Only a stack of exactly one value builds an instance; any other count falls
				// through to the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LessonEvCutin gen_ret = new LessonEvCutin();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to LessonEvCutin constructor!");
		}
		
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCutin(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEvCutin gen_to_be_invoked = (LessonEvCutin)translator.FastGetCSObj(L, 1);
                // Pushes the field as the single return value; a null or wrong-typed object in
                // slot 1 throws and is reported through the catch.
                translator.Push(L, gen_to_be_invoked.ctrlCutin);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        

        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCutin(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEvCutin gen_to_be_invoked = (LessonEvCutin)translator.FastGetCSObj(L, 1);
                // The value in slot 2 must convert to a GameObject, otherwise the cast throws; the
                // setter returns 0 because it pushes nothing back.
                gen_to_be_invoked.ctrlCutin = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
		
		public static void __Register(RealStatePtr L)
		{
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LessonEvCutin);
			// The 1, 1 counts match the one getter and one setter registered below and must change
			// together with them.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCutin", _g_get_ctrlCutin);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCutin", _s_set_ctrlCutin);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
	}
}
