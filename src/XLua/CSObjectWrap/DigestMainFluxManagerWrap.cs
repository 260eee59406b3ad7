/*
 * Exposes DigestMainFluxManager to Lua through xLua. __Register fills the per-instance tables with
 * two callable methods and twelve field accessors, then registers the class itself with
 * __CreateInstance as its constructor. Each callback finds the ObjectTranslator for the Lua state,
 * takes the target instance from stack slot 1, converts any further stack values to C# types, then
 * calls or assigns and pushes any result back. The int a callback returns is the number of Lua
 * values it pushed. Each catches C# exceptions and raises them in Lua as a "c# exception:" error,
 * so no managed exception unwinds into native Lua code.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Apart from an empty constructor, everything here is static; the Lua-visible behaviour is the
    /// set of static functions handed to Utils.RegisterFunc.
    /// </summary>
    public class DigestMainFluxManagerWrap
    {
        public DigestMainFluxManagerWrap() { }
        /// <summary>
        /// Builds the Lua-side type for DigestMainFluxManager in state L. The instance part
        /// (BeginObjectRegister, RegisterFunc calls, EndObjectRegister) finishes before the class
        /// part starts, because each Begin sets up tables on the Lua stack that its matching End
        /// closes off.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is found from the pool by the Lua state pointer, so each Lua state
            // works with its own translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestMainFluxManager);
            // The counts 0, 2, 12, 12 equal the meta functions, methods, getters and setters
            // registered next (none, two, twelve, twelve). Adding or removing a member means
            // changing the matching count with it.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 12, 12, -1);
            
            // Methods go into the method table under their Lua names. Lua calls them with colon
            // syntax, as in obj:soundPlay(), which puts obj in stack slot 1 where every _m_
            // callback reads its target.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "soundPlay", _m_soundPlay);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RegistFSequence", _m_RegistFSequence);
            
			// Getter names are the field names unchanged. Reading obj.stage00_00 in Lua runs
			// _g_get_stage00_00, and assigning to it runs _s_set_stage00_00.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "charactorIds", _g_get_charactorIds);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage00_00", _g_get_stage00_00);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage00_01", _g_get_stage00_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage01_01", _g_get_stage01_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage02_01", _g_get_stage02_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage03_01", _g_get_stage03_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage04_01", _g_get_stage04_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage05_01", _g_get_stage05_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "stage06_01", _g_get_stage06_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_testAssetFile", _g_get__testAssetFile);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_testVoiceAssetFile", _g_get__testVoiceAssetFile);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_testSeAssetFile", _g_get__testSeAssetFile);
            
			// Every getter has a setter of the same name, so all twelve fields can be written from
			// Lua as well as read.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "charactorIds", _s_set_charactorIds);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage00_00", _s_set_stage00_00);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage00_01", _s_set_stage00_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage01_01", _s_set_stage01_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage02_01", _s_set_stage02_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage03_01", _s_set_stage03_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage04_01", _s_set_stage04_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage05_01", _s_set_stage05_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "stage06_01", _s_set_stage06_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_testAssetFile", _s_set__testAssetFile);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_testVoiceAssetFile", _s_set__testVoiceAssetFile);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_testSeAssetFile", _s_set__testSeAssetFile);
            
			// No extra handlers are passed, so instances gain only the methods, getters and
			// setters registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // __CreateInstance runs when Lua calls the class table, as in DigestMainFluxManager().
            // The two zero counts match the absence of static getters and setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// MonoPInvokeCallback marks the method as called from native Lua code, which AOT builds
        /// such as IL2CPP need in order to create a native entry point for it. Methods passed this
        /// way have to stay static.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            // The argument check and the construction share one try, so an exception thrown by the
            // DigestMainFluxManager constructor reaches Lua as a "c# exception:" error.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, the class itself is argument 1, so a stack top
                // of 1 means no arguments. DigestMainFluxManager() passes this check;
                // DigestMainFluxManager(x) has a top of 2 and falls through to the
                // invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DigestMainFluxManager gen_ret = new DigestMainFluxManager();
                    translator.Push(L, gen_ret);
                    
                    // Returning 1 tells Lua that one result, the new instance just pushed, is on
                    // the stack.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error rather than returning normally; its int result
                // only satisfies the lua_CSFunction signature. Concatenating the exception calls
                // its ToString, so the message carries the type, the message text and the stack
                // trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when Lua passed one or more arguments to the constructor.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestMainFluxManager constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_soundPlay(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // A slot-1 value of another type makes this cast throw, and the catch turns that
                // into a Lua error. Every instance callback that follows reads its target this
                // way.
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        // No argument count is checked, so extra Lua arguments after the target
                        // are ignored.
                        gen_to_be_invoked.soundPlay(  );
                        
                        
                        
                        // Returns 0 because soundPlay gives Lua nothing back.
                        return 0;
                    }
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RegistFSequence(System.IntPtr L)
        {
            try {
			    // The count includes the target in slot 1, and it drives the choice of overload
			    // below.
			    int gen_param_count = LuaDLL.Lua.lua_gettop(L);
			
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                
            
                
                // The two-GameObject overload is tried first. obj:RegistFSequence(a, b) gives a
                // count of 3 and takes this branch; obj:RegistFSequence(a) gives 2 and moves to
                // the next test. A count of 3 with slot 3 not assignable to GameObject matches
                // neither branch and ends in the invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 2)&& translator.Assignable<UnityEngine.GameObject>(L, 3)) 
                {
                    // Assignable has already accepted slots 2 and 3, so GetObject here converts
                    // values known to fit GameObject.
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _effectObject = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    
                        Flux.FSequence gen_ret = gen_to_be_invoked.RegistFSequence( _gameObject, _effectObject );
                        // The Flux.FSequence result is pushed so Lua receives it as the call's
                        // single return value.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Only a count of 2, meaning the target plus one argument, with slot 2 assignable
                // to GameObject, reaches the one-argument overload.
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.GameObject>(L, 2)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                        Flux.FSequence gen_ret = gen_to_be_invoked.RegistFSequence( _gameObject );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Any other case falls through to this error, for example obj:RegistFSequence() with a
            // count of 1, four arguments, or an argument that is not a GameObject.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestMainFluxManager.RegistFSequence!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_charactorIds(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For obj.charactorIds, Lua passes obj in slot 1.
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    // Push goes through the translator, which chooses the Lua representation for
                    // the int[] field.
                    translator.Push(L, gen_to_be_invoked.charactorIds);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after a successful push; the catch path returns before this point.
            return 1;
        }
        
        /// <summary>
        /// This getter and the seven that follow, up to stage06_01, differ only in the field they
        /// read. Each stage field is a DigestMainFluxManager.Seq, as the matching setters show.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage00_00(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage00_00);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage00_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage00_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage01_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage01_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage02_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage02_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage03_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage03_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage04_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage04_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage05_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage05_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_stage06_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.stage06_01);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// _testAssetFile is typed DigestDataSet, as its setter's conversion shows.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__testAssetFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked._testAssetFile);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// _testVoiceAssetFile and _testSeAssetFile are both UnityEngine.ScriptableObject fields,
        /// as their setters show.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__testVoiceAssetFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked._testVoiceAssetFile);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__testSeAssetFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked._testSeAssetFile);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua runs this for obj.charactorIds = v, with obj in slot 1 and v in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_charactorIds(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to int[]. If it yields some other type the cast
                // throws, and the error reaches Lua.
                gen_to_be_invoked.charactorIds = (int[])translator.GetObject(L, 2, typeof(int[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment gives Lua nothing back.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage00_00(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                // Seq is the type nested in DigestMainFluxManager. The stage setters that follow
                // repeat this pattern with only the field name changed.
                gen_to_be_invoked.stage00_00 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage00_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage00_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage01_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage01_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage02_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage02_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage03_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage03_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage04_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage04_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage05_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage05_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_stage06_01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.stage06_01 = (DigestMainFluxManager.Seq)translator.GetObject(L, 2, typeof(DigestMainFluxManager.Seq));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__testAssetFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                // The DigestDataSet cast is the only type check on the incoming value.
                gen_to_be_invoked._testAssetFile = (DigestDataSet)translator.GetObject(L, 2, typeof(DigestDataSet));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__testVoiceAssetFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                // A plain cast to ScriptableObject, so an instance of any ScriptableObject
                // subclass is accepted.
                gen_to_be_invoked._testVoiceAssetFile = (UnityEngine.ScriptableObject)translator.GetObject(L, 2, typeof(UnityEngine.ScriptableObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__testSeAssetFile(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestMainFluxManager gen_to_be_invoked = (DigestMainFluxManager)translator.FastGetCSObj(L, 1);
                // Same base type as _testVoiceAssetFile, so either field can take the same kinds
                // of asset object.
                gen_to_be_invoked._testSeAssetFile = (UnityEngine.ScriptableObject)translator.GetObject(L, 2, typeof(UnityEngine.ScriptableObject));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because the setter pushes nothing.
            return 0;
        }
        
        
    }
}
