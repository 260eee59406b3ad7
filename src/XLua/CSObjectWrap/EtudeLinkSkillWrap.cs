/*
 * Exposes EtudeLinkSkill to Lua with a no-argument constructor and six instance methods. OnInit
 * takes an EtudeLinkSkill.InnerEtudeLinkSkill from slot 2 and returns its enumerator to Lua. In,
 * Out, Off and Reposition take no arguments, and SetLocalPosition takes a number narrowed to
 * float. None of the method wrappers checks the argument count, so extra Lua arguments are
 * ignored. Every exception from the C# side becomes a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
	using UnityEngine;
	
    public class EtudeLinkSkillWrap
    {
        public EtudeLinkSkillWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeLinkSkill);
            // Six method slots, matching the six RegisterFunc calls; there are no metamethods,
            // getters or setters.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 6, 0, 0, -1);
            Utils.RegisterFunc(L, (Utils.METHOD_IDX + 0), "OnInit", (XLua.LuaDLL.lua_CSFunction)_m_OnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", (XLua.LuaDLL.lua_CSFunction)_m_Out);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Off", (XLua.LuaDLL.lua_CSFunction)_m_Off);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reposition", (XLua.LuaDLL.lua_CSFunction)_m_Reposition);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLocalPosition", (XLua.LuaDLL.lua_CSFunction)_m_SetLocalPosition);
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
                // A top of 1 is the no-argument call; anything else ends in the error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeLinkSkill o = new EtudeLinkSkill();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeLinkSkill constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkill gen_to_be_invoked = (EtudeLinkSkill)objectTranslator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the nested InnerEtudeLinkSkill type. If a non-null
                // result has another type, the cast throws and the catch reports it.
                EtudeLinkSkill.InnerEtudeLinkSkill _etudeLinkSkillData = (EtudeLinkSkill.InnerEtudeLinkSkill)objectTranslator.GetObject(L, 2, typeof(EtudeLinkSkill.InnerEtudeLinkSkill));
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.OnInit(_etudeLinkSkillData);
                // The enumerator is pushed without being iterated and is the single result Lua
                // gets.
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
                EtudeLinkSkill gen_to_be_invoked = (EtudeLinkSkill)objectTranslator.FastGetCSObj(L, 1);
                // Only slot 1 is read, so obj:In(1, 2) behaves like obj:In().
                gen_to_be_invoked.In();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Out(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkill gen_to_be_invoked = (EtudeLinkSkill)objectTranslator.FastGetCSObj(L, 1);
                // Out, like In, Off and Reposition, leaves no results for Lua.
                gen_to_be_invoked.Out();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Off(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkill gen_to_be_invoked = (EtudeLinkSkill)objectTranslator.FastGetCSObj(L, 1);
                // No arguments are read beyond the receiver.
                gen_to_be_invoked.Off();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Reposition(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkill gen_to_be_invoked = (EtudeLinkSkill)objectTranslator.FastGetCSObj(L, 1);
                // Reposition takes no arguments; its wrapper returns zero results.
                gen_to_be_invoked.Reposition();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetLocalPosition(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeLinkSkill gen_to_be_invoked = (EtudeLinkSkill)objectTranslator.FastGetCSObj(L, 1);
                // lua_tonumber returns 0 when slot 2 is missing or non-numeric, so
                // obj:SetLocalPosition() passes 0. Otherwise the double is narrowed to float.
                float _effectValue = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
                gen_to_be_invoked.SetLocalPosition(_effectValue);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
    }
}
