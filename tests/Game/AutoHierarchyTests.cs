/*
 * Exposes MonoAutoHierarchy's protected setHierarchy through a small subclass and checks its name
 * lookup over descendants, including inactive ones.
 */
using System;
using UnityEngine;
using Xunit;

public class AutoHierarchyTests : IDisposable
{
    class Panel : MonoAutoHierarchy
    {
        public Transform Find(string name, bool isMatch)
        {
            Transform found;
            setHierarchy(out found, name, isMatch);
            return found;
        }
    }

    public AutoHierarchyTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void FindsAChildByExactNameOrByPartOfItsName()
    {
        var panel = new GameObject("Panel").AddComponent<Panel>();
        var label = new GameObject("BtnLabel");
        label.transform.SetParent(panel.transform);
        var hidden = new GameObject("Icon");
        hidden.transform.SetParent(label.transform);
        hidden.SetActive(false);

        // With isMatch true, the name must match exactly, and the grandchild is found even though
        // it is inactive.
        Assert.Same(hidden.transform, panel.Find("Icon", true));
        Assert.Null(panel.Find("Label", true));
        // With isMatch false, "Label" matches part of "BtnLabel".
        Assert.Same(label.transform, panel.Find("Label", false));
    }
}
