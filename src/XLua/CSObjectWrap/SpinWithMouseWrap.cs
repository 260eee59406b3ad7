/*
 * Wraps SpinWithMouse for xLua, exposing its target and speed members as Lua properties backed by
 * two getters and two setters. The class table can build a new instance when called with no
 * arguments. Every accessor first resolves the ObjectTranslator for L and casts slot 1 to the
 * receiver. Getters then push one value and report one result, while setters read slot 2 into the
 * member and report none. Exceptions from any accessor are raised in Lua as errors.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SpinWithMouseWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SpinWithMouse );

			// Sizes the metatable for 0 methods, 2 getters and 2 setters, matching the four
			// RegisterFunc calls that follow.
			Utils.BeginObjectRegister( type, L, translator, 0, 0, 2, 2, -1 );
			Utils.RegisterFunc( L, Utils.GETTER_IDX, "target", _g_get_target );
			Utils.RegisterFunc( L, Utils.GETTER_IDX, "speed", _g_get_speed );
			Utils.RegisterFunc( L, Utils.SETTER_IDX, "target", _s_set_target );
			Utils.RegisterFunc( L, Utils.SETTER_IDX, "speed", _s_set_speed );
			Utils.EndObjectRegister( type, L, translator, null, null, null, null, null );

			Utils.BeginClassRegister( type, L, __CreateInstance, 1, 0, 0 );
			Utils.EndClassRegister( type, L, translator );
		}

		#endregion

		#region constructor

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int __CreateInstance( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				// Exactly one stack entry means only the called class table is present, so no
				// constructor arguments were passed.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new SpinWithMouse();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to SpinWithMouse constructor!" );
		}

		#endregion

		#region getter

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _g_get_target( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SpinWithMouse)translator.FastGetCSObj( L, 1 );
				// The Transform is pushed through the translator as an object reference, and Lua
				// receives one value.
				translator.Push( L, self.target );
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _g_get_speed( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SpinWithMouse)translator.FastGetCSObj( L, 1 );
				// The float speed widens to a Lua number. For example, 1.5f arrives in Lua as 1.5.
				LuaAPI.lua_pushnumber( L, self.speed );
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return 1;
		}

		#endregion

		#region setter

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _s_set_target( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SpinWithMouse)translator.FastGetCSObj( L, 1 );
				// GetObject converts slot 2 to a Transform before the cast, so the assigned value
				// is typed as a Transform.
				self.target = (UnityEngine.Transform)translator.GetObject( L, 2, typeof( UnityEngine.Transform ) );
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _s_set_speed( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SpinWithMouse)translator.FastGetCSObj( L, 1 );
				// Standard lua_tonumber yields 0 for values that are not numbers, and the result
				// is narrowed to float. For example, 2.25 stays 2.25 exactly, while 0.1 becomes
				// the nearest float.
				self.speed = (float)LuaAPI.lua_tonumber( L, 2 );
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return 0;
		}

		#endregion
	}
}
