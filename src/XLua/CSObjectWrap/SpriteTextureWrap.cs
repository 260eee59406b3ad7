/*
 * Exposes SpriteTexture to Lua through xLua. __Register fills the per-instance tables with four
 * methods, nine property getters and seven setters, and gives the class table a constructor and
 * one string constant. Every callback looks up the ObjectTranslator for the calling Lua state from
 * the pool, then reads the target object from stack slot 1. It converts any further slots to C#
 * values, calls the matching member and pushes zero or one result. Any C# exception is caught and
 * rethrown into Lua as an error, so a failing call never leaves Lua without a result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class SpriteTextureWrap
    {
        /// <summary>
        /// Builds the Lua view of SpriteTexture in two phases: first the instance side (methods,
        /// getters, setters), then the class side (constructor and constants). Each Begin call must
        /// be closed by its End call before the next phase starts, because the registrations in
        /// between write into the tables the Begin call set up.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SpriteTexture);
			// The 4, 9 and 7 are the counts of methods, getters and setters registered below;
			// adding or removing an entry means changing the matching count here.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 9, 7, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCellUV", _m_SetCellUV);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCellSize", _m_SetCellSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCell", _m_SetCell);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSize", _m_SetSize);
			
			// Renderer and IsSetting get a getter but no setter below, so from Lua they can be
			// read but not assigned.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Width", _g_get_Width);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Height", _g_get_Height);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CellU", _g_get_CellU);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CellV", _g_get_CellV);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CellWidth", _g_get_CellWidth);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CellHeight", _g_get_CellHeight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsSetting", _g_get_IsSetting);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Texture", _g_get_Texture);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Renderer", _g_get_Renderer);
            
			// Only these seven properties accept assignment from Lua; each setter reads the new
			// value from stack slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Width", _s_set_Width);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Height", _s_set_Height);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CellU", _s_set_CellU);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CellV", _s_set_CellV);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CellWidth", _s_set_CellWidth);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CellHeight", _s_set_CellHeight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Texture", _s_set_Texture);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// __CreateInstance becomes the constructor, so calling the SpriteTexture class table
			// from Lua builds a new instance.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			
            
			
			
			
			
			// Lua reads SpriteTexture.SpriteName as the string "sprite"; it sits on the class
			// table, not on each instance.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpriteName", "sprite");
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
		/// <summary>
		/// Lua reaches this by calling the class table, which therefore occupies slot 1, so a stack
		/// height of exactly 1 means no constructor arguments. A call with any argument fails the
		/// check and falls through to the invalid-arguments error below.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SpriteTexture gen_ret = new SpriteTexture();
					// The new object is handed to the translator so Lua receives a reference to
					// it, and 1 tells Lua one value was returned.
					translator.Push(L, gen_ret);
					return 1;
                }
				
            } 
            catch(Exception gen_e) 
            {
				// Concatenating the exception uses its ToString text, so the Lua error carries the
				// exception type, message and C# stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to SpriteTexture constructor!");
        }
        
		
		
        
		/// <summary>
		/// Called from Lua as obj:SetCellUV(u, v): slot 1 is the object and slots 2 and 3 are the
		/// two integers. Nothing is pushed, so it returns 0 results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetCellUV(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 does not hold a SpriteTexture, the cast throws and the catch below
                // turns it into a Lua error instead of a crash.
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _u = LuaAPI.xlua_tointeger(L, 2);
                    int _v = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetCellUV( _u, _v );
                    
                    
                    
                    return 0;
                }
                
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Called as obj:SetCellSize(cw, ch); the two integers come from slots 2 and 3 and nothing
        /// is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetCellSize(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _cw = LuaAPI.xlua_tointeger(L, 2);
                    int _ch = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetCellSize( _cw, _ch );
                    
                    
                    
                    return 0;
                }
                
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Takes four integers in slots 2 to 5; for example obj:SetCell(1, 2, 16, 16) gives u = 1,
        /// v = 2, cw = 16, ch = 16. The argument order here must match the C# SetCell parameter
        /// order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetCell(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _u = LuaAPI.xlua_tointeger(L, 2);
                    int _v = LuaAPI.xlua_tointeger(L, 3);
                    int _cw = LuaAPI.xlua_tointeger(L, 4);
                    int _ch = LuaAPI.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.SetCell( _u, _v, _cw, _ch );
                    
                    
                    
                    return 0;
                }
                
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        /// <summary>
        /// Called as obj:SetSize(w, h) with the two integers in slots 2 and 3; returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetSize(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _w = LuaAPI.xlua_tointeger(L, 2);
                    int _h = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetSize( _w, _h );
                    
                    
                    
                    return 0;
                }
                
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        /// <summary>
        /// Every getter follows the same pattern: the object is in slot 1, one value is pushed, and
        /// the callback returns 1. The return sits after the try block, so it is reached only when
        /// no exception occurred.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Width(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Width);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Height(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Height);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CellU(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CellU);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CellV(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CellV);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CellWidth(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CellWidth);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CellHeight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CellHeight);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// IsSetting reaches Lua as a boolean, not a number, and has no setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsSetting(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsSetting);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Texture is pushed through the translator as an object reference rather than as a number,
        /// so Lua receives the same Texture object the instance holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Texture(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Texture);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Renderer is pushed as an object the same way as Texture; since no setter is registered,
        /// Lua cannot replace it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Renderer(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Renderer);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        /// <summary>
        /// Every setter is called with the object in slot 1 and the new value in slot 2. It returns
        /// 0 because an assignment gives Lua no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Width(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Width = LuaAPI.xlua_tointeger(L, 2);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Height(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Height = LuaAPI.xlua_tointeger(L, 2);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CellU(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CellU = LuaAPI.xlua_tointeger(L, 2);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CellV(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CellV = LuaAPI.xlua_tointeger(L, 2);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CellWidth(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CellWidth = LuaAPI.xlua_tointeger(L, 2);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CellHeight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CellHeight = LuaAPI.xlua_tointeger(L, 2);
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Texture(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SpriteTexture gen_to_be_invoked = (SpriteTexture)translator.FastGetCSObj(L, 1);
                // Unlike the integer setters, the new value is fetched through the translator with
                // Texture as the target type before it is cast and stored.
                gen_to_be_invoked.Texture = (UnityEngine.Texture)translator.GetObject(L, 2, typeof(UnityEngine.Texture));
            } 
            catch(Exception gen_e) 
            {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        
		
		
    }
}
