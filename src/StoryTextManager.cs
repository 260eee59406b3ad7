/*
 * Reveals story text in a label one step at a time, driven by a page state machine that the story
 * engine polls through IsWaitTextCommand. sendText or sendTextMonologue chooses the label and
 * text, and SendText then resets the counters, fills in the player name, sets the font size,
 * speaker lighting and name plate, and enters _kSendChar. Each frame, Update runs the handler for
 * the current status, moving on to _kSendCharEnd, then _kWaitInput or _kNextCommand, and finally
 * _kNone. Taps from StoryInputTouch and the auto flag move it forward.
 */
using System.Globalization;
using UnityEngine;

public class StoryTextManager : MonoBehaviour
{
    /// <summary>
    /// _kSendCharEnd goes straight to _kNextCommand in auto mode and otherwise to _kWaitInput.
    /// </summary>
    enum PageStatus
    {
        _kNone = 0,
        //!< 文字送り中.
        _kSendChar,
        //!< 文字送り完了.
        _kSendCharEnd,
        //!< 入力待ち.
        _kWaitInput,
        //!< 次のコマンド移行.
        _kNextCommand,
    }

    enum TextStatus
    {
        _kNone = 0,
        //!< 文章.
        _kText,
        //!< モノローグ.
        _kMonologue,
    }

    const float STANDBY_TIME = 1.5f;

    /** >Get StoryEngine */
    StoryEngine storyEngine
    {
        get { return AppScene<AppSceneStoryMain>.Instance.storyEngine; }
    }
    /** シナリオデータ */
    StoryScenarioData _scenarioData;
    /** @Getter pageStatus */
    PageStatus _pageStatus;
    /** @Getter textStatus */
    TextStatus _textStatus;
    /** @Getter uiLabel */
    UILabel _uiLabel;
    /// <summary>
    /// These are static, so every instance shares these timing values and each instance's Update
    /// rewrites them.
    /// </summary>
    static float _deltaTime;    //!< フレーム内での経過時間.
    static float _nowTime;      //!< 現在の時間.
    static float _beforeTime;   //!< 前の時間.
    int _currentTextLength;    //!< 現在の文字列.
    int _currentTextLengthMax; //!< 最大表示文字列.
                               /** @Getter pageStatus */
    PageStatus pageStatus
    {
        get { return _pageStatus; }
        set { _pageStatus = value; }
    }

    /** @Getter textStatus */
    TextStatus textStatus
    {
        get { return _textStatus; }
        set { _textStatus = value; }
    }

    /**
    * 待機状態に移行する処理 
    * 
    */
    public void setWaitInput()
    {
        _pageStatus = PageStatus._kWaitInput;
    }

    /**
   * IsWaitTextCommand
   * @return readIng_
   */
    public sbyte IsWaitTextCommand
    {
        get
        {
            // Returns 1 while text is being sent or waiting for input, 2 once the page is ready
            // for the next command, and 0 after UpdateNextCommand has reset the status to _kNone.
            switch (pageStatus)
            {
                case PageStatus._kSendChar:
                case PageStatus._kSendCharEnd:
                case PageStatus._kWaitInput:
                    return 1;
                case PageStatus._kNextCommand:
                    return 2;
                default:
                    return 0;

            }
        }
    }

    bool _touchFlag;

    /// <summary>
    /// While this is set, UpdateSendChar shows the whole page at once, and a new monologue page
    /// keeps its old label text.
    /// </summary>
    public bool textSkipFlag;

    string _playerName;
    string _chrName;
    string _chrNameBox;

    /**
    * 更新処理. 
    * 
    */
    void Update()
    {
        // Handlers run before the time update, so they use the delta measured on the previous
        // frame; the first delta measured spans from zero.
        switch (pageStatus)
        {
            case PageStatus._kSendChar: UpdateSendChar(); break;
            case PageStatus._kSendCharEnd: UpdateSendCharEnd(); break;
            case PageStatus._kWaitInput: UpdateWaitInput(); break;
            case PageStatus._kNextCommand: UpdateNextCommand(); break;
            default: break;
        }

        // 時間の更新.
        _nowTime = Time.realtimeSinceStartup;
        _deltaTime = _nowTime - _beforeTime;    // 経過時間の計算
        _beforeTime = _nowTime;                 // 前の時間を更新
    }

