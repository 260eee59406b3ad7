/*
 * Tracks the state of an on-screen choice and reports through IsWaitChoiceCommand whether the
 * story must keep waiting. When the status is Clear, that poll itself starts Clear, which plays
 * "Out" on the choice animator. In its callback Clear destroys every choice object and empties the
 * engine's list. It returns to none at once if the stored argument is "Out"; otherwise it restores
 * the window and menu bar first and returns to none when the menu bar's in animation calls back.
 */
using UnityEngine;

public class StoryChoiceManager : MonoBehaviour
{
  /// <summary>
  /// Starts in the waiting state, so a poll before any setter runs reports 1.
  /// </summary>
  private StoryChoiceManager.ChoiceStatus _choiceStatus = StoryChoiceManager.ChoiceStatus._kWaitInput;
  private string _arg2;

  private StoryEngine storyEngine
  {
    get
    {
      return AppScene<AppSceneStoryMain>.Instance.storyEngine;
    }
  }

  private StoryChoiceManager.ChoiceStatus choiceStatus
  {
    get
    {
      return this._choiceStatus;
    }
    set
    {
      this._choiceStatus = value;
    }
  }

  public sbyte IsWaitChoiceCommand()
  {
    switch (this.choiceStatus)
    {
      case StoryChoiceManager.ChoiceStatus._kWaitInput:
        return 1;
      case StoryChoiceManager.ChoiceStatus._kClear:
        this.Clear();
        return 1;
      case StoryChoiceManager.ChoiceStatus._kNextCommand:
        return 1;
      default:
        return 0;
    }
  }

  public void setChoiceStatusNone()
  {
    this._choiceStatus = StoryChoiceManager.ChoiceStatus._kNone;
  }

  public void setSelectionStatusWaitInupt()
  {
    this._choiceStatus = StoryChoiceManager.ChoiceStatus._kWaitInput;
  }

  public void setChoiceStatusClear(string arg2_)
  {
    this._arg2 = arg2_;
    this._choiceStatus = StoryChoiceManager.ChoiceStatus._kClear;
  }

  public void setChoiceStatusNextCommand()
  {
    this._choiceStatus = StoryChoiceManager.ChoiceStatus._kNextCommand;
  }

  private void Clear()
  {
    // Set before playing so that later polls hit the _kNextCommand case and return 1 instead of
    // starting Clear again while the Out animation runs.
    this._choiceStatus = StoryChoiceManager.ChoiceStatus._kNextCommand;
    this.storyEngine.animationManager.play(this.storyEngine.storyMain.choiceAnimator, "Out", string.Empty, () =>
    {
      int count = this.storyEngine.choiceList.Count;
      for (int index = 0; index < count; ++index)
      {
        StoryChoiceMain choice = this.storyEngine.choiceList[index];
        this.storyEngine.DestroyGameObject(choice.gameObject);
      }
      this.storyEngine.choiceList.Clear();
      // _arg2 comes from setChoiceStatusClear; "Out" ends at none immediately, any other value
      // waits for the menu bar's in animation to finish.
      if (this._arg2 == "Out")
      {
        this._choiceStatus = StoryChoiceManager.ChoiceStatus._kNone;
      }
      else
      {
        this.storyEngine.storyUIManager.isSystem = false;
        this.storyEngine.storyUIManager.isMenuBarOn = true;
        this.storyEngine.storyUIManager.isWindowOn = true;
        this.storyEngine.storyUIManager.windowInSystem("NoWait", null);
        this.storyEngine.storyUIManager.menuBarIn(string.Empty, () => this._choiceStatus = StoryChoiceManager.ChoiceStatus._kNone);
      }
    });
  }

  private enum ChoiceStatus
  {
    _kNone,
    _kWaitInput,
    _kClear,
    _kNextCommand,
  }
}
