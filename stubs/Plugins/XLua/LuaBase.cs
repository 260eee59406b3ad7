// Stands in for xLua's LuaBase: a C# handle on a Lua value kept in the registry.
using System;

namespace XLua
{
    public abstract class LuaBase : IDisposable
    {
        protected bool disposed;
        protected internal readonly int luaReference;
        protected internal readonly LuaEnv luaEnv;

        public LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        ~LuaBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // A finalizer may not touch the Lua state, so the reference is let go on the state's next use.
        public virtual void Dispose(bool disposeManagedResources)
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            luaEnv.ReleaseReference(luaReference);
        }
    }
}