    /**
    * タップ
    */
    public void StoryInputTouch()
    {
        // A tap in any other state clears the pending tap, so it cannot carry over into the next
        // page.
        if (pageStatus == PageStatus._kSendChar || pageStatus == PageStatus._kWaitInput)
        {
            _touchFlag = true;
        }
        else
        {
            _touchFlag = false;
        }
    }

    /**
    * 文章の文字送り開始. 
    * 
    * @param data_
    */
    public void sendText(StoryScenarioData data_)
    {
        _textStatus = TextStatus._kText;

        _uiLabel = storyEngine.storyMain.windowUILabel;
        // The body is wrapped in a bracket colour tag, which GetText later emits whole. windowText
        // must be set before SendText, which reads it.
        windowText = "[323232]" + data_.mText + "[-]";
        SendText(data_);
    }
    /// <summary>モノローグでの文字送り</summary>
    /// <param name="uiLabel_">文字送り先のUILabel</param>
    public void sendTextMonologue(StoryScenarioData scenarioData_, UILabel uiLabel_)
    {
        _textStatus = TextStatus._kMonologue;

        _uiLabel = uiLabel_;
        windowText = scenarioData_.mText;
        // This replaces the option speed for this component, and sendText does not restore it.
        _speed = 10;
        SendText(scenarioData_);
    }

