/*
 * Shows and hides the story's title and subtitle banners. StoryCommandTitle fills the label chosen
 * by mArg1, sets up number sprites for the small title, and plays the In animation. Once that
 * ends, it plays any voice and hides the system UI, while Wait waits for the animation and input.
 * StoryCommandTitleOff plays the matching Out animation and then brings the system UI back unless
 * mArg2 is "Out".
 */
using UnityEngine;


class StoryCommandTitle : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandTitle(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	/// <summary>
	/// 履歴に残すかを返す
	/// </summary>
	/// <returns>The history.</returns>
	public override bool History()
	{
		// Every title is recorded in the history, whatever its text.
		return true;
	}

	public override sbyte Wait()
	{
		return this.StoryEngine.animationManager.IsWaitAnimeInputCommand(_scenarioData.mPageCtrl);
	}

	/// <summary>
	/// 指定コマンドを実行
	/// </summary>
	public override void DoCommand()
	{
		Animator	titleAnimator;
		// mArg1 "1" and any unlisted value use the main title label and animator. "2" and "3"
		// share the subtitle label and animator, and differ only in which number parts are shown.
		switch(_scenarioData.mArg1)
		{
		case "1"://サブタイトル表示

			this.StoryEngine.storyMain.titleUILabel.text = _scenarioData.mText;
			titleAnimator = this.StoryEngine.storyMain.titleAnimator;
			break;
		case "2"://小タイトル表示

			this.StoryEngine.storyMain.subTitleUILabel.text = _scenarioData.mText;
			titleAnimator = this.StoryEngine.storyMain.subTitleAnimator;

			// mArg5 is an optional first number. When present, its text is appended to SubNum01_,
			// because the {0:0} format has no effect on a string, so "3" selects SubNum01_3.
			if(_scenarioData.mArg5.Length > 0)
			{
				this.StoryEngine.storyMain.txtDai01.SetActive(true);
				this.StoryEngine.storyMain.txtMaku.SetActive(true);
				this.StoryEngine.storyMain.subTitleNum01UISprite.gameObject.SetActive(true);
				this.StoryEngine.storyMain.subTitleNum01UISprite.spriteName = string.Format("SubNum01_{0:0}", _scenarioData.mArg5);
			}else{
				this.StoryEngine.storyMain.txtDai01.SetActive(false);
				this.StoryEngine.storyMain.txtMaku.SetActive(false);
				this.StoryEngine.storyMain.subTitleNum01UISprite.gameObject.SetActive(false);
			}
			this.StoryEngine.storyMain.txtDai02.SetActive(true);
			this.StoryEngine.storyMain.txtWa.SetActive(true);
			this.StoryEngine.storyMain.subTitleNum02UISprite.gameObject.SetActive(true);
			// mArg6 must hold at least one character. Its first character picks a SubNum01_
			// sprite, and a second character, if present, picks a SubNum02_ sprite. For example,
			// "12" gives SubNum01_1 and SubNum02_2, while "7" shows only SubNum01_7.
			this.StoryEngine.storyMain.subTitleNum02UISprite.spriteName = string.Format("SubNum01_{0:0}", _scenarioData.mArg6.Substring(0,1));

			if(_scenarioData.mArg6.Length == 1)
			{
				this.StoryEngine.storyMain.subTitleNum03UISprite.gameObject.SetActive(false);
			}else{
				this.StoryEngine.storyMain.subTitleNum03UISprite.gameObject.SetActive(true);
				this.StoryEngine.storyMain.subTitleNum03UISprite.spriteName = string.Format("SubNum02_{0:0}", _scenarioData.mArg6.Substring(1,1));
			}
			// The table is repositioned after the visibility changes so its layout matches the
			// parts now shown.
			this.StoryEngine.storyMain.subTitleUITable.Reposition();
			break;
		case "3"://小サブタイトル表示

			this.StoryEngine.storyMain.subTitleUILabel.text = _scenarioData.mText;
			titleAnimator = this.StoryEngine.storyMain.subTitleAnimator;

			// Case 3 hides every number sprite and connecting text part, leaving only the label.
			this.StoryEngine.storyMain.txtDai01.SetActive(false);
			this.StoryEngine.storyMain.txtMaku.SetActive(false);
			this.StoryEngine.storyMain.txtDai02.SetActive(false);
			this.StoryEngine.storyMain.txtWa.SetActive(false);

			this.StoryEngine.storyMain.subTitleNum01UISprite.gameObject.SetActive(false);
			this.StoryEngine.storyMain.subTitleNum02UISprite.gameObject.SetActive(false);
			this.StoryEngine.storyMain.subTitleNum03UISprite.gameObject.SetActive(false);
			this.StoryEngine.storyMain.subTitleUITable.Reposition();

			break;
		default:
			this.StoryEngine.storyMain.titleUILabel.text = _scenarioData.mText;
			titleAnimator = this.StoryEngine.storyMain.titleAnimator;
			break;
		}

		//サブタイトルのアニメーション終了後に音を再生する 2014/01/22
		bool	_flag = this.StoryEngine.soundManager.soundSkipFlag;
		// The skip flag is read before the animation starts, so the voice decision in the callback
		// uses its value at command time.
		this.StoryEngine.animationManager.play(titleAnimator , "In",_scenarioData.mPageCtrl , () =>
		                                       {
				if(_scenarioData.mVoice != string.Empty && !_flag)
				{
					//voiceがあったら鳴らす
					this.StoryEngine.soundManager.SoundPlay(_scenarioData,"voice",false);
				}

				// After the In animation, the system UI is hidden and its on flags are cleared.
				// TitleOff or the monologue end command set them back.
				this.StoryEngine.storyUIManager.isSystem = true;
				this.StoryEngine.storyUIManager.menuBarOut(string.Empty);
				this.StoryEngine.storyUIManager.windowOut();
				this.StoryEngine.storyUIManager.isMenuBarOn = false;
				this.StoryEngine.storyUIManager.isWindowOn = false;
		});
	}
}

