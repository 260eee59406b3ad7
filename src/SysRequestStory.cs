using Comm.Api;
using System;

/// <summary>
/// リクエストストーリー関連
/// </summary>
public static class SysRequestStory
{
    /// <summary>
    /// ストーリー本編
    /// </summary>
    /// <param name="actId"></param>
    /// <param name="episodeId"></param>
    /// <param name="responseDel"></param>
    public static void Main(int actId, int episodeId, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Story.Main.Request.Main();
        // Act and episode are sent together to mark main story progress.
        _mainRequest.act_id = actId;
        _mainRequest.episode_id = episodeId;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.StoryMain, responseDel, _mainRequest);
    }

    /// <summary>
    /// ストーリー番外本編開放
    /// </summary>
    /// <param name="crossBackstageId"></param>
    /// <param name="responseDel"></param>
    public static void Crossbackstage(int crossBackstageId, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Story.Crossbackstage.Request.Main();
        // Only the cross backstage id is needed to unlock the side story.
        _mainRequest.cross_backstage_id = crossBackstageId;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.StoryCrossbackstage, responseDel, _mainRequest);
    }

    /// <summary>
    /// ストーリー番外回読了
    /// </summary>
    /// <param name="backstageId"></param>
    /// <param name="backstageEpisodeId"></param>
    /// <param name="responseDel"></param>
    public static void Backstage(int backstageId, int backstageEpisodeId, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Story.Backstage.Request.Main();
        // Marks a side-story episode as read; both ids are needed to identify it.
        _mainRequest.backstage_id = backstageId;
        _mainRequest.backstage_episode_id = backstageEpisodeId;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.StoryBackstage, responseDel, _mainRequest);
    }

    /// <summary>
    /// イベントストーリー回読了
    /// </summary>
    /// <param name="eventStoryId"></param>
    /// <param name="eventStoryEpisodeId"></param>
    /// <param name="responseDel"></param>
    public static void Event(int eventStoryId, int eventStoryEpisodeId, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Story.Event.Request.Main();
        // Marks an event-story episode as read; the unlock request below uses the same two fields.
        _mainRequest.event_story_id = eventStoryId;
        _mainRequest.event_story_episode_id = eventStoryEpisodeId;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.StoryEvent, responseDel, _mainRequest);
    }

    /// <summary>
    /// イベントストーリー回解放
    /// </summary>
    /// <param name="event_story_id"></param>
    /// <param name="event_story_episode_id"></param>
    /// <param name="responseDel"></param>
    public static void Eventopen(int event_story_id, int event_story_episode_id, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Story.Eventopen.Request.Main();
        // Same fields as Event, sent to the unlock endpoint instead of the read endpoint.
        _mainRequest.event_story_id = event_story_id;
        _mainRequest.event_story_episode_id = event_story_episode_id;

        //リクエストを飛ばす
        SysRequest.Request(enApiType.StoryEventopen, responseDel, _mainRequest);
    }
}
