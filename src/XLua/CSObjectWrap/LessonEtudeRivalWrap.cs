/*
 * Exposes LessonEtudeRival to Lua through xLua, so Lua can build one with no arguments and read or
 * assign its four fields main, imgChr, rivalName and balloonText. __Register must run for a Lua
 * state before Lua can reach any of these callbacks. It installs each getter and setter under its
 * field name and sets __CreateInstance as the constructor. Every callback looks up the
 * ObjectTranslator for the state it is given, takes the target object from stack slot 1, and turns
 * any C# exception into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
    using RealStatePtr = System.IntPtr;

	public class LessonEtudeRivalWrap
	{
		/// <summary>
		/// Builds a new LessonEtudeRival only when the Lua stack holds exactly one value. With any
		/// other count, for example a top of 2 when one extra argument is passed, control skips the
		/// if and reaches the invalid-arguments error at the end.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(RealStatePtr L)
		{
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LessonEtudeRival gen_ret = new LessonEtudeRival();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				// Concatenating the exception calls its ToString, so the Lua error text carries
				// the exception type, message and stack trace.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to LessonEtudeRival constructor!");
		}
		
		
		/// <summary>
		/// Each getter reads the instance from stack slot 1, pushes one field value and returns 1
		/// for that single result. An object of the wrong type in slot 1 fails the cast, and a null
		/// one fails at the field read; both end in the catch.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _g_get_main(RealStatePtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.main);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_imgChr(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.imgChr);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rivalName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.rivalName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_balloonText(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.balloonText);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }


		/// <summary>
		/// Each setter converts stack slot 2 through GetObject to the field's declared type and
		/// returns 0 because nothing is pushed back to Lua. A value the cast cannot accept throws
		/// InvalidCastException, which the catch reports as a Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_main(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.main = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_imgChr(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.imgChr = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rivalName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                // rivalName and balloonText both hold UILabel values, while imgChr takes a
                // UITexture and main a GameObject.
                gen_to_be_invoked.rivalName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_balloonText(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LessonEtudeRival gen_to_be_invoked = (LessonEtudeRival)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.balloonText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		

		
		public static void __Register(RealStatePtr L)
		{
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LessonEtudeRival);
			// The 4, 4 arguments match the four getter and four setter registrations below. Adding
			// or removing a wrapped field means changing these counts together with the
			// RegisterFunc calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
			
			
			// Getters and setters sit in separate tables under the same field name, so a Lua read
			// of obj.main runs _g_get_main and an assignment to it runs _s_set_main.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "main", _g_get_main);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgChr", _g_get_imgChr);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "rivalName", _g_get_rivalName);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "balloonText", _g_get_balloonText);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "main", _s_set_main);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgChr", _s_set_imgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rivalName", _s_set_rivalName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "balloonText", _s_set_balloonText);
            

			// EndObjectRegister closes the instance-side registration opened by
			// BeginObjectRegister, so it must come after every RegisterFunc call.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class-side registration follows the instance side and names __CreateInstance as
		    // the constructor that Lua calls to create objects.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
	}
}
