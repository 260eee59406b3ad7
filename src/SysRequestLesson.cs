/*
 * Sends the lesson APIs through SysRequest. Each method copies its arguments into the matching
 * request body, or sends no body for Destruction and Get, and passes the caller's callback through
 * unchanged, so nothing local is updated here. Start and Sweep take the same program, lesson and
 * deck number. End and Step take the same program, lesson, hash and lesson count. Advend adds an
 * episode id, and Resume takes only program and lesson.
 */
using Comm.Api;
using System;
/// <summary>
/// レッスン通信通知クラス
/// </summary>
public class SysRequestLesson
{
    /// <summary>
    /// 冒険開始 API
    /// </summary>
    public static void Advend(int programId, int lessonId, int lessonEpisodeId, Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Lesson.Advend.Request.Main param = new Comm.Core.Api.Lesson.Advend.Request.Main();
        param.program_id = programId;
        param.lesson_id = lessonId;
        param.lesson_episode_id = lessonEpisodeId;
        SysRequest.Request(enApiType.LessonAdvend, responseDel, param);
    }

    /// <summary>
    /// 冒険中断 API
    /// </summary>
    public static void Destruction(Action<enStatusCode> responseDel)
    {
        // Destruction sends no body; null goes in as the request parameter.
        SysRequest.Request(enApiType.LessonDestruction, responseDel, null);
    }

    /// <summary>
    /// 演奏終了 API
    /// </summary>
    public static void End(int programId, int lessonId, string hash, int lessonCount, Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Lesson.End.Request.Main param = new Comm.Core.Api.Lesson.End.Request.Main();
        param.program_id = programId;
        param.lesson_id = lessonId;
        // The hash and the lesson count are copied as given, with no check here.
        param.hash = hash;
        param.lesson_count = lessonCount;
        SysRequest.Request(enApiType.LessonEnd, responseDel, param);
    }

    /// <summary>
    /// トランペット情報取得系
    /// </summary>
    public static void Get(Action<enStatusCode> responseDel)
    {
        SysRequest.Request(enApiType.LessonGet, responseDel, null);
    }

    /// <summary>
    /// リトライパターン３ チェック API
    /// </summary>
    public static void Resume(int programId, int lessonId, Action<enStatusCode> responseDel)
    {
        // Resume carries only the program and lesson ids, with no deck number or hash.
        Comm.Core.Api.Lesson.Resume.Request.Main param = new Comm.Core.Api.Lesson.Resume.Request.Main();
        param.program_id = programId;
        param.lesson_id = lessonId;
        SysRequest.Request(enApiType.LessonResume, responseDel, param);
    }

    /// <summary>
    /// 演奏開始 API
    /// </summary>
    public static void Start(int programId, int lessonId, int useDeckNo, Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Lesson.Start.Request.Main param = new Comm.Core.Api.Lesson.Start.Request.Main();
        param.program_id = programId;
        param.lesson_id = lessonId;
        param.use_deck_no = useDeckNo;
        // The deck number is passed as given; its range is not checked here.
        SysRequest.Request(enApiType.LessonStart, responseDel, param);
    }

    /// <summary>
    /// 一括演奏開始 API
    /// </summary>
    public static void Sweep(int programId, int lessonId, int useDeckNo, Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Lesson.Sweep.Request.Main param = new Comm.Core.Api.Lesson.Sweep.Request.Main();
        param.program_id = programId;
        param.lesson_id = lessonId;
        // Same body fields as Start, but sent to LessonSweep.
        param.use_deck_no = useDeckNo;
        SysRequest.Request(enApiType.LessonSweep, responseDel, param);
    }

    /// <summary>
    /// 演奏区間終了 API
    /// </summary>
    public static void Step(int programId, int lessonId, string hash, int lessonCount, Action<enStatusCode> responseDel)
    {
        Comm.Core.Api.Lesson.Step.Request.Main param = new Comm.Core.Api.Lesson.Step.Request.Main();
        param.program_id = programId;
        param.lesson_id = lessonId;
        // Same body fields as End, but sent to LessonStep.
        param.hash = hash;
        param.lesson_count = lessonCount;
        SysRequest.Request(enApiType.LessonStep, responseDel, param);
    }
}
