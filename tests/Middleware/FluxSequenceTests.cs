/*
 * Plays Flux sequences built in code. A sequence holds a container, the container holds a
 * timeline, and the timeline holds a track carrying one event with a frame range. The timeline's
 * owner is the object the event acts on. Run steps the loop seconds × 60 times, rounded, so one
 * step is one frame of a 60-frame second.
 */
using System;
using Flux;
using UnityEngine;
using Xunit;

public class FluxSequenceTests : IDisposable
{
    public FluxSequenceTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    static void Run(float seconds)
    {
        for (int i = 0; i < (int)Math.Round(seconds * 60f); i++) EngineLoop.Step();
    }

    [Fact]
    public void CameraEventShowsItsCameraForItsFrames()
    {
        var camera = new GameObject("cut camera").AddComponent<Camera>();
        var sequence = new GameObject("sequence").AddComponent<FSequence>();
        var timeline = Child<FTimeline>(Child<FContainer>(sequence, "container"), "timeline");
        timeline.SetOwner(camera.transform);
        var cut = Child<FTrack>(timeline, "track").gameObject.AddComponent<FCameraManagerEvent>();
        // Frames 30 to 90 cover 0.5 s to 1.5 s. So the camera is off at the start, on by 0.75 s
        // and off again by 1.75 s.
        cut.FrameRange = new FrameRange(30, 90);
        cut.Camera = camera;

        sequence.Play();
        Assert.False(camera.gameObject.activeSelf);
        Run(0.75f);
        Assert.True(camera.gameObject.activeSelf);
        Run(1f);
        Assert.False(camera.gameObject.activeSelf);
    }

    [Fact]
    public void PlaySequenceEventRunsTheOwnersSequenceAndHoldsItAtItsEnd()
    {
        var inner = new GameObject("inner").AddComponent<FSequence>();
        var outer = new GameObject("outer").AddComponent<FSequence>();
        var timeline = Child<FTimeline>(Child<FContainer>(outer, "container"), "timeline");
        timeline.SetOwner(inner.transform);
        // Frames 60 to 120 cover 1 s to 2 s. At 1.5 s the inner sequence has run about 0.5 s of
        // its own time. At 2.5 s it is paused near 1 s, held at the event's end rather than
        // stopped.
        Child<FSequenceTrack>(timeline, "track").gameObject.AddComponent<FPlaySequenceEvent>().FrameRange = new FrameRange(60, 120);

        outer.Play();
        Run(0.5f);
        Assert.False(inner.IsPlaying);
        Run(1f);
        Assert.True(inner.IsPlaying);
        Assert.InRange(inner.CurrentTime, 0.45f, 0.55f);
        Run(1f);
        Assert.True(inner.IsPaused);
        Assert.InRange(inner.CurrentTime, 0.95f, 1.05f);
        // Stopping the outer sequence also stops the inner one and rewinds it to 0.
        outer.Stop();
        Assert.False(inner.IsPlaying);
        Assert.Equal(0f, inner.CurrentTime);
    }
}
