/*
 * Works out, for one event, how far the user's event points are from the next point reward, the
 * next story unlock and the reward cap, and reads the loop interval. The constructor reads the
 * user's points and the event page scene's master lists, then fills each value in turn. Any "not
 * found" case shows up as -1 (InitNum) or as a property left at its default.
 */
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MEventPointReward;
using Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode;
using System.Collections.Generic;

public class EventPageNextRewardData
{
  /// <summary>
  /// Marks a value that could not be found: no later story to unlock, or an empty reward list.
  /// </summary>
  private const int InitNum = -1;

  public int NextRewardPoint { get; private set; }
  public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject ItemEventInfoObject { get; private set; }
  public int EpisodeNameId { get; private set; }
  public int NextStoryPoint { get; private set; }
  public int EventMaxPoint { get; private set; }
  public int LoopIntervalPoint { get; private set; }

  public EventPageNextRewardData( int eventId_ )
  {
    init( eventId_ );
  }

  private void init( int eventId_ )
  {
    var eventPoint = SysUser.GetEventPoint( eventId_ );
    var eventPerformanceObj = AppScene<AppSceneEventPage>.Instance.MEventObj;

    var eventPointRewardObj = AppScene<AppSceneEventPage>.Instance.MEventPointRewardObjList;
    // Example: with 120 points and rewards at 100, 150 and 200, NextRewardPoint becomes 30 and
    // ItemEventInfoObject becomes the 150 entry's first item.
    this.setNextRewardItem( eventPointRewardObj, eventPoint );
    this.setNextRewardStory( eventPerformanceObj.event_story_id, eventPoint );
    this.setEventPoint( eventPointRewardObj, eventPerformanceObj );
  }

  /// <summary>
  /// 次の報酬獲得までの報酬ポイントとアイテム情報を設定。
  /// </summary>
  private void setNextRewardItem( List<MEventPointRewardObject> eventPointRewardObj_, long eventPoint_ )
  {
    int eventPointRewardObjLength = eventPointRewardObj_.Count;
    for ( int i = 0; i < eventPointRewardObjLength; i++ )
    {
      var eventPointRewardObj = eventPointRewardObj_[i];
      var min_event_point = eventPointRewardObj.min_event_point;
      // Takes the first entry in list order whose threshold is above the user's points. If none
      // qualifies, NextRewardPoint stays 0 and ItemEventInfoObject stays null.
      if ( eventPoint_ < min_event_point )
      {
        this.NextRewardPoint = eventPointRewardObj.min_event_point - (int)eventPoint_;
        // Only the first item of the reward is kept.
        this.ItemEventInfoObject = eventPointRewardObj.reward.item_event_info[0];
        break;
      }
    }
  }

  /// <summary>
  /// 次のストーリー解放までの報酬ポイントを設定。
  /// </summary>
  private void setNextRewardStory( int eventStoryId_, long eventPoint_ )
  {
    var eventStoryEpisode = AppScene<AppSceneEventPage>.Instance.MStoryEventEpisodeObjList;
    int stroyLength = eventStoryEpisode.Count;
    for ( int i = 0; i < stroyLength; i++ )
    {
      MStoryEventEpisodeObject episodeObject = eventStoryEpisode[i];
      int storyOpenEventPoint = episodeObject.story_open_event_point;
      // The first episode in list order that is still locked sets the gap. Episodes already
      // unlocked are skipped.
      if ( eventPoint_ < storyOpenEventPoint )
      {
        this.EpisodeNameId = episodeObject.event_story_episode_name_id;
        this.NextStoryPoint = storyOpenEventPoint - (int)eventPoint_;
        return;
      }
    }
    // Every episode is already open, so this is -1 and EpisodeNameId stays 0.
    this.NextStoryPoint = InitNum;
  }

  /// <summary>
  /// イベントの上限ポイントとループ閾値を設定。
  /// </summary>
  private void setEventPoint( List<MEventPointRewardObject> eventPointRewardObj_, MEventObject eventPerformanceObj_ )
  {
    //報酬の上限ポイントを取得
    int eventPointRewardObjLength = eventPointRewardObj_.Count;
    if ( 0 < eventPointRewardObjLength )
    {
      // The cap is the last list entry's threshold, not a computed maximum.
      this.EventMaxPoint = eventPointRewardObj_[eventPointRewardObjLength - 1].min_event_point;
    }
    else
    {
      this.EventMaxPoint = InitNum;
    }

    var loopIntervalPoint = eventPerformanceObj_.loop_interval_point;
    App.Assert( loopIntervalPoint.HasValue, "ループ閾値が設定されていません。管理ツールで設定を行ってください eventId:" + eventPerformanceObj_.event_id );
    var loopIntervalPointValue = eventPerformanceObj_.loop_interval_point;
    // Reading Value on a null nullable throws InvalidOperationException.
    this.LoopIntervalPoint = loopIntervalPointValue.Value;
  }
}
