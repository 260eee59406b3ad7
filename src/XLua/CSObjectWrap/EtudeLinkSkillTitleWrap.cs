/*
 * Exposes EtudeLinkSkillTitle to Lua with a no-argument constructor and five instance methods.
 * OnInit hands back an enumerator, while In, On, Out and Off each take up to two optional
 * GameObjectDelegate callbacks. The four callback wrappers share one dispatch: read the stack
 * size, try the three-, two- and one-slot forms in that order, and fill missing callbacks with
 * null. They raise a Lua error naming the method when nothing matches, and report any exception
 * from the C# call with its text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
	using UnityEngine;
	
    public class EtudeLinkSkillTitleWrap
    {
        public EtudeLinkSkillTitleWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeLinkSkillTitle);
            // Five method slots and no metamethods, getters or setters. The number must equal the
            // RegisterFunc calls that follow.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, (Utils.METHOD_IDX + 0), "OnInit", (XLua.LuaDLL.lua_CSFunction)_m_OnInit);
            // Every entry goes into the same method table, keyed by its Lua name.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "On", (XLua.LuaDLL.lua_CSFunction)_m_On);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", (XLua.LuaDLL.lua_CSFunction)_m_Out);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Off", (XLua.LuaDLL.lua_CSFunction)_m_Off);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // With no arguments only the class table is on the stack, so the top is 1.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeLinkSkillTitle o = new EtudeLinkSkillTitle();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeLinkSkillTitle constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkillTitle gen_to_be_invoked = (EtudeLinkSkillTitle)objectTranslator.FastGetCSObj(L, 1);
                // OnInit takes no arguments, so nothing past slot 1 is read.
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.OnInit();
                // PushAny pushes the enumerator by its runtime type as the one result. The wrapper
                // does not iterate it, so any stepping is left to whoever receives it.
                objectTranslator.PushAny(L, gen_ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkillTitle gen_to_be_invoked = (EtudeLinkSkillTitle)objectTranslator.FastGetCSObj(L, 1);
                // The count includes the receiver: obj:In(f, g) gives 3, obj:In(f) gives 2,
                // obj:In() gives 1.
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
                // Both callback slots must be assignable to GameObjectDelegate. If one is not, the
                // later forms do not rescue the call, because they require counts of 2 and 1. The
                // call then ends in the error.
                if (((gen_param_count == 3) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _afterCallback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 3);
                    gen_to_be_invoked.In(_callback, _afterCallback);
                    return 0;
                }
                if (((gen_param_count == 2) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    // With one callback given, afterCallback defaults to null.
                    gen_to_be_invoked.In(_callback, null);
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    // A bare call passes null for both callbacks.
                    gen_to_be_invoked.In(null, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // Reached for four or more arguments or an unassignable callback slot, for example
            // obj:In(42).
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeLinkSkillTitle.In!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_On(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkillTitle gen_to_be_invoked = (EtudeLinkSkillTitle)objectTranslator.FastGetCSObj(L, 1);
                // On uses the same dispatch as In: the same three forms and the same null
                // defaults.
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
                if (((gen_param_count == 3) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _afterCallback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 3);
                    // Both callbacks are passed in Lua argument order, first as callback and
                    // second as afterCallback.
                    gen_to_be_invoked.On(_callback, _afterCallback);
                    return 0;
                }
                if (((gen_param_count == 2) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    // Only the first callback was given, so afterCallback is null.
                    gen_to_be_invoked.On(_callback, null);
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    gen_to_be_invoked.On(null, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // The message names On, so the Lua error shows which method rejected its arguments.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeLinkSkillTitle.On!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Out(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkillTitle gen_to_be_invoked = (EtudeLinkSkillTitle)objectTranslator.FastGetCSObj(L, 1);
                // Out follows the same dispatch: three slots with two delegates, then two slots
                // with one, then the receiver alone.
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
                // With a count of 3, a mismatch in either slot skips straight to the error below.
                if (((gen_param_count == 3) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _afterCallback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 3);
                    gen_to_be_invoked.Out(_callback, _afterCallback);
                    return 0;
                }
                if (((gen_param_count == 2) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    // One callback given; afterCallback is null.
                    gen_to_be_invoked.Out(_callback, null);
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    gen_to_be_invoked.Out(null, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // The message names Out, for example after obj:Out(f, g, h).
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeLinkSkillTitle.Out!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Off(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkillTitle gen_to_be_invoked = (EtudeLinkSkillTitle)objectTranslator.FastGetCSObj(L, 1);
                // Off repeats the dispatch once more; the stack count includes the receiver.
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
                // Forms are tried from three slots down to one, so obj:Off(f, g) takes this
                // branch.
                if (((gen_param_count == 3) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _afterCallback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 3);
                    gen_to_be_invoked.Off(_callback, _afterCallback);
                    return 0;
                }
                if (((gen_param_count == 2) 
                            && objectTranslator.Assignable<GameObjectDelegate>(L, 2)))
                {
                    GameObjectDelegate _callback = objectTranslator.GetDelegate<GameObjectDelegate>(L, 2);
                    // One callback given; afterCallback is null.
                    gen_to_be_invoked.Off(_callback, null);
                    return 0;
                }
                if ((gen_param_count == 1))
                {
                    // A bare call passes null for both callbacks.
                    gen_to_be_invoked.Off(null, null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // Reached for any count above 3 or a slot not assignable to GameObjectDelegate.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeLinkSkillTitle.Off!");
        }
    }
}
