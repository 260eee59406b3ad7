// Stands in for xLua's code-generation attributes: marks only, read by no code at run time.
using System;

namespace XLua
{
    public enum GenFlag
    {
        No = 0,
    }

    public enum HotfixFlag
    {
        Stateless = 0,
    }

    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
        }
    }

    public class HotfixAttribute : Attribute
    {
        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless)
        {
        }
    }

    public class DoNotGenAttribute : Attribute
    {
    }
}