    private void SendText(StoryScenarioData scenarioData_)
    {
        // ステータスの変更.
        _pageStatus = PageStatus._kSendChar;
        _scenarioData = scenarioData_;
		
        _playerName = "ヒロイン";
		if (AppScene<AppSceneStoryMain>.Instance.storyViewerFlag)
		{
		}
		else if(SysUser.Instance != null)
		if (SysUser.Instance.heroine_name != null)
		{
			_playerName = SysUser.Instance.heroine_name;
		}
		
        // The maximum length below is measured after this replacement, so it matches the text that
        // is actually revealed.
        windowText = windowText.Replace("《User》", _playerName);

        _waitingSec = 0f;
        storyEngine.storyMain.windowUILabel.text = string.Empty;
        _currentTextLength = 0;
        _currentTextLengthMax = windowText.Length;
        _uiLabel.fontSize = 28;
        _chrName = string.Empty;
        
        // With skip on, the monologue label keeps its old text until the next _kSendChar frame
        // shows the whole page.
        if (_textStatus == TextStatus._kMonologue && textSkipFlag == true)
        {
            App.Log("<color=red>SKIP</color>");

            // 文字を空にしない.
        }
        else
        {
            _uiLabel.text = string.Empty;
        }

        // 話している人物をBright.
        if (_textStatus == TextStatus._kText)
        {
            // 話している人物をBright. 他はDarkにする.
            if (storyEngine.story3DMain != null)
            {
                int num = storyEngine.story3DMain.storyChrMainList.Count;  //!< 退避用.
                for (int i = 0; i < num; ++i)
                {
                    // An empty or 《User》 speaker calls HeroineBright on every character; otherwise
                    // the character whose name matches mArg1 is brightened and all others are
                    // darkened.
                    if ( (_scenarioData.mArg1 == string.Empty) || (_scenarioData.mArg1 == "《User》") )  //!< キャラ名が空空だったらプレイヤー扱い.
                    {
                        storyEngine.story3DMain.storyChrMainList[i].HeroineBright(storyEngine);
                    }
                    else if (_scenarioData.mArg1 != storyEngine.story3DMain.storyChrMainList[i].name)
                    {
                        storyEngine.story3DMain.storyChrMainList[i].TalkDark(storyEngine);
                    }
                    else
                    {
                        storyEngine.story3DMain.storyChrMainList[i].TalkBright(storyEngine);
                    }
                }
            }
        }
        if (_textStatus == TextStatus._kText)
        {
            var nameColor = string.Empty;
            _chrName = string.Empty;
            _chrNameBox = "PlateName01";

            storyEngine.storyMain.windowNameUISprite.spriteName = _chrNameBox;
            if (_scenarioData.mArg1 != string.Empty)
            {
                // ここで名前を登録しておく.
                StoryCharaData charaData;
                // An unknown key leaves the name empty and no colour is applied unless mArg2
                // supplies the name.
                if (storyEngine.dataLoader.storyCharaDataList.TryGetValue(_scenarioData.mArg1, out charaData))
                {
                    _chrName = charaData.mNameText;
                    nameColor = charaData.mNameBoxColor;
                }

                // 台詞の差し込み.
                if (_scenarioData.mArg2 != string.Empty)
                {
                    _chrName = _scenarioData.mArg2;
                }

                storyEngine.storyMain.windowNameUILabel.text = _chrName;
                storyEngine.storyMain.windowName.SetActive(true);
            }
            else if (_scenarioData.mArg2 != string.Empty)
            {
                if (_scenarioData.mArg2 == "《User》")  //!< キャラ名がUserだったら.
                {
                    _chrName = _playerName;
                    nameColor = "F9A1D0";
                }
                else
                {
                    _chrName = _scenarioData.mArg2;
                    nameColor = "000000";
                }
                storyEngine.storyMain.windowNameUILabel.text = _chrName;
                storyEngine.storyMain.windowName.SetActive(true);
            }
            else
            {
                storyEngine.storyMain.windowName.SetActive(false);
            }

            // 名前欄の色の変更.
            if (nameColor != string.Empty && nameColor.Length == 6)
            {
                // Example: F9A1D0 gives r = 249/255 ≈ 0.976, g = 161/255 ≈ 0.631 and b = 208/255 ≈
                // 0.816; a non-hex digit makes int.Parse throw.
                float r = (float)(int.Parse(nameColor.Substring(0, 2), NumberStyles.HexNumber) / (float)255);
                float g = (float)(int.Parse(nameColor.Substring(2, 2), NumberStyles.HexNumber) / (float)255);
                float b = (float)(int.Parse(nameColor.Substring(4, 2), NumberStyles.HexNumber) / (float)255);
                storyEngine.storyMain.windowNameUISprite.color = new Color(r, g, b, 1f);
            }
        }

        // モノローグの場合はフォントを小さめサイズに.
        if (_textStatus == TextStatus._kMonologue)
        {
            _uiLabel.fontSize = 24;
        }

        // フォントサイズ変更.
        if (_scenarioData.mArg7 != string.Empty)
        {
            // mArg7 overrides both defaults (28 and 24); a non-numeric value makes int.Parse
            // throw.
            _uiLabel.fontSize = int.Parse(_scenarioData.mArg7);
        }
    }

    float _waitingSec;
    /// <summary>
    /// The option is read once, when the component is created.
    /// </summary>
    float _speed = SysOption.GetOptionTextSpeed();
    float _waitEndSec = 0.5f;

    string windowText;

    float waitEndTime;

    /**
    * 送り文字更新. 
    * 
    */
    void UpdateSendChar()
    {
        // A tap or skip reveals the rest of the page at once and marks the history entry as not
        // skipped.
        if (_touchFlag || textSkipFlag)
        {
            _touchFlag = false;
            // 履歴用: ここでタップされたらNotSkipにしておく.
            storyEngine.historyManager.SetHistorySkipFlag(false);
            _currentTextLength = windowText.Length;
            _uiLabel.text = windowText;
        }
        else if (_speed == 100.0f)
        {
            _waitingSec += _deltaTime;

            if (_waitingSec <= STANDBY_TIME)
            {
                _waitingSec = 0.0f;
                _uiLabel.text = windowText;
                _currentTextLength = windowText.Length;
            }
        }
        else
        {
            // Example: at speed 10 with a 0.02 s delta, each frame adds 0.2, so on the third frame
            // the sum reaches 0.6, which is at least 0.5; one step is revealed and the sum
            // restarts at zero.
            _waitingSec += _deltaTime * _speed;

            if (_waitingSec >= _waitEndSec)
            {
                _waitingSec = 0;
                _uiLabel.text += GetText(windowText);
            }
        }

        // Tag characters count toward both lengths, so the page ends once the last tag has been
        // consumed.
        if (_currentTextLength >= _currentTextLengthMax)
        {
            // 文字送り中終了.
            if (_textStatus == TextStatus._kText)
            {
                storyEngine.storyMain.windowChgtxt.SetActive(true);
            }
            _pageStatus = PageStatus._kSendCharEnd;
        }
    }

