/*
 * Exposes five C# component types to Lua scripts through xLua, with one wrapper class per type.
 * Each wrapper's __Register fills the instance getter, setter and method tables for one Lua state,
 * then builds a class table whose constructor callback creates a new instance without arguments.
 * At run time a field read in Lua reaches a _g_get_ callback, which takes the C# object from stack
 * slot 1 and pushes the field's value. A field write reaches a _s_set_ callback, which converts
 * slot 2 and assigns it. Each callback looks up the ObjectTranslator for the calling state inside
 * the callback and turns exceptions from its try block into Lua errors, so __Register must run on
 * a state before its scripts use these types.
 */
using XLua;
using System;

    namespace XLua.CSObjectWrap
    {
        /// <summary>
        /// Binds StoryCtrlSortBtnBack02 with three read/write members: main, which holds a
        /// StoryBtnBase.ButtonLabel, and sub and disp, which hold StoryBtnBase.ButtonSprite values.
        /// </summary>
        public class StoryCtrlSortBtnBack02Wrap 
        {
			/// <summary>
			/// Registers this type for one Lua state; the translator found for L is the one that
			/// later converts values for every callback registered here.
			/// </summary>
			public static void __Register(System.IntPtr L)
			{
			    // Find resolves the translator tied to this Lua state; the callbacks below repeat
			    // the lookup on each call rather than keeping a reference.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    System.Type type = typeof(StoryCtrlSortBtnBack02);
			    // The last four numbers are the counts of metamethods, methods, getters and
			    // setters that follow (0, 0, 3, 3); they have to match the RegisterFunc calls, so
			    // adding or removing a member means changing them too.
			    Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			    // Getters and setters live in separate tables, which is how one Lua name such as
			    // main can map to both a read callback and a write callback.
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "main", _g_get_main);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "sub", _g_get_sub);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "disp", _g_get_disp);
			    
			    // Each getter name is registered again as a setter; a member missing here would be
			    // read-only from Lua.
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "main", _s_set_main);
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "sub", _s_set_sub);
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "disp", _s_set_disp);
			    
				// The null arguments supply no custom indexer callbacks for this type, so Lua
				// reaches its members through the tables filled above.
				Utils.EndObjectRegister(type, L, translator, null, null, 
				    null, null, null);

				// Builds the static side: __CreateInstance becomes the function run when Lua calls
				// the class table, and the trailing 1, 0, 0 are the class-field, static-getter and
				// static-setter counts, with no static members added by this wrapper.
				Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
				// EndClassRegister closes the class table opened by BeginClassRegister, so the two
				// calls must stay paired and in this order.
				Utils.EndClassRegister(type, L, translator);
			}
			
			
			/// <summary>
			/// The attribute marks the method as a native callback so that ahead-of-time builds can
			/// pass it to the Lua library as a function pointer.
			/// </summary>
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int __CreateInstance(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    try {
                    // When Lua calls the class table, the table itself sits in slot 1, so a top of
                    // 1 means no constructor arguments; calling it with one argument gives a top
                    // of 2 and takes the error branch.
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
					    
					    StoryCtrlSortBtnBack02 gen_ret = new StoryCtrlSortBtnBack02();
					    // Pushing through the translator gives Lua a handle to the new object, and
					    // the return of 1 below tells Lua one result is on the stack.
					    translator.Push(L, gen_ret);
                    }
                    else
                    {
                        // luaL_error raises a Lua error carrying this message; the return only
                        // satisfies the method's int signature.
                        return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryCtrlSortBtnBack02 constructor!");
                    }
                    
                    return 1;
                }
                catch(System.Exception gen_e) {
                    // An exception thrown inside the try, including one from the constructor,
                    // becomes a Lua error whose text is "c# exception:" followed by the
                    // exception's string form.
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_main(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    // Slot 1 holds the object the field is read from; a value there that is not a
                    // StoryCtrlSortBtnBack02 makes the cast or the field access throw, and the
                    // catch turns that into a Lua error.
                    StoryCtrlSortBtnBack02 gen_to_be_invoked = (StoryCtrlSortBtnBack02)translator.FastGetCSObj(L, 1);
                    // The return of 1 below matches the single value pushed here.
                    translator.Push(L, gen_to_be_invoked.main);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_sub(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnBack02 gen_to_be_invoked = (StoryCtrlSortBtnBack02)translator.FastGetCSObj(L, 1);
                    // sub is read the same way as main but hands Lua a StoryBtnBase.ButtonSprite.
                    translator.Push(L, gen_to_be_invoked.sub);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_disp(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnBack02 gen_to_be_invoked = (StoryCtrlSortBtnBack02)translator.FastGetCSObj(L, 1);
                    // disp also holds a ButtonSprite; the three getters differ only in the field
                    // they read.
                    translator.Push(L, gen_to_be_invoked.disp);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_main(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    // In a setter call slot 1 is the target object and slot 2 the new value.
                    StoryCtrlSortBtnBack02 gen_to_be_invoked = (StoryCtrlSortBtnBack02)translator.FastGetCSObj(L, 1);
                    // GetObject reads slot 2 as a ButtonLabel and the cast fixes the result to
                    // that type; if the conversion or the cast throws, the assignment never runs,
                    // so main keeps its old value and Lua gets an error.
                    gen_to_be_invoked.main = (StoryBtnBase.ButtonLabel)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonLabel));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                // Returning 0 tells Lua that the assignment leaves no results on the stack.
                return 0;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_sub(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnBack02 gen_to_be_invoked = (StoryCtrlSortBtnBack02)translator.FastGetCSObj(L, 1);
                    // sub expects a ButtonSprite, a different type from main's ButtonLabel.
                    gen_to_be_invoked.sub = (StoryBtnBase.ButtonSprite)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonSprite));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_disp(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnBack02 gen_to_be_invoked = (StoryCtrlSortBtnBack02)translator.FastGetCSObj(L, 1);
                    // disp is converted the same way as sub.
                    gen_to_be_invoked.disp = (StoryBtnBase.ButtonSprite)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonSprite));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
		}
		
		/// <summary>
		/// Binds StoryCtrlSortBtnCross with the same member shape as the Back02 wrapper: main as a
		/// ButtonLabel, sub and disp as ButtonSprite values, plus a no-argument constructor.
		/// </summary>
		public class StoryCtrlSortBtnCrossWrap 
        {
			public static void __Register(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    System.Type type = typeof(StoryCtrlSortBtnCross);
			    // Counts 3 and 3 cover the three getters and three setters registered below; the
			    // type exposes no methods.
			    Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "main", _g_get_main);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "sub", _g_get_sub);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "disp", _g_get_disp);
			    
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "main", _s_set_main);
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "sub", _s_set_sub);
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "disp", _s_set_disp);
			    
				Utils.EndObjectRegister(type, L, translator, null, null, 
				    null, null, null);

				// The class table gets only the constructor and no static members.
				Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
				Utils.EndClassRegister(type, L, translator);
			}
			
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int __CreateInstance(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    try {
                    // Only a call with no arguments is accepted; any extra argument leads to the
                    // error branch.
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
					    
					    StoryCtrlSortBtnCross gen_ret = new StoryCtrlSortBtnCross();
					    translator.Push(L, gen_ret);
                    }
                    else
                    {
                        return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryCtrlSortBtnCross constructor!");
                    }
                    
                    return 1;
                }
                catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_main(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    // Each callback here casts slot 1 to StoryCtrlSortBtnCross, so passing a
                    // Back02 object fails unless that object is also a StoryCtrlSortBtnCross, even
                    // though the member names match.
                    StoryCtrlSortBtnCross gen_to_be_invoked = (StoryCtrlSortBtnCross)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.main);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_sub(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnCross gen_to_be_invoked = (StoryCtrlSortBtnCross)translator.FastGetCSObj(L, 1);
                    // Pushes the sub sprite for Lua and returns one value.
                    translator.Push(L, gen_to_be_invoked.sub);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_disp(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnCross gen_to_be_invoked = (StoryCtrlSortBtnCross)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.disp);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_main(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnCross gen_to_be_invoked = (StoryCtrlSortBtnCross)translator.FastGetCSObj(L, 1);
                    // main is converted to ButtonLabel just as in the Back02 wrapper.
                    gen_to_be_invoked.main = (StoryBtnBase.ButtonLabel)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonLabel));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_sub(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnCross gen_to_be_invoked = (StoryCtrlSortBtnCross)translator.FastGetCSObj(L, 1);
                    // sub takes slot 2 as a ButtonSprite; a failed conversion leaves the field
                    // unchanged.
                    gen_to_be_invoked.sub = (StoryBtnBase.ButtonSprite)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonSprite));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_disp(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnCross gen_to_be_invoked = (StoryCtrlSortBtnCross)translator.FastGetCSObj(L, 1);
                    // disp follows the same rule as sub.
                    gen_to_be_invoked.disp = (StoryBtnBase.ButtonSprite)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonSprite));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
		}
		
		/// <summary>
		/// Binds StoryCtrlSortBtnEvent01, which exposes only main as a ButtonLabel and sub as a
		/// ButtonSprite, with no disp member.
		/// </summary>
		public class StoryCtrlSortBtnEvent01Wrap 
        {
			public static void __Register(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    System.Type type = typeof(StoryCtrlSortBtnEvent01);
			    // Getter and setter counts are 2 to match the two members registered below.
			    Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "main", _g_get_main);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "sub", _g_get_sub);
			    
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "main", _s_set_main);
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "sub", _s_set_sub);
			    
				Utils.EndObjectRegister(type, L, translator, null, null, 
				    null, null, null);

				Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
				Utils.EndClassRegister(type, L, translator);
			}
			
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int __CreateInstance(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    try {
                    // Same rule as the other constructors: slot 1 is the class table, so a top of
                    // 1 means no arguments.
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
					    
					    StoryCtrlSortBtnEvent01 gen_ret = new StoryCtrlSortBtnEvent01();
					    translator.Push(L, gen_ret);
                    }
                    else
                    {
                        return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryCtrlSortBtnEvent01 constructor!");
                    }
                    
                    return 1;
                }
                catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_main(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    // A value in slot 1 that is not a StoryCtrlSortBtnEvent01 causes an exception,
                    // which becomes a Lua error.
                    StoryCtrlSortBtnEvent01 gen_to_be_invoked = (StoryCtrlSortBtnEvent01)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.main);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_sub(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent01 gen_to_be_invoked = (StoryCtrlSortBtnEvent01)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.sub);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_main(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent01 gen_to_be_invoked = (StoryCtrlSortBtnEvent01)translator.FastGetCSObj(L, 1);
                    // The new main value must convert to StoryBtnBase.ButtonLabel.
                    gen_to_be_invoked.main = (StoryBtnBase.ButtonLabel)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonLabel));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_sub(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent01 gen_to_be_invoked = (StoryCtrlSortBtnEvent01)translator.FastGetCSObj(L, 1);
                    // The new sub value must convert to StoryBtnBase.ButtonSprite.
                    gen_to_be_invoked.sub = (StoryBtnBase.ButtonSprite)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonSprite));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
		}
		
		/// <summary>
		/// Binds StoryCtrlSortBtnEvent02, whose single exposed member is disp, a ButtonSprite.
		/// </summary>
		public class StoryCtrlSortBtnEvent02Wrap 
        {
			public static void __Register(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    System.Type type = typeof(StoryCtrlSortBtnEvent02);
			    // One getter and one setter, with no methods or metamethods.
			    Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "disp", _g_get_disp);
			    
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "disp", _s_set_disp);
			    
				Utils.EndObjectRegister(type, L, translator, null, null, 
				    null, null, null);

				Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
				Utils.EndClassRegister(type, L, translator);
			}
			
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int __CreateInstance(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    try {
                    // The constructor accepts no arguments beyond the class table in slot 1.
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
					    
					    StoryCtrlSortBtnEvent02 gen_ret = new StoryCtrlSortBtnEvent02();
					    translator.Push(L, gen_ret);
                    }
                    else
                    {
                        return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryCtrlSortBtnEvent02 constructor!");
                    }
                    
                    return 1;
                }
                catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_disp(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent02 gen_to_be_invoked = (StoryCtrlSortBtnEvent02)translator.FastGetCSObj(L, 1);
                    // Pushes disp and returns one value to Lua.
                    translator.Push(L, gen_to_be_invoked.disp);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_disp(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent02 gen_to_be_invoked = (StoryCtrlSortBtnEvent02)translator.FastGetCSObj(L, 1);
                    // Converts slot 2 to ButtonSprite before the assignment, so a bad value leaves
                    // disp as it was.
                    gen_to_be_invoked.disp = (StoryBtnBase.ButtonSprite)translator.GetObject(L, 2, typeof(StoryBtnBase.ButtonSprite));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
		}
		
		/// <summary>
		/// Binds StoryCtrlSortBtnEvent03, the only type here with a callable method,
		/// SetTicketLabel, alongside the bool SortBtnEvent03Flag and a ticket member of type
		/// StoryBtnBase.Label.
		/// </summary>
		public class StoryCtrlSortBtnEvent03Wrap 
        {
			public static void __Register(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    System.Type type = typeof(StoryCtrlSortBtnEvent03);
			    // The method count is 1 for SetTicketLabel; getter and setter counts are 2 each,
			    // for SortBtnEvent03Flag and ticket.
			    Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2);
			    // Methods go in the method table, so Lua calls this with colon syntax, as
			    // obj:SetTicketLabel(), which puts obj in slot 1.
			    Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTicketLabel", _m_SetTicketLabel);
			    
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "SortBtnEvent03Flag", _g_get_SortBtnEvent03Flag);
			    Utils.RegisterFunc(L, Utils.GETTER_IDX, "ticket", _g_get_ticket);
			    
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "SortBtnEvent03Flag", _s_set_SortBtnEvent03Flag);
			    Utils.RegisterFunc(L, Utils.SETTER_IDX, "ticket", _s_set_ticket);
			    
				Utils.EndObjectRegister(type, L, translator, null, null, 
				    null, null, null);

				Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
				Utils.EndClassRegister(type, L, translator);
			}
			
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int __CreateInstance(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    try {
                    // Here too only the argument-free form creates an instance.
                    if(LuaDLL.Lua.lua_gettop(L) == 1)
                    {
					    
					    StoryCtrlSortBtnEvent03 gen_ret = new StoryCtrlSortBtnEvent03();
					    translator.Push(L, gen_ret);
                    }
                    else
                    {
                        return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryCtrlSortBtnEvent03 constructor!");
                    }
                    
                    return 1;
                }
                catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _m_SetTicketLabel(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    
                    // Only slot 1 is read, so any further arguments from Lua are ignored and the
                    // method is called with none.
                    StoryCtrlSortBtnEvent03 gen_to_be_invoked = (StoryCtrlSortBtnEvent03)translator.FastGetCSObj(L, 1);
                    gen_to_be_invoked.SetTicketLabel(  );
                    
                    
                    
                    // The call returns nothing to Lua.
                    return 0;
                } catch (System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_SortBtnEvent03Flag(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent03 gen_to_be_invoked = (StoryCtrlSortBtnEvent03)translator.FastGetCSObj(L, 1);
                    // The flag goes onto the stack as a native Lua boolean instead of through the
                    // translator.
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.SortBtnEvent03Flag);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _g_get_ticket(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent03 gen_to_be_invoked = (StoryCtrlSortBtnEvent03)translator.FastGetCSObj(L, 1);
                    // ticket is pushed through the translator like the label and sprite members in
                    // the other wrappers.
                    translator.Push(L, gen_to_be_invoked.ticket);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
            }
            
			
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_SortBtnEvent03Flag(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent03 gen_to_be_invoked = (StoryCtrlSortBtnEvent03)translator.FastGetCSObj(L, 1);
                    // lua_toboolean follows Lua truth rules: nil and false give false and any
                    // other value gives true, so assigning 0 from Lua sets the flag to true, and
                    // no value in slot 2 makes this conversion fail.
                    gen_to_be_invoked.SortBtnEvent03Flag = LuaDLL.Lua.lua_toboolean(L, 2);
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
			[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
			static int _s_set_ticket(System.IntPtr L)
			{
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                try {
                    StoryCtrlSortBtnEvent03 gen_to_be_invoked = (StoryCtrlSortBtnEvent03)translator.FastGetCSObj(L, 1);
                    // ticket takes a StoryBtnBase.Label, a different type from the ButtonLabel
                    // that main uses in the other wrappers.
                    gen_to_be_invoked.ticket = (StoryBtnBase.Label)translator.GetObject(L, 2, typeof(StoryBtnBase.Label));
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 0;
            }
            
		}
		
		
	}