/// <summary>
/// Hides a banner shown by StoryCommandTitle, choosing the animator from mArg1 in the same way.
/// Wait polls the animation without the input wait that the show command uses.
/// </summary>
class StoryCommandTitleOff : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandTitleOff(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		return this.StoryEngine.animationManager.IsWaitAnimeCommand(_scenarioData.mPageCtrl);
	}

	public override void DoCommand()
	{
		Animator	titleAnimator;
		switch(_scenarioData.mArg1)
		{
		case "1"://サブタイトル表示
			titleAnimator = this.StoryEngine.storyMain.titleAnimator;
			break;
		case "2"://小タイトル表示
			titleAnimator = this.StoryEngine.storyMain.subTitleAnimator;
			break;
		case "3"://小サブタイトル表示
			titleAnimator = this.StoryEngine.storyMain.subTitleAnimator;
			break;
		default:
			titleAnimator = this.StoryEngine.storyMain.titleAnimator;
			break;
		}
		// After the Out animation, the system window and menu bar return and their flags are set,
		// unless mArg2 is "Out", which keeps them hidden.
		this.StoryEngine.animationManager.play(titleAnimator , "Out",_scenarioData.mPageCtrl , () =>
		                                       {
				//Out以外を指定したらシステムウィンドウ表示
				if(_scenarioData.mArg2 == "Out")
				{
						//Do Not Display SYSMenu
				}else{
						this.StoryEngine.storyUIManager.isSystem = false;
						this.StoryEngine.storyUIManager.menuBarIn(string.Empty);
						this.StoryEngine.storyUIManager.windowInSystem(string.Empty);
						this.StoryEngine.storyUIManager.isMenuBarOn = true;
						this.StoryEngine.storyUIManager.isWindowOn = true;
				}
		});
	}
}
