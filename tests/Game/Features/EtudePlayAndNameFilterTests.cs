/*
 * Holds three engine-level checks: a Flux cut-scene with a CRI sound event and no manager, the
 * etude point count-up, and the name filter's word masking. Each test class resets EngineLoop
 * before and after its test, so no objects or time carry over between tests. The cut-scene and
 * point tests build their hierarchies by hand and fill private fields by reflection. The filter
 * test writes its word lists to disk before the filter reads them, and deletes them afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using Flux;
using UnityEngine;
using Xunit;

// A cut-scene's CRI sound event when no flux manager is there to give it its sound: the sequence triggers, stops and plays
// past the event to its end.
public class CutSceneSoundWithoutManagerTests : IDisposable
{
    public CutSceneSoundWithoutManagerTests()
    {
        EngineLoop.Reset();
        Resources.placeholders[App.VersionAssetName] = ScriptableObject.CreateInstance<AppVersionData>();
    }

    public void Dispose() { EngineLoop.Reset(); }

    static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    [Fact]
    public void ASoundEventWithNoFluxManagerLetsTheSequencePlayToItsEnd()
    {
        var sequence = new GameObject("sequence").AddComponent<FSequence>();
        var timeline = Child<FTimeline>(Child<FContainer>(sequence, "container"), "timeline");
        timeline.SetOwner(new GameObject("owner").transform);
        Child<FTrack>(timeline, "track").gameObject.AddComponent<FCRISoundEvent>().FrameRange = new FrameRange(0, 30);
        bool finished = false;
        sequence.OnFinishedCallback.AddListener(seq => finished = true);

        // The sequence plays, stops, then plays again from LengthTime. That last play starts past
        // the sound event, yet it must still reach the end and raise OnFinishedCallback.
        sequence.Play();
        sequence.Stop();
        sequence.Play(sequence.LengthTime);

        Assert.True(finished);
    }
}

// The etude result's point count-up: it ends on the gained value, also for one that a float does not hold exactly.
public class EtudeResultPointTests : IDisposable
{
    public EtudeResultPointTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    /// <summary>
    /// The field is looked up on the given type, not on the object's runtime type. Reflection does
    /// not return a private field declared on a base class when it is asked through a derived type.
    /// </summary>
    static void SetField(object target, Type type, string name, object value)
    {
        type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    /// <summary>
    /// Gives a digit row ten number sprites and three comma sprites, each on its own GameObject,
    /// plus one UITable that lays them out.
    /// </summary>
    static T Digits<T>(string name) where T : EtudePoint.NumPt, new()
    {
        var digits = new T();
        digits.m_table = new GameObject(name).AddComponent<UITable>();
        digits.m_numList = new UISprite[10];
        for (int i = 0; i < digits.m_numList.Length; i++) digits.m_numList[i] = new GameObject(name + i).AddComponent<UISprite>();
        digits.m_commaList = new UISprite[3];
        for (int i = 0; i < digits.m_commaList.Length; i++) digits.m_commaList[i] = new GameObject(name + ",").AddComponent<UISprite>();
        return digits;
    }

    [Fact]
    public void TheCountUpOfAnOddPointAboveFloatPrecisionEndsOnTheFullTotal()
    {
        var point = new GameObject("point").AddComponent<EtudePoint>();
        EtudePoint.NumPt total = Digits<EtudePoint.NumPt>("total");
        EtudePoint.NumPlusPt gained = Digits<EtudePoint.NumPlusPt>("gained");
        SetField(gained, typeof(EtudePoint.NumPlusPt), "m_colorContainer", new GameObject("color").AddComponent<PrideRia.WidgetColorContainerMaster>());
        SetField(point, typeof(EtudePoint), "m_numPt", total);
        SetField(point, typeof(EtudePoint), "m_numPlusPt", gained);

        // 16777217 is 2^24 + 1, the first integer a float cannot hold exactly. As a float it
        // rounds to 16777216, whose units digit is 6, so the assert that the total's first sprite
        // reads 7 fails if the count-up ends on a float value. The loop stops as soon as the
        // effect ends, or after 240 steps.
        point.StartCoroutine(point.PointEffect(() => { }, 16777217L, 0L, 16777217L));
        for (int i = 0; i < 4 * 60 && point.IsPointEffect; i++) EngineLoop.Step();

        Assert.False(point.IsPointEffect);
        Assert.Equal("Num_Coin_7", total.m_numList[0].spriteName);
        Assert.Equal("Num_Coin_0", gained.m_numList[0].spriteName);
    }
}

// The name filter masks a listed word in whatever letter case it is typed.
public class NameFilterTests : IDisposable
{
    readonly string m_Dir = AppPath.Private + "Asset/resource/string/";

    public NameFilterTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(m_Dir);
        File.WriteAllText(m_Dir + GreatWallFilter.FilterFileName, "badword\n");
        File.WriteAllText(m_Dir + GreatWallFilter.FilterOutFileName, string.Empty);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        File.Delete(m_Dir + GreatWallFilter.FilterFileName);
        File.Delete(m_Dir + GreatWallFilter.FilterOutFileName);
    }

    [Fact]
    public void AListedWordTypedInOtherCaseIsMasked()
    {
        var filter = new GameObject("filter").AddComponent<GreatWallFilter>();
        filter.InitConfig();

        Assert.True(filter.CheckHasFilterWord("Hi BadWord"));
        Assert.Equal("Hi ***", filter.ReplaceFilterWord("Hi BadWord"));
    }
}
