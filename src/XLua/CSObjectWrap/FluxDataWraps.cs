/*
 * Exposes six Flux types to Lua through xLua. Each wrap class has a static __Register that finds
 * the ObjectTranslator tied to the Lua state. It then registers per-instance callbacks for
 * methods, field getters and field setters, and finally a constructor callback for the class
 * itself. Every callback is a static function on the raw Lua state: it finds the same translator,
 * reads the target object from stack slot 1 and any arguments from slots 2 and 3, acts on the C#
 * object, and returns how many values it pushed. A C# exception is caught and raised as a Lua
 * error whose text starts with "c# exception:".
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    using Flux;


    /// <summary>
    /// Binds the narrationId and body fields of FluxNarrationScriptableData as readable and
    /// writable Lua properties, plus a no-argument constructor.
    /// </summary>
    public class FluxNarrationScriptableDataWrap
    {
        public FluxNarrationScriptableDataWrap ()
        {
        }


        /// <summary>
        /// Call once per Lua state before Lua touches this type. The translator found for L is the
        /// one later callbacks will also find, so objects pushed here and read there share one
        /// registry.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FluxNarrationScriptableData);
            // The last four counts match the registrations that follow (0 methods, 2 getters, 2
            // setters). Adding a field here means raising the matching count as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "narrationId", _g_get_narrationId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "body", _g_get_body);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "narrationId", _s_set_narrationId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "body", _s_set_body);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Hooks __CreateInstance as the callable constructor of the class table. No static
            // members are registered besides it.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }



        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value is accepted. A call with any extra argument
                // skips this block and reaches the invalid-arguments error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    FluxNarrationScriptableData gen_ret = new FluxNarrationScriptableData();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the Lua error and does not return normally. The return
                // statement only satisfies the C# signature.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack height is not 1, for example when Lua passes an argument the
            // default constructor cannot take.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FluxNarrationScriptableData constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_narrationId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads slot 1 without a type check. The cast throws if slot 1 holds
                // some other C# type, and the catch below turns that into a Lua error.
                FluxNarrationScriptableData gen_to_be_invoked = (FluxNarrationScriptableData)translator.FastGetCSObj(L, 1);
                // The field goes to Lua as an integer, matching xlua_tointeger in the setter, so a
                // value read and written back round-trips unchanged.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.narrationId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_body(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableData gen_to_be_invoked = (FluxNarrationScriptableData)translator.FastGetCSObj(L, 1);
                // The string is pushed through lua_pushstring, and the setter reads it back with
                // lua_tostring.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.body);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_narrationId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableData gen_to_be_invoked = (FluxNarrationScriptableData)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2 as an integer and assigned straight to the
                // field, with no range or type check beyond what xlua_tointeger does.
                gen_to_be_invoked.narrationId = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_body(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableData gen_to_be_invoked = (FluxNarrationScriptableData)translator.FastGetCSObj(L, 1);
                // Whatever lua_tostring yields for slot 2 becomes the field value, with no check
                // of its own here.
                gen_to_be_invoked.body = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }

    //FluxNarrationScriptableObjectWrap
    public class FluxNarrationScriptableObjectWrap
    {
        public FluxNarrationScriptableObjectWrap ()
        {
        }


        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FluxNarrationScriptableObject);
            // Counts are 2 methods (Add, Clear), 1 getter and 1 setter, in step with the four
            // RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataList", _g_get_dataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dataList", _s_set_dataList);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // As with the other wraps, the class table only exposes a no-argument constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }



        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    FluxNarrationScriptableObject gen_ret = new FluxNarrationScriptableObject();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FluxNarrationScriptableObject constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Add(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableObject gen_to_be_invoked = (FluxNarrationScriptableObject)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the requested type. A value that cannot be
                // converted reaches Add in whatever form GetObject produces, or throws into the
                // catch below.
                FluxNarrationScriptableData _data = (FluxNarrationScriptableData)translator.GetObject(L, 2, typeof(FluxNarrationScriptableData));
                
                gen_to_be_invoked.Add( _data );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clear(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableObject gen_to_be_invoked = (FluxNarrationScriptableObject)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Clear(  );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_dataList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableObject gen_to_be_invoked = (FluxNarrationScriptableObject)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.dataList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_dataList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxNarrationScriptableObject gen_to_be_invoked = (FluxNarrationScriptableObject)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a FluxNarrationScriptableData array and replaces the
                // field as a whole. Individual elements are not merged.
                gen_to_be_invoked.dataList = (FluxNarrationScriptableData[])translator.GetObject(L, 2, typeof(FluxNarrationScriptableData[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }

    //FluxParentManagerWrap
    public class FluxParentManagerWrap
    {
        public FluxParentManagerWrap ()
        {
        }


        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FluxParentManager);
            // Four methods and no getters or setters are registered, so Lua can only call Create,
            // Reset, Change and Dispose on a FluxParentManager.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Create", _m_Create);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Change", _m_Change);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }



        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    FluxParentManager gen_ret = new FluxParentManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FluxParentManager constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Create(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxParentManager gen_to_be_invoked = (FluxParentManager)translator.FastGetCSObj(L, 1);
                // The dictionary comes from slot 2 through GetObject with the full generic type. A
                // Lua table is therefore usable only if the translator can convert it to that
                // exact Dictionary<GameObject, List<GameObject>>.
                System.Collections.Generic.Dictionary<UnityEngine.GameObject, System.Collections.Generic.List<UnityEngine.GameObject>> parents = (System.Collections.Generic.Dictionary<UnityEngine.GameObject, System.Collections.Generic.List<UnityEngine.GameObject>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<UnityEngine.GameObject, System.Collections.Generic.List<UnityEngine.GameObject>>));
                
                gen_to_be_invoked.Create( parents );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Reset(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxParentManager gen_to_be_invoked = (FluxParentManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Reset(  );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Change(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxParentManager gen_to_be_invoked = (FluxParentManager)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject attach = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                // lua_toboolean follows Lua truth rules: nil or false give false, any other value
                // gives true, including 0 and an empty string. Omitting the third argument
                // therefore passes false.
                bool isPrefab = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                
                gen_to_be_invoked.Change( attach, isPrefab );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Dispose(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxParentManager gen_to_be_invoked = (FluxParentManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Dispose(  );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }

    //FluxPlayDataWrap
    public class FluxPlayDataWrap
    {
        public FluxPlayDataWrap ()
        {
        }


        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FluxPlayData);
            // Three getters and three setters, one of each for cueSheet, cueName and playType, in
            // the order they are registered below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cueSheet", _g_get_cueSheet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cueName", _g_get_cueName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "playType", _g_get_playType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cueSheet", _s_set_cueSheet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cueName", _s_set_cueName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "playType", _s_set_playType);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }



        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    FluxPlayData gen_ret = new FluxPlayData();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FluxPlayData constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_cueSheet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxPlayData gen_to_be_invoked = (FluxPlayData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.cueSheet);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_cueName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxPlayData gen_to_be_invoked = (FluxPlayData)translator.FastGetCSObj(L, 1);
                // Pushes cueName through the same string path as cueSheet.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.cueName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_playType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxPlayData gen_to_be_invoked = (FluxPlayData)translator.FastGetCSObj(L, 1);
                // playType is handled as a string in both directions, like the two cue fields.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.playType);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_cueSheet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxPlayData gen_to_be_invoked = (FluxPlayData)translator.FastGetCSObj(L, 1);
                // The Lua value in slot 2 is converted with lua_tostring and stored in cueSheet.
                gen_to_be_invoked.cueSheet = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_cueName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxPlayData gen_to_be_invoked = (FluxPlayData)translator.FastGetCSObj(L, 1);
                // Stores slot 2 into cueName the same way as cueSheet.
                gen_to_be_invoked.cueName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_playType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxPlayData gen_to_be_invoked = (FluxPlayData)translator.FastGetCSObj(L, 1);
                // Stores slot 2 into playType the same way as the cue fields.
                gen_to_be_invoked.playType = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }

    //FluxSequenceFinishedEventWrap
    public class FluxSequenceFinishedEventWrap
    {
        public FluxSequenceFinishedEventWrap ()
        {
        }


        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Flux.SequenceFinishedEvent);
            // All counts are zero and nothing is registered between begin and end. Lua can
            // construct a SequenceFinishedEvent but reaches no member of it through this wrap.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }



        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Flux.SequenceFinishedEvent gen_ret = new Flux.SequenceFinishedEvent();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Flux.SequenceFinishedEvent constructor!");
            
        }
    }

    //FluxShowLabelDataScriptableObjectWrap
    public class FluxShowLabelDataScriptableObjectWrap
    {
        public FluxShowLabelDataScriptableObjectWrap ()
        {
        }


        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FluxShowLabelDataScriptableObject);
            // Same layout as the narration wrap: Add and Clear as methods and dataList as one
            // getter and one setter, so the counts 2, 1, 1 apply again.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataList", _g_get_dataList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dataList", _s_set_dataList);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }



        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {

            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    FluxShowLabelDataScriptableObject gen_ret = new FluxShowLabelDataScriptableObject();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FluxShowLabelDataScriptableObject constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Add(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelDataScriptableObject gen_to_be_invoked = (FluxShowLabelDataScriptableObject)translator.FastGetCSObj(L, 1);
                // This wrap registers nothing for FluxShowLabelData itself. Slot 2 is simply
                // whatever GetObject returns for that type.
                FluxShowLabelData _data = (FluxShowLabelData)translator.GetObject(L, 2, typeof(FluxShowLabelData));
                
                gen_to_be_invoked.Add( _data );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clear(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelDataScriptableObject gen_to_be_invoked = (FluxShowLabelDataScriptableObject)translator.FastGetCSObj(L, 1);
                
                // Clear takes no arguments. 0 is returned because nothing is pushed.
                gen_to_be_invoked.Clear(  );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_dataList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelDataScriptableObject gen_to_be_invoked = (FluxShowLabelDataScriptableObject)translator.FastGetCSObj(L, 1);
                // Pushes the current FluxShowLabelData array through the translator and returns 1.
                translator.Push(L, gen_to_be_invoked.dataList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_dataList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxShowLabelDataScriptableObject gen_to_be_invoked = (FluxShowLabelDataScriptableObject)translator.FastGetCSObj(L, 1);
                // Replaces dataList with the array converted from slot 2. Conversion failures
                // surface as a Lua error through the catch below.
                gen_to_be_invoked.dataList = (FluxShowLabelData[])translator.GetObject(L, 2, typeof(FluxShowLabelData[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