    /**
    * 送り文字終了. 
    * 
    */
    void UpdateSendCharEnd()
    {
        if (_textStatus == TextStatus._kText)
        {
            storyEngine.storyMain.windowChgtxt.SetActive(true);
        }
        // In both text kinds, auto mode moves straight on to the next command; otherwise the page
        // waits for a tap.
        if (_textStatus == TextStatus._kMonologue)
        {
            if (storyEngine.scenarioPlayer.isAuto)
            {
                _pageStatus = PageStatus._kNextCommand;
            }
            else
            {
                _pageStatus = PageStatus._kWaitInput;
            }
        }
        else
        {
            // 通常時は入力を待つ.
            if (storyEngine.scenarioPlayer.isAuto)
            {
                _pageStatus = PageStatus._kNextCommand;
            }
            else
            {
                _pageStatus = PageStatus._kWaitInput;
            }
        }
    }

    /**
    * 入力待ち. 
    * 
    */
    void UpdateWaitInput()
    {
        // A tap made during sending is consumed by UpdateSendChar, so only a later tap or auto
        // mode advances from here.
        if (_touchFlag || storyEngine.scenarioPlayer.isAuto)
        {
            _touchFlag = false;
            _pageStatus = PageStatus._kNextCommand;
        }
    }

    /**
    * 次のコマンドを実行する. 
    * 
    */
    void UpdateNextCommand()
    {
        // Once the status is back at _kNone, IsWaitTextCommand stops reporting 2.
        _pageStatus = PageStatus._kNone;

        if (_textStatus == TextStatus._kText)
        {
            storyEngine.storyMain.windowChgtxt.SetActive(false);
        }
    }

    /**
    * 強制的に文字送りを停止させる 
    * 
    */
    public void setPageStatusNone()
    {
        _pageStatus = PageStatus._kNone;
    }

    /**
    * テキストの送り 
    * 
    * @param text_
    * @return readIng_
    */
    private string GetText(string text_)
    {
        var str = string.Empty;

        // After the increment, the counter holds the number of characters consumed, and the
        // character read is at index _currentTextLength - 1.
        _currentTextLength++;

        // Past the end the result is empty, but the counter still advances, so the end check in
        // UpdateSendChar fires.
        if (text_.Length >= _currentTextLength)
        {
            str = text_.Substring(_currentTextLength - 1, 1);
        }

        // タグのチェック.
        if (str == "[")
        {
            str = GetTextTag(text_);
        }

        return str;
    }

    /**
    * テキストタグの送り 
    * 
    * @param text_
    * @return readIng_
    */
    private string GetTextTag(string text_)
    {
        var str = string.Empty;
        // Example: for [323232]Hi[-] the ] is at offset 7, so the 8-character tag is taken, the
        // counter moves from 1 to 8, and GetText adds H, returning [323232]H in one step.
        var strEndIndex = text_.Substring(_currentTextLength - 1).IndexOf("]");

        // With no closing bracket, the [ is dropped and only the next character is returned.
        if (strEndIndex > 0)
        {
            str = text_.Substring(_currentTextLength - 1).Substring(0, strEndIndex + 1);
            _currentTextLength += strEndIndex;
        }

        // 続きの文字を取得.
        str += GetText(text_);

        // A tag is returned together with the character after it, so in mid-text a tag never takes
        // a reveal step of its own.
        return str;
    }
}
