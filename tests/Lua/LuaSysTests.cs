/*
 * Runs Lua through LuaSys in two ways: a chunk bound to a LuaMonoBehaviour host, and xLua hotfix
 * hooks on a static method and on a constructor. Each hotfix is removed in a finally by hooking
 * nil, so later tests run the game code unpatched even when an assert fails.
 */
using System;
using System.Text;
using UnityEngine;
using Xunit;

public class LuaSysTests : IDisposable
{
    public LuaSysTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void ChunkInTheScriptEnvironmentReadsAndSetsAGameObjectsFieldThroughItsWrapper()
    {
        var host = new GameObject("host").AddComponent<LuaMonoBehaviour>();
        var light = new GameObject("light").AddComponent<PerformanceSpotLightMain>();
        var target = new GameObject("target");
        light.ctrlPosObj = host.gameObject;
        host.injections = new[] { new LuaMonoBehaviour.Injection { obj = light }, new LuaMonoBehaviour.Injection { obj = target } };
        // The chunk reads ctrlPosObj before writing it. So before must be the host's GameObject
        // set above, and the write must reach the component.
        var table = LuaSys.Instance.GetLuaTable(Encoding.UTF8.GetBytes(
            "local before = light.ctrlPosObj\nlight.ctrlPosObj = target\nreturn { before = before, mono = mono }"), host, "wrapper-test");
        Assert.Same(host.gameObject, table.Get<GameObject>("before"));
        Assert.Same(host, table.Get<LuaMonoBehaviour>("mono"));
        Assert.Same(target, light.ctrlPosObj);
    }

    [Fact]
    public void HotfixHookRoutesTheGameMethodIntoLuaUntilCleared()
    {
        var env = LuaSys.Instance.GlobalEnv;
        // The Lua replacement returns Menu_Exchange for one id and None_Top for any other. After
        // the hook is removed, the last assert expects the method's own answer, None_Debug.
        env.DoString("xlua.hotfix(CS.AppScreen, 'GetScreen', function(id) return id == 0x801 and CS.AppScreen.ScreenType.Menu_Exchange or CS.AppScreen.ScreenType.None_Top end)");
        try
        {
            Assert.Equal(AppScreen.ScreenType.Menu_Exchange, AppScreen.GetScreen(AppScreen.ScreenId_None_Debug));
            Assert.Equal(AppScreen.ScreenType.None_Top, AppScreen.GetScreen(AppScreen.ScreenId_Free));
        }
        finally
        {
            env.DoString("xlua.hotfix(CS.AppScreen, 'GetScreen', nil)");
        }
        Assert.Equal(AppScreen.ScreenType.None_Debug, AppScreen.GetScreen(AppScreen.ScreenId_None_Debug));
    }

    [Fact]
    public void ConstructorHotfixSeesAWellFormedWebViewMessage()
    {
        var env = LuaSys.Instance.GlobalEnv;
        // The hook stores the constructor's string argument in the Lua global ctorSeen, which the
        // test then reads back.
        env.DoString("xlua.hotfix(CS.UniWebViewMessage, '.ctor', function(self, raw) ctorSeen = raw end)");
        try
        {
            new UniWebViewMessage("uniwebview://close?id=1");
            Assert.Equal("uniwebview://close?id=1", env.Global.Get<string>("ctorSeen"));
        }
        finally
        {
            env.DoString("xlua.hotfix(CS.UniWebViewMessage, '.ctor', nil)");
        }
    }
}
