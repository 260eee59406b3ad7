using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using PrideRia;
using UnityEngine;
using Xunit;

public class LessonStepTests : IDisposable
{
    readonly TestGame m_Game = new TestGame();

    public void Dispose() { m_Game.Dispose(); }

    [Fact]
    public void ATurnSendsItsStepAndBuildsItsLogPageFromTheAnswer()
    {
        BindingFlags member = BindingFlags.Instance | BindingFlags.NonPublic;
        m_Game.BootOnServer();
        TestGame.Send(done => SysRequestNetWorkConfig.go(App.A3Channnel, done));
        var scene = new GameObject("Lesson").AddComponent<AppSceneLesson>();
        scene.programId = 1;
        scene.lessonId = 2;
        scene.hash = "hash";
        scene.unitChrSpriteDecalList = new List<AppSceneLesson.unitChrSpriteDecal> { new AppSceneLesson.unitChrSpriteDecal() };
        // The LessonMain texts of a page with nothing gained (turn, partner, lesson count, last turn) are not here (the strings
        // table has no rows): empty ones stand in.
        var texts = new FixedStringManager.StringTable(4);
        foreach (int id in new[] { 1481, 1482, 1494, 1495 }) texts.Mapping(id, "");
        var tables = (Dictionary<FixedStringAppCategory.ID, FixedStringManager.StringTable>)typeof(FixedStringManager)
            .GetField("m_mappedStringTable", member).GetValue(FixedStringManager.Instance);
        tables.Add(FixedStringAppCategory.ID.LessonMain, texts);
        // lessonInit (Start) reads the lesson screen's prefab, not here; the turn's coroutine runs on the disabled script.
        var lesson = new GameObject("LessonMain").AddComponent<LessonMain>();
        lesson.enabled = false;
        // The memo's six lines, which the answer clears before the turn's page is built.
        foreach (var line in new[] { "01", "02", "03", "04", "05", "06" })
            typeof(LessonMain).GetField("ctrlMemoLabelText" + line).SetValue(lesson, new GameObject(line).AddComponent<UILabel>());

        bool done = false;
        IEnumerator Turn()
        {
            yield return typeof(LessonMain).GetMethod("progressCommunication", member).Invoke(lesson, null);
            done = true;
        }
        lesson.StartCoroutine(Turn());
        TestGame.RunUntil(() => done);

        Assert.Equal(Comm.Api.enStatusCode.OK, (Comm.Api.enStatusCode)scene.LessonStep.status_code);
        var pages = (List<List<string>>)typeof(LessonMain).GetField("_multiLogList", member).GetValue(lesson);
        Assert.Single(pages);
        Assert.Equal(4, pages[0].Count);
    }
}
