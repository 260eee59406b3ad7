/*
 * Shows scenario monologue lines as labels stacked in a table. startMonologue runs
 * CostartMonologue, which builds or reuses labels and then either types the text through the text
 * manager or fades it in with a StoryFadePlayer. The engine polls IsWaitMonologueCommand to decide
 * whether to advance (0), keep waiting (1) or take the back/history path (2). That decision reads
 * _monologueStatus, _fadeStatus, the touch flag set by StoryInputTouch, and voice and auto-mode
 * state. Label keys carry the running line count as their second underscore-separated field, and
 * both restore and history playback sort on it. EndMonologue or endMonologueForcing destroys every
 * label and hides the monologue root.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StoryMonologueManager : MonoBehaviour
{
    enum MonologueType
    {
        fade,
        typing
    }

    /// <summary>
    /// Fade progress: _kFade while fading in, and _kFadeEnd from OnFadeOutComplete or history
    /// playback. _kFadeHistory follows a touch or the auto wait, and coEndFade turns it into
    /// _kFadeNext one frame later so the command can advance.
    /// </summary>
    enum FadeStatus
    {
        _kNone,
        _kFade,
        _kFadeEnd,
        _kFadeHistory,
        _kFadeNext
    }

    /// <summary>
    /// Chosen per command from mArg1. _kMonologueEnd lasts only from EndMonologue until
    /// coEndMonologue resets it a second later.
    /// </summary>
    enum MonologueStatus
    {
        _kNone,
        _kMonologueTyping,
        _kMonologueFade,
        _kMonologueEnd
    }

    StoryMonologueManager.FadeStatus _fadeStatus = FadeStatus._kNone;

    /// <summary>
    /// Guards endFade so that repeated polls in _kFadeHistory start coEndFade only once. It is
    /// cleared again whenever the _kFadeEnd branch runs.
    /// </summary>
    bool _endFadeFlag = false;

    /// <summary>
    /// Rebuilds the table from saved history. Labels whose names are not in the history are
    /// destroyed, and the rest are recreated or reused in count order.
    /// </summary>
    public void RestoreMonologue(Dictionary<string, StoryHistoryManager.HistoryMonologueData> list_)
    {
        App.Log("<color=red>RestoreMonologue</color>");
        // The count is rebuilt below by summing each history entry's line count.
        resetMonologueCount();

        if (list_ == null)
        {
            return;
        }

        List<string> nameList = new List<string>();
        var getKeyList = new List<string>(list_.Keys);
        for (int j = getKeyList.Count, n = 0; n < j; n++)
        {
            var data = list_[getKeyList[n]];
            nameList.Add(data._historyMonologueObjName);
        }

        if (_uiLabelList != null)
        {
            var uiKeyList = new List<string>(_uiLabelList.Keys);
            // Keeps only the keys missing from the history, so only those labels are destroyed.
            uiKeyList.RemoveAll(nameList.Contains);
            for (int j = uiKeyList.Count, n = 0; n < j; n++)
            {
                GameObject.Destroy(_uiLabelList[uiKeyList[n]].uILabel.gameObject);
                _uiLabelList.Remove(uiKeyList[n]);
            }
        }

        // Sorts by the numeric second field, so "Monologue_10_…" comes after "Monologue_9_…",
        // which a string sort would reverse. Any key without an integer in that field makes
        // int.Parse throw.
        getKeyList.Sort((a, b) => int.Parse(a.Split('_')[1]).CompareTo(int.Parse(b.Split('_')[1])));
        for (int j = getKeyList.Count, n = 0; n < j; n++)
        {
            var data = list_[getKeyList[n]];

            _monologueCount += data._historyMonologueLine;

            // A surviving label with the same name is found by TryGetValue and reused rather than
            // duplicated; its text is overwritten either way.
            var label = this.makeGameObject(data._historyMonologueObjName, data._historyMonologueLine, data._historyScenarioLael, data._historyLine);
            label.text = data._historyMonologueLabel;
        }
    }

    public class MonologueInfo
    {
        public string scenarioLabel;
        public int scenarioLine;
        public UILabel uILabel;
        public int line;
        public string objName;
    }
    
    StoryFadePlayer _storyFadePlayer;
    
    List<StorySoundPlayer> _soundPlayerList;
    
    /// <summary>
    /// Keyed by generated object name. resetUiLabel replaces this dictionary rather than clearing
    /// it.
    /// </summary>
    Dictionary<string, StoryMonologueManager.MonologueInfo> _uiLabelList = new Dictionary<string, StoryMonologueManager.MonologueInfo>();
    StoryEngine storyEngine
    {
        get
        {
            return AppScene<AppSceneStoryMain>.Instance.storyEngine;
        }
    }
    public Dictionary<string, StoryMonologueManager.MonologueInfo> UiLabelList
    {
        get { return this._uiLabelList; }
    }
    
    public bool textSkipFlag = false;
    
    /// <summary>
    /// Sum of the line counts of all labels in the table, spacers included. A new label is not
    /// allowed to push it past 10 rows.
    /// </summary>
    int _monologueCount = 0;
    
    bool _touchFlag = false;

    /// <summary>
    /// Seconds waited so far in auto mode. It is reset to 0 whenever a wait finishes.
    /// </summary>
    float waitEndTime = 0;
    
    /// <summary>
    /// Polled while a monologue command runs. Returns 0 to advance, 1 to keep waiting and 2 for the
    /// back/history path; a touch is consumed by the poll that reads it.
    /// </summary>
    public sbyte IsWaitMonologueCommand()
    {
        switch (this._monologueStatus)
        {
            case StoryMonologueManager.MonologueStatus._kMonologueTyping:
                // Text manager result: 2 means the back path, 1 means still typing, 0 means typing
                // finished.
                if(storyEngine.textManager.IsWaitTextCommand == 2)
                {
                    //GetBackからのタイピング停止しないで
                    return 2;
                }
                else if (storyEngine.textManager.IsWaitTextCommand == 1)
                {
                    //クリックが途中で入った。でも無視する。
                    if (this._touchFlag == true)
                    {
                        // A touch during typing is dropped here, so it does not also count as the
                        // click that advances after typing completes.
                        this._touchFlag = false;
                    }
                }
                else if (storyEngine.textManager.IsWaitTextCommand == 0)
                {
                    //タイピング完了中にクリックされた
                    if (this._touchFlag == true || this.textSkipFlag == true)
                    {
                        this._touchFlag = false;
                        
                        // Advancing by touch or skip cuts off any voice still playing for this
                        // line.
                        for (int j = this._soundPlayerList.Count, n = 0; n < j; n++)
                        {
                            this._soundPlayerList[n].soundStop();
                        }

                        waitEndTime = 0;
                        return 0;
                    }

                    // The voice was started with page control "Wait", so the line holds until it
                    // finishes.
                    if (storyEngine.soundManager.IsWaitSoundCommand("Wait") == 1)
                    {
                        return 1;
                    }

                    //オートの時は1.5秒待つ
                    if (storyEngine.scenarioPlayer.isAuto)
                    {
                        // At 60 fps, about 90 polls pass before 1.5 seconds build up.
                        if (waitEndTime < 1.5f)
                        {
                            waitEndTime += Time.deltaTime;
                            return 1;
                        }
                        App.Log("" + waitEndTime);

                        waitEndTime = 0;
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
               
                // Falls through to the final return 1, so the command keeps waiting.
                break;
            case StoryMonologueManager.MonologueStatus._kMonologueFade:
                if (this._fadeStatus == FadeStatus._kFadeNext)
                {
                    this._fadeStatus = FadeStatus._kNone;
                    return 0;
                }
                else if (this._fadeStatus == FadeStatus._kFadeHistory)
                {
                    // coEndFade switches to _kFadeNext at the end of this frame. Until then each
                    // poll keeps returning 2.
                    this.endFade();
                    return 2;
                }
                else if (this._fadeStatus == FadeStatus._kFade)
                {
                    if (this.textSkipFlag == true)
                    {
                        return 0;
                    }

                    if (this._touchFlag == true)
                    {
                        this._touchFlag = false;
                        // A touch during the fade-in forces it to finish. The status stays _kFade
                        // until OnFadeOutComplete sets _kFadeEnd.
                        this._storyFadePlayer.fadeInforceEndMonologue();
                    }
                }
                else if (this._fadeStatus == FadeStatus._kFadeEnd)
                {
                    // Re-arms endFade for the next time this label reaches _kFadeHistory.
                    this._endFadeFlag = false;
                    if (this.textSkipFlag == true)
                    {
                        return 0;
                    }

                    if (this._touchFlag == true)
                    {
                        this._touchFlag = false;
                        //タイピング完了中にクリックされた
                        for (int j = this._soundPlayerList.Count, n = 0; n < j; n++)
                        {
                            this._soundPlayerList[n].soundStop();
                        }
                        waitEndTime = 0;
                        // After a finished fade, a touch moves to _kFadeHistory; the next poll
                        // then calls endFade.
                        this._fadeStatus = FadeStatus._kFadeHistory;
                    }
                    else
                    {
                        if (storyEngine.soundManager.IsWaitSoundCommand("Wait") == 1)
                        {
                            return 1;
                        }

                        //オートの時は1.5秒待つ
                        if (storyEngine.scenarioPlayer.isAuto)
                        {
                            if (waitEndTime < 1.5f)
                            {
                                waitEndTime += Time.deltaTime;
                                return 1;
                            }
                            App.Log("" + waitEndTime);

                            waitEndTime = 0;
                            this._fadeStatus = FadeStatus._kFadeHistory;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                }

                break;
            // _kNone and _kMonologueEnd never block the command.
            default:
                waitEndTime = 0;
                return 0;
        }

        return 1;
    }

    /// <summary>
    /// Returns 1 only during the one-second delay in coEndMonologue.
    /// </summary>
    public sbyte IsWaitMonologueEnd()
    {
        switch (this._monologueStatus)
        {
            case StoryMonologueManager.MonologueStatus._kMonologueEnd:
                return 1;
        }
        return 0;
    }

    StoryMonologueManager.MonologueStatus _monologueStatus = MonologueStatus._kNone;
    

    /// <summary>
    /// Activates the monologue root before the coroutine fills it with labels.
    /// </summary>
    public void startMonologue(StoryScenarioData scenarioData_)
    {
        if (!storyEngine.storyMonologueMain.gameObject.activeSelf)
        {
            storyEngine.storyMonologueMain.gameObject.SetActive(true);
        }
        this.StartCoroutine(CostartMonologue(scenarioData_));
    }

    IEnumerator CostartMonologue(StoryScenarioData scenarioData_)
    {
        this._touchFlag = false;
        this._soundPlayerList = new List<StorySoundPlayer>();

        // On the first command of a monologue, outside history playback, this shows the menu bar
        // and clears leftover labels.
        if (this.textSkipFlag == false && this._monologueStatus == MonologueStatus._kNone)
        {
            storyEngine.storyUIManager.menuBarIn(string.Empty, null);
            storyEngine.storyUIManager.isMenuBarOn = true;
            this.resetUiLabel();
        }

        if (scenarioData_.mArg1 == "typing")
        {
            this._monologueStatus = MonologueStatus._kMonologueTyping;
        }
        else
        {
            this._monologueStatus = MonologueStatus._kMonologueFade;
        }


        // When textSkipFlag is set, this is history playback; the else branch reuses the newest
        // label instead of creating one.
        if (this.textSkipFlag == false)
        {
            if (scenarioData_.mVoice != string.Empty)
            {
                // Forces page control "Wait" so IsWaitSoundCommand("Wait") holds the line while
                // the voice plays.
                scenarioData_.mPageCtrl = "Wait";
                this._soundPlayerList = storyEngine.soundManager.SoundPlay(scenarioData_, "voice", false);

            }

            // "reset" clears the table outright. A full table, with count 10 or more, is cleared
            // too.
            if (scenarioData_.mArg3 == "reset")
            {
                this.resetMonologueCount();
                this.resetUiLabel();
            }
            else if (this._monologueCount >= 10)
            {
                this.resetUiLabel();
            }

            // mArg5 is the new label's row count, defaulting to 1.
            if (scenarioData_.mArg5 == string.Empty)
            {
                scenarioData_.mArg5 = "1";
            }

            // With count 9 and mArg5 "2", 9 + 2 = 11 > 10, so the table is cleared and the new
            // label ends at count 2.
            if (this._monologueCount + int.Parse(scenarioData_.mArg5) > 10)
            {
                this.resetUiLabel();
            }

            // mArg4 is a target row filled up with one-row spacers. With count 2, mArg4 "5" and
            // mArg5 "1", the loop runs n = 2 and 3, which raises the count to 4, so the label
            // lands at 5. If the count has already reached mArg4, the table is cleared first and
            // filling starts from 0.
            if (scenarioData_.mArg4 != string.Empty)
            {
                if (this._monologueCount >= int.Parse(scenarioData_.mArg4))
                {
                    this.resetUiLabel();
                }

                for (int j = int.Parse(scenarioData_.mArg4) - 1, n = this._monologueCount; n < j; n++)
                {
                    this.makeGameObject(1);
                }
            }

            if (scenarioData_.mArg1 == "typing")
            {
                this._fadeStatus = FadeStatus._kNone;
            }
            else
            {
                this._fadeStatus = FadeStatus._kFade;
            }

            // makeGameObject raises the count before naming, so this label's key carries its final
            // row count.
            UILabel uiLabel = this.makeGameObject(int.Parse(scenarioData_.mArg5));
            // なまえ
            string _userName = "ヒロイン";
            // Viewer mode keeps the fixed default name even when a user name exists.
            if( AppScene<AppSceneStoryMain>.Instance.storyViewerFlag ) {
                // 名前は強制

            } else if (SysUser.Instance != null && SysUser.Instance.heroine_name != null) {
                _userName = SysUser.Instance.heroine_name;
            }
            uiLabel.text = scenarioData_.mText.Replace("《User》",_userName);
           

            NGUIText.Alignment align = NGUIText.Alignment.Left;
            if (scenarioData_.mArg2 != string.Empty)
            {
                // mArg2 is parsed case-insensitively into the NGUI alignment enum. An unknown name
                // makes Enum.Parse throw.
                align = (NGUIText.Alignment)System.Enum.Parse(typeof(NGUIText.Alignment), scenarioData_.mArg2, true);
            }

            uiLabel.alignment = align;

            // Re-lays out the table so the new label and spacers take their rows.
            storyEngine.storyMonologueMain.monologueTable.Reposition();

            if (scenarioData_.mArg7 != string.Empty)
            {
                uiLabel.fontSize = int.Parse(scenarioData_.mArg7);
            }
            else
            {
                uiLabel.fontSize = 24;
            }

            if (scenarioData_.mArg1 == "typing")
            {
                uiLabel.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                // The text manager types into this label; its IsWaitTextCommand then drives the
                // typing branch above.
                storyEngine.textManager.sendTextMonologue(scenarioData_, uiLabel);
            }
            else
            {
                this._storyFadePlayer = uiLabel.gameObject.GetComponent<StoryFadePlayer>();
                if (this._storyFadePlayer == null)
                {
                    this._storyFadePlayer = uiLabel.gameObject.AddComponent<StoryFadePlayer>();
                }

                // The completion callback OnFadeOutComplete is what moves the status to _kFadeEnd.
                this._storyFadePlayer.init(uiLabel, 2, scenarioData_.mPageCtrl, () =>
                {
                }, this.OnFadeOutComplete);
                this._storyFadePlayer.fadeIn();
            }
        }
        else
        {
            //ヒストリー
            App.Log("BACK");
            // Sorting by the count field makes the last key the newest label.
            var getKeyList = new List<string>(this._uiLabelList.Keys);
            getKeyList.Sort((a, b) => int.Parse(a.Split('_')[1]).CompareTo(int.Parse(b.Split('_')[1])));
            var sortKey = getKeyList.Count - 1;
            // With no labels left, nothing is shown and only the table is repositioned.
            if (sortKey >= 0)
            {
                if (scenarioData_.mArg1 == "typing")
                {
                    this._fadeStatus = FadeStatus._kNone;
                    this._uiLabelList[getKeyList[sortKey]].uILabel.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    storyEngine.textManager.sendTextMonologue(scenarioData_, this._uiLabelList[getKeyList[sortKey]].uILabel);
                }
                else
                {
                    // The fade is skipped: the full text is written at once and the status jumps
                    // to _kFadeEnd, so the next poll waits for a touch, the voice or the auto
                    // delay.
                    this._fadeStatus = FadeStatus._kFadeEnd;
                    this._uiLabelList[getKeyList[sortKey]].uILabel.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    string _userName = "ヒロイン";
                    if (!AppScene<AppSceneStoryMain>.Instance.storyViewerFlag && SysUser.Instance != null && SysUser.Instance.heroine_name != null)
                    {
                        _userName = SysUser.Instance.heroine_name;
                    }
                    this._uiLabelList[getKeyList[sortKey]].uILabel.text = scenarioData_.mText.Replace("《User》", _userName);

                    storyEngine.historyManager.SetHistorySkipFlag(false);
                }
            }

            storyEngine.storyMonologueMain.monologueTable.Reposition();
        }

        // All of the work happens before this first yield.
        yield return 0;
    }

    void OnFadeOutComplete(StoryFadePlayer storyFadePlayer_)
    {
        this._fadeStatus = FadeStatus._kFadeEnd;
    }

    /// <summary>
    /// Repeated touches before the next poll collapse into one.
    /// </summary>
    public void StoryInputTouch()
    {
        if (this._touchFlag == false)
        {
            this._touchFlag = true;
        }
    }

    /// <summary>
    /// Advances the count before naming. With count 3 and _num 2, the key becomes
    /// "Monologue_5_&lt;label&gt;_&lt;line&gt;", and index 1 of that key is what the sorts read.
    /// </summary>
    UILabel makeGameObject(int _num)
    {
        this._monologueCount += _num;
        string objName = "Monologue_" + this._monologueCount + "_" + storyEngine.scenarioPlayer.scenarioLabel + "_" + storyEngine.scenarioPlayer.scenarioLine;
        return this.makeGameObject(objName, _num, storyEngine.scenarioPlayer.scenarioLabel, storyEngine.scenarioPlayer.scenarioLine);
    }

    /// <summary>
    /// An existing key returns its label untouched, so its prefab, line count and scenario position
    /// stay as first created.
    /// </summary>
    UILabel makeGameObject(string key_, int num_, string scenarioLabel_, int scenarioLine_)
    {
        GameObject go = null;

        MonologueInfo retInfo;
        if (this._uiLabelList.TryGetValue(key_, out retInfo))
        {
        }
        else
        { 
            // Two-row labels use the second prefab, and every other row count uses the first.
            if (num_ == 2)
            {
                go = (GameObject)Instantiate(storyEngine.storyMonologueMain.labelMonologueBase02);
            }
            else
            {
                go = (GameObject)Instantiate(storyEngine.storyMonologueMain.labelMonologueBase01);
            }

            // Parenting under the table lets Reposition lay it out. The scale is reset because
            // assigning transform.parent keeps the world scale.
            go.transform.parent = storyEngine.storyMonologueMain.monologueTable.gameObject.transform;
            go.transform.localScale = Vector3.one;

            go.name = key_;

            UILabel targetUiLabel = go.GetComponent<UILabel>();
            targetUiLabel.text = string.Empty;
            targetUiLabel.gameObject.SetActive(true);

            retInfo = new MonologueInfo();
            retInfo.scenarioLabel = scenarioLabel_;
            retInfo.scenarioLine = scenarioLine_;
            retInfo.line = num_;
            retInfo.uILabel = targetUiLabel;
            retInfo.objName = key_;

            this._uiLabelList.Add(key_, retInfo);
        }

        return retInfo.uILabel;
    }

    /// <summary>
    /// Destroy is deferred until the end of the frame. The new empty dictionary stops any code from
    /// reaching those dying labels.
    /// </summary>
    void resetUiLabel()
    {
        if (this._uiLabelList != null)
        {
            var getKeyList = new List<string>(this._uiLabelList.Keys);
            for (int j = getKeyList.Count, n = 0; n < j; n++)
            {
                GameObject.Destroy(this._uiLabelList[getKeyList[n]].uILabel.gameObject);
            }
        }
        this._uiLabelList = new Dictionary<string, StoryMonologueManager.MonologueInfo>();
        this.resetMonologueCount();
    }

    void resetMonologueCount()
    {
        this._monologueCount = 0;
    }

    /// <summary>
    /// Tears down at once, unlike EndMonologue, which waits a second.
    /// </summary>
    public void endMonologueForcing()
    {
        App.Log("endMonologueForcing()");

        this.resetMonologueCount();
        this.resetUiLabel();

        storyEngine.storyMonologueMain.gameObject.SetActive(false);
        this._monologueStatus = MonologueStatus._kNone;
    }

    public void EndMonologue()
    {
        App.Log("endMonologue()");
        this._monologueStatus = MonologueStatus._kMonologueEnd;
        this.StartCoroutine(coEndMonologue());
    }

    IEnumerator coEndMonologue()
    {
        // During this second, IsWaitMonologueEnd returns 1 and the labels stay visible.
        yield return new WaitForSeconds(1.0f);

        this.resetMonologueCount();
        this.resetUiLabel();

        storyEngine.storyMonologueMain.gameObject.SetActive(false);
        this._monologueStatus = MonologueStatus._kNone;

        yield return 0;
    }

    void endFade()
    {
        if (this._endFadeFlag == false)
        {
            this._endFadeFlag = true;
            this.StartCoroutine(coEndFade());
        }
    }

    IEnumerator coEndFade()
    {
        // Waiting for the end of the frame means the poll that called endFade, and any others in
        // the same frame, still return 2.
        yield return new WaitForEndOfFrame();
        this._fadeStatus = FadeStatus._kFadeNext;
    }
}
