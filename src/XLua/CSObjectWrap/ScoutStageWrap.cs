/*
 * Exposes the ScoutStage type to Lua scripts through xLua. __Register fills the type's Lua tables
 * with four instance methods, seventeen field getters and seventeen matching setters, each bound
 * to a static callback here, and installs __CreateInstance as the constructor. Each callback
 * receives only the Lua state pointer and looks up the ObjectTranslator that owns that state. It
 * reads its inputs from fixed stack slots, with the ScoutStage instance in slot 1 and any argument
 * or new field value in slot 2, then makes one C# call or field access and returns how many values
 * it pushed back. Any C# exception is caught and raised in Lua as an error carrying the exception
 * text. __Register must have run against a Lua state before any of these callbacks can be reached
 * from that state.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Has only static members apart from an empty constructor. Lua reaches ScoutStage solely
    /// through the callbacks that __Register binds, so nothing here keeps per-instance state.
    /// </summary>
    public class ScoutStageWrap
    {
        /// <summary>
        /// Holds no state. Every useful member is static, so an instance of this class carries
        /// nothing and is not needed for registration.
        /// </summary>
        public ScoutStageWrap()
        {
        }

        /// <summary>
        /// Binds every exposed ScoutStage member for one Lua state. Object registration (methods,
        /// getters, setters) must be opened with BeginObjectRegister and closed with
        /// EndObjectRegister before the class-level Begin/EndClassRegister pair runs. Each
        /// RegisterFunc call between them relies on the tables that BeginObjectRegister has just
        /// set up.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator. Every callback below repeats this lookup
            // instead of caching it, so the same callback works for any state it is registered in.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ScoutStage);
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 17, 17, 
                   -1);
			
			
            // The Lua-visible names are plain strings that repeat the C# member names. Renaming a
            // C# member changes nothing on the Lua side, and renaming a string here breaks any
            // script that uses the old name.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateSd", _m_CreateSd);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActiveLinkSdChr", _m_SetActiveLinkSdChr);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ImgMonitorDownload", _m_ImgMonitorDownload);
            // Getter entries make `obj.field` in Lua call the matching _g_get_ callback. Every
            // field registered here also gets a setter below, so all seventeen fields are both
            // readable and writable from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutMonitor", _g_get_scoutMonitor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlMonitor", _g_get_ctrlMonitor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCenter", _g_get_ctrlCenter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr01", _g_get_linkSdChr01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr02", _g_get_linkSdChr02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr03", _g_get_linkSdChr03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr04", _g_get_linkSdChr04);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr05", _g_get_linkSdChr05);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr06", _g_get_linkSdChr06);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr07", _g_get_linkSdChr07);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr08", _g_get_linkSdChr08);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr09", _g_get_linkSdChr09);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr10", _g_get_linkSdChr10);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkSdChr11", _g_get_linkSdChr11);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlPanel", _g_get_ctrlPanel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlIndicator", _g_get_ctrlIndicator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgMonitor", _g_get_imgMonitor);
            // Setter entries make `obj.field = value` in Lua call the matching _s_set_ callback,
            // which receives the instance in slot 1 and the new value in slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutMonitor", _s_set_scoutMonitor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlMonitor", _s_set_ctrlMonitor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCenter", _s_set_ctrlCenter);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr01", _s_set_linkSdChr01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr02", _s_set_linkSdChr02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr03", _s_set_linkSdChr03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr04", _s_set_linkSdChr04);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr05", _s_set_linkSdChr05);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr06", _s_set_linkSdChr06);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr07", _s_set_linkSdChr07);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr08", _s_set_linkSdChr08);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr09", _s_set_linkSdChr09);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr10", _s_set_linkSdChr10);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkSdChr11", _s_set_linkSdChr11);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlPanel", _s_set_ctrlPanel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlIndicator", _s_set_ctrlIndicator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgMonitor", _s_set_imgMonitor);
            
			// All five optional handlers are passed as null, so only the names registered above
			// resolve on a ScoutStage object from Lua.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Installs __CreateInstance as the constructor. The two zeros mean ScoutStage exposes
			// no static getters or setters to Lua.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 
			    0, 
			    0);
			
			
			// Closes the class registration opened on the line above. No static members are
			// registered between the two calls.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Runs when Lua calls the ScoutStage class to construct an object. Only the parameterless
        /// ScoutStage constructor is reachable this way.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The call is accepted only when the stack holds exactly one value. For example,
                // calling the class with nothing else on the stack gives a count of 1 and builds
                // an object, while passing one extra argument gives 2, skips this branch and
                // reaches the "invalid arguments" error at the end.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Pushing the new object leaves one value on the stack for Lua, which is why
                    // the method returns 1.
                    var gen_ret = new ScoutStage();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Exception.ToString includes the exception type, message and stack trace. A
                // failing constructor therefore reaches Lua as an error whose text starts with "c#
                // exception:" followed by that detail, and a script can trap it with pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check fails, because a successful construction
            // returns early and an exception returns from the catch.
            return LuaAPI.luaL_error(L, "invalid arguments to ScoutStage constructor!");
            
        }
        
        /// <summary>
        /// Bound to OnAwake. Lua calls it as obj:OnAwake(), so the colon syntax places the instance
        /// in slot 1 and there are no further arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the C# object held at slot 1. If that slot holds something
                // other than a ScoutStage, the cast throws, and if it yields null the call below
                // throws. Either way the catch turns the failure into a Lua error.
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // The result is an IEnumerator. If OnAwake is an iterator method, none of its
                    // body runs at this point; it runs step by step only as whoever receives the
                    // enumerator advances it.
                    System.Collections.IEnumerator __cl_gen_ret = gen_to_be_invoked.OnAwake(  );
                    // PushAny chooses the Lua representation from the runtime value, so the script
                    // receives the enumerator object itself and must drive it. It is not run to
                    // completion here.
                    translator.PushAny(L, __cl_gen_ret);
                    
                    
                    
                    // One value (the enumerator) was pushed, so Lua receives exactly one return
                    // value.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bound to CreateSd. It takes the instance in slot 1 and a callback in slot 2, and hands
        /// the enumerator CreateSd returns back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CreateSd(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // GetDelegate turns the Lua value in slot 2 into a Func<GameObject, IEnumerator>.
                // This lets C# code inside CreateSd call back into a Lua function with a
                // GameObject and get an enumerator back. A value that cannot be converted raises
                // an exception, which the catch turns into a Lua error.
                System.Func<UnityEngine.GameObject, System.Collections.IEnumerator> _pointingToChangeEvent = translator.GetDelegate<System.Func<UnityEngine.GameObject, System.Collections.IEnumerator>>(L, 2);
                
                {
                    
                    // The delegate is passed straight through. How and when CreateSd invokes it
                    // depends entirely on CreateSd.
                    System.Collections.IEnumerator __cl_gen_ret = gen_to_be_invoked.CreateSd( _pointingToChangeEvent );
                    translator.PushAny(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bound to SetActiveLinkSdChr, which takes one boolean and returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetActiveLinkSdChr(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false become false. For
                // example, passing 0 or an empty string from Lua gives true, and leaving the
                // argument out gives false.
                bool _active = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.SetActiveLinkSdChr( _active );
                
                
                
                // SetActiveLinkSdChr returns void, so nothing is pushed and Lua sees no return
                // values.
                return 0;
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bound to ImgMonitorDownload. It takes an integer id in slot 2 and returns the enumerator
        /// the method produces.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ImgMonitorDownload(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // The id is read as a 32-bit C# int. No range or presence check is made here, so
                // the value is handed to ImgMonitorDownload exactly as converted.
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                {
                    
                    // As with OnAwake, the returned enumerator is pushed for Lua to drive. Whether
                    // any downloading starts before it is advanced depends on how
                    // ImgMonitorDownload is written.
                    System.Collections.IEnumerator __cl_gen_ret = gen_to_be_invoked.ImgMonitorDownload( _id );
                    translator.PushAny(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        /// <summary>
        /// Field getters all follow one pattern: read the instance from slot 1, push the field's
        /// current value, and report one result. The return of 1 sits after the try block, so it is
        /// reached only when the push succeeded.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_scoutMonitor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // scoutMonitor is pushed as a C# object reference. Lua receives a handle to the
                // same object, not a snapshot, so changes made through that handle affect the
                // ScoutStage field's target.
                translator.Push(L, gen_to_be_invoked.scoutMonitor);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only on success. If anything in the try block throws, the catch returns
            // through luaL_error instead.
            return 1;
            
        }
        
        /// <summary>
        /// Getter for ctrlMonitor, a GameObject field. It uses the same slot-1 instance and
        /// single-result pattern as the other getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ctrlMonitor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlMonitor);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        /// <summary>
        /// Getter for ctrlCenter. Like every getter here, it ignores any arguments beyond slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ctrlCenter(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCenter);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        /// <summary>
        /// The eleven linkSdChr01 through linkSdChr11 getters are separate callbacks with identical
        /// bodies apart from the field read. Adding a twelfth field means adding a callback,
        /// RegisterFunc lines for both getter and setter, and raising both counts in
        /// BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr01(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // Pushes the GameObject held in linkSdChr01. If the field is unset, the value
                // pushed is whatever the translator uses for a null reference.
                translator.Push(L, gen_to_be_invoked.linkSdChr01);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr02(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr02);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr03(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr03);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr04(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr04);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr05(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr05);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr06(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr06);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr07(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr07);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr08(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr08);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr09(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr09);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr10(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr10);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_linkSdChr11(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.linkSdChr11);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        /// <summary>
        /// Getter for ctrlPanel, a GameObject field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ctrlPanel(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlPanel);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        /// <summary>
        /// Getter for ctrlIndicator, a GameObject field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ctrlIndicator(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlIndicator);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        /// <summary>
        /// Getter for imgMonitor. It pushes a UITexture rather than a GameObject, which matches the
        /// type its setter converts to.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_imgMonitor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.imgMonitor);
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        
        
        /// <summary>
        /// Field setters all follow one pattern: read the instance from slot 1, convert slot 2 to
        /// the field's declared type, and assign it. The method returns 0 because assignment gives
        /// Lua no values back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_scoutMonitor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // scoutMonitor is typed SpriteTexture, so slot 2 is converted with that type. If
                // the conversion yields an object of another type, the cast throws and becomes a
                // Lua error. If it yields null, the cast succeeds and the field is cleared.
                gen_to_be_invoked.scoutMonitor = (SpriteTexture)translator.GetObject(L, 2, typeof(SpriteTexture));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results are returned on success, matching Lua's rule that an assignment
            // produces no value.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ctrlMonitor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // ctrlMonitor is converted as a GameObject. Passing, for example, a component
                // instead of its GameObject makes the cast fail and raises a Lua error.
                gen_to_be_invoked.ctrlMonitor = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ctrlCenter(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // Same conversion and assignment as ctrlMonitor, applied to ctrlCenter.
                gen_to_be_invoked.ctrlCenter = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr01(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // The linkSdChr setters each assign one GameObject field. They share no logic, so
                // a change to the conversion rules must be repeated in all eleven.
                gen_to_be_invoked.linkSdChr01 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr02(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr02 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr03(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr03 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr04(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr04 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr05(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr05 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr06(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr06 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr07(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr07 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr08(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr08 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr09(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr09 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr10(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr10 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_linkSdChr11(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.linkSdChr11 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ctrlPanel(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // Assigns ctrlPanel from slot 2 as a GameObject. The assignment replaces only the
                // reference; it does not touch the previous object.
                gen_to_be_invoked.ctrlPanel = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ctrlIndicator(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // Assigns ctrlIndicator from slot 2 as a GameObject.
                gen_to_be_invoked.ctrlIndicator = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_imgMonitor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutStage gen_to_be_invoked = (ScoutStage)translator.FastGetCSObj(L, 1);
                // imgMonitor is converted as a UITexture, the only setter besides scoutMonitor
                // whose target type is not GameObject. Passing a GameObject here makes the cast
                // fail.
                gen_to_be_invoked.imgMonitor = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns no values to Lua, like every setter in this class.
            return 0;
        }
        
		
		
    }
}
