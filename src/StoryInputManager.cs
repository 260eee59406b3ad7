/*
 * Tracks whether a story page is waiting for player input. StoryInputTouch moves a waiting page on
 * to the next command, and IsWaitInputCommand reports 1 in every state except _kNextCommand.
 */
using UnityEngine;

public class StoryInputManager : MonoBehaviour
{
	private enum PageStatus
	{
		_kNone,
		_kWaitInput,
		_kNextCommand
	}

	/// <summary>
	/// Starts in the waiting state, so the first touch advances even before any setter runs.
	/// </summary>
	private PageStatus _pageStatus = PageStatus._kWaitInput;

	public bool _touchFlag;

	private StoryEngine storyEngine
	{
		get
		{
			return AppScene<AppSceneStoryMain>.Instance.storyEngine;
		}
	}

	private PageStatus pageStatus
	{
		get
		{
			return _pageStatus;
		}
		set
		{
			_pageStatus = value;
		}
	}

	public void setStatusWait()
	{
		_pageStatus = PageStatus._kWaitInput;
	}

	public void setStatusNone()
	{
		_pageStatus = PageStatus._kNone;
	}

	public void setStatusNext()
	{
		_pageStatus = PageStatus._kNextCommand;
	}

	public sbyte IsWaitInputCommand()
	{
		switch (pageStatus)
		{
		case PageStatus._kNone:
		case PageStatus._kWaitInput:
			return 1;
		case PageStatus._kNextCommand:
			return 0;
		default:
			return 1;
		}
	}

	public void StoryInputTouch()
	{
		// A touch in _kNone or _kNextCommand changes nothing.
		if (_pageStatus == PageStatus._kWaitInput)
		{
			_pageStatus = PageStatus._kNextCommand;
		}
	}
}
