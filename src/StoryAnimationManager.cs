/*
 * Runs a per-frame page state machine for story animations. When skipping, play jumps straight to
 * waiting for input and runs the callback. Otherwise it reuses or adds a StoryAnimePlayer on the
 * animator's object, registers it in the engine's current animation list and starts it, and
 * OnAnimeComplete removes it again. The coroutine begun in Start moves from animating to waiting
 * for input once no listed player reports IsAnimePlayerStatus true, then to next command after a
 * touch recorded by StoryInputTouch, and one frame later to none.
 */
using System;
using System.Collections;
using UnityEngine;

public class StoryAnimationManager : MonoBehaviour
{
  /// <summary>
  /// When set, play skips the animation and invokes action_ before returning, so any callback work
  /// happens synchronously inside play.
  /// </summary>
  public bool animeSkipFlag;
  private StoryAnimationManager.PageStatus _pageStatus;
  public bool _touchFlag;

  private StoryEngine storyEngine
  {
    get
    {
      return AppScene<AppSceneStoryMain>.Instance.storyEngine;
    }
  }

  private StoryAnimationManager.PageStatus pageStatus
  {
    get
    {
      return this._pageStatus;
    }
    set
    {
      this._pageStatus = value;
    }
  }

  public void play(Animator animator_, string animeName_, string waitType_, Action action_)
  {
    if (this.animeSkipFlag)
    {
      this._pageStatus = StoryAnimationManager.PageStatus._kWaitInput;
      this.storyEngine.historyManager.SetHistorySkipFlag(false);
      action_();
    }
    else
    {
      StoryAnimePlayer storyAnimePlayer = this.Get(animator_.gameObject);
      this._pageStatus = StoryAnimationManager.PageStatus._kAnime;
      storyAnimePlayer.init(this.storyEngine, animeName_, waitType_, action_, new Action<StoryAnimePlayer>(this.OnAnimeComplete));
      this.storyEngine.currentAnimeList.Add(storyAnimePlayer);
      storyAnimePlayer.play();
    }
  }

  /// <summary>
  /// Only an empty waitType_ is checked; any other value returns 0 at once. With an empty one it
  /// returns 1 while any player in the engine's current list still reports IsAnimePlayerStatus
  /// true.
  /// </summary>
  public sbyte IsWaitAnimeCommand(string waitType_)
  {
    if (waitType_ == string.Empty)
    {
      int count = this.storyEngine.currentAnimeList.Count;
      for (int index = 0; index < count; ++index)
      {
        if (this.storyEngine.currentAnimeList[index].IsAnimePlayerStatus())
          return 1;
      }
    }
    return 0;
  }

  /// <summary>
  /// waitType_ is not read. Returns 1 while animating or waiting for a touch, 2 during the single
  /// frame main holds _kNextCommand, and 0 for _kNone.
  /// </summary>
  public sbyte IsWaitAnimeInputCommand(string waitType_)
  {
    switch (this._pageStatus)
    {
      case StoryAnimationManager.PageStatus._kAnime:
        return 1;
      case StoryAnimationManager.PageStatus._kWaitInput:
        return 1;
      case StoryAnimationManager.PageStatus._kNextCommand:
        return 2;
      default:
        return 0;
    }
  }

  private void Start()
  {
    this.StartCoroutine(this.main());
  }

  private IEnumerator main()
  {
    while (true)
    {
      switch (this.pageStatus)
      {
        case StoryAnimationManager.PageStatus._kAnime:
          if (this.IsWaitAnimeCommand(string.Empty) == 0)
            this._pageStatus = StoryAnimationManager.PageStatus._kWaitInput;
          break;
        case StoryAnimationManager.PageStatus._kWaitInput:
          if (this._touchFlag)
          {
            this._touchFlag = false;
            this._pageStatus = StoryAnimationManager.PageStatus._kNextCommand;
          }
          break;
        case StoryAnimationManager.PageStatus._kNextCommand:
          this._pageStatus = StoryAnimationManager.PageStatus._kNone;
          break;
      }
      yield return 0;
    }
  }

  public void StoryInputTouch()
  {
    // A touch outside the waiting-for-input state clears the flag, so a tap made during an
    // animation is not carried over.
    if (this._pageStatus == StoryAnimationManager.PageStatus._kWaitInput)
      this._touchFlag = true;
    else
      this._touchFlag = false;
  }

  private void OnAnimeComplete(StoryAnimePlayer storyAnimePlayer_)
  {
    this.storyEngine.currentAnimeList.Remove(storyAnimePlayer_);
  }

  public StoryAnimePlayer Get(GameObject gameObject_)
  {
    StoryAnimePlayer storyAnimePlayer = gameObject_.GetComponent<StoryAnimePlayer>();
    if (storyAnimePlayer == null)
      storyAnimePlayer = gameObject_.AddComponent<StoryAnimePlayer>();
    return storyAnimePlayer;
  }

  private enum PageStatus
  {
    _kNone,
    _kAnime,
    _kWaitInput,
    _kNextCommand,
  }
}
