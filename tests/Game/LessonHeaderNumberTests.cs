/*
 * Calls LessonMain's private headerNumListTexChange by reflection on five sprite slots and checks
 * the sprite names and visibility it sets for a four-digit and a one-digit number.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class LessonHeaderNumberTests : IDisposable
{
    public LessonHeaderNumberTests() { EngineLoop.Reset(); }
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void HeaderDigitsRunFromTheOnesPlaceWithASeparatorFromFourDigits()
    {
        var lesson = new GameObject("LessonMain").AddComponent<LessonMain>();
        var slots = new List<GameObject>();
        for (int i = 0; i < 5; i++)
        {
            var slot = new GameObject("Num" + i);
            slot.AddComponent<UISprite>().spriteName = "Num_0";
            slots.Add(slot);
        }
        MethodInfo change = typeof(LessonMain).GetMethod("headerNumListTexChange", BindingFlags.Instance | BindingFlags.NonPublic);

        change.Invoke(lesson, new object[] { slots, 1234L, null });
        // Tracing 1234: the slots read 4, 3, 2 from the ones place, slot 3 shows Num_0 between the
        // hundreds and thousands digits, and slot 4 gets the 1.
        Assert.Equal(new[] { "Num_4", "Num_3", "Num_2", "Num_0", "Num_1" }, slots.ConvertAll(s => s.GetComponent<UISprite>().spriteName));
        Assert.All(slots, s => Assert.True(s.activeSelf));

        change.Invoke(lesson, new object[] { slots, 7L, null });
        Assert.Equal("Num_7", slots[0].GetComponent<UISprite>().spriteName);
        // For 7, only the first slot is used and every other slot is hidden.
        Assert.Equal(new[] { true, false, false, false, false }, slots.ConvertAll(s => s.activeSelf));
    }
}
