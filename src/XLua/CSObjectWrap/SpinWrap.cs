/*
 * Exposes Spin to xLua with one method, ApplyDelta, plus getters and setters for
 * rotationsPerSecond and ignoreTimeScale. The class table can create a new instance from an
 * argument-free call. Each callback resolves the translator for L and casts slot 1 to Spin.
 * Methods and setters then read their input from slot 2, while getters push one value. Vector3
 * values cross into and out of Lua through the translator's Vector3 push and Get routines rather
 * than the generic object path. Every C# exception is reported to Lua as an error.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SpinWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( Spin );

			// The sizes are 0 metamethods, 1 method, 2 getters and 2 setters, which agree with the
			// registrations below.
			Utils.BeginObjectRegister( type, L, translator, 0, 1, 2, 2, -1 );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "ApplyDelta", _m_ApplyDelta );
			Utils.RegisterFunc( L, Utils.GETTER_IDX, "rotationsPerSecond", _g_get_rotationsPerSecond );
			Utils.RegisterFunc( L, Utils.GETTER_IDX, "ignoreTimeScale", _g_get_ignoreTimeScale );
			Utils.RegisterFunc( L, Utils.SETTER_IDX, "rotationsPerSecond", _s_set_rotationsPerSecond );
			Utils.RegisterFunc( L, Utils.SETTER_IDX, "ignoreTimeScale", _s_set_ignoreTimeScale );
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
				// Construction succeeds only when the called class table is the sole stack entry.
				// Adding any argument leads to the error at the end.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new Spin();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to Spin constructor!" );
		}

		#endregion

		#region method

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_ApplyDelta( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (Spin)translator.FastGetCSObj( L, 1 );
				// The Lua number is narrowed to float. A non-numeric slot 2 reads as 0 under
				// standard lua_tonumber, so ApplyDelta then receives 0.
				float deltaTime = (float)LuaAPI.lua_tonumber( L, 2 );
				self.ApplyDelta( deltaTime );
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		#endregion

		#region getter

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _g_get_rotationsPerSecond( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (Spin)translator.FastGetCSObj( L, 1 );
				// Vector3 is a struct, so Lua receives a copy of the field's value. Changing that
				// copy in Lua leaves the component unchanged until it is assigned back through the
				// setter.
				translator.PushUnityEngineVector3( L, self.rotationsPerSecond );
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _g_get_ignoreTimeScale( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (Spin)translator.FastGetCSObj( L, 1 );
				// Lua receives a real boolean, either true or false.
				LuaAPI.lua_pushboolean( L, self.ignoreTimeScale );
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
		private static int _s_set_rotationsPerSecond( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (Spin)translator.FastGetCSObj( L, 1 );
				UnityEngine.Vector3 rotation;
				// Get converts slot 2 into a local Vector3 before it is stored. A value that
				// cannot be converted makes the translator throw, which is caught below.
				translator.Get( L, 2, out rotation );
				self.rotationsPerSecond = rotation;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _s_set_ignoreTimeScale( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (Spin)translator.FastGetCSObj( L, 1 );
				// Standard Lua truthiness applies, so only nil and false give false. Any number,
				// including 0, sets ignoreTimeScale to true.
				self.ignoreTimeScale = LuaAPI.lua_toboolean( L, 2 );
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
