/*
 * Drives a text entry popup. Additional stores the length limit, input mode and result callback,
 * loads the character data set and hooks the input's submit and change events. In shows the popup
 * with a default string and animates it in, and Out animates it away and hides it. While the popup
 * is shown, LateUpdate updates a procedure that waits for the touch keyboard to appear and closes
 * the popup once it disappears. Every change replaces newly typed characters through
 * SysString.CheckInputString, and submitting passes the value to the callback before closing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogUIInput : MonoBehaviour
{
    /// <summary>制限文字エリア種類.</summary>
    public enum Type
    {
        /// <summary>半角英数.</summary>
        Alphanumeric,
        /// <summary>半角数字のみ.</summary>
        Integer,
        /// <summary>どれでもOK.</summary>
        All,
    }

    public UIInput UiInput;
    public Animator Anime;
    public BoxCollider FrontCollider;           //入力モード時の背面.
    public BoxCollider BackCollider;

    private Action<string> m_valueChange;
    //入力制限.
    private int m_wordCount;
    //入力モード.
    private Type m_type;
    //初期文字列.
    private string m_defaultStr;
    //渐出状态.
    private bool m_stateOut;
    private bool m_onSubmit;

    /// <summary>
    /// Holds the per-frame check: checkKeyBoardOpen while waiting for the keyboard,
    /// checkKeyBoardClose once it is visible, and null after Out.
    /// </summary>
    private Procedure m_proc = new Procedure();
    private string m_tagName;
    //キャラリスト.
    private CharacterDataSet m_scriptableObject;
    private const string characterAssetPath = "ScriptableObject/Character/Character.asset";
    private string m_oldValue;

    private void LateUpdate()
    {
        m_proc.Update();
    }

    /// <summary>
    /// キーボード表示の確認.
    /// </summary>
    private void checkKeyBoardOpen()
    {
        if (UnityEngine.TouchScreenKeyboard.visible)
        {
            // Switching only after the keyboard has been seen keeps the popup from closing in the
            // frames before the keyboard opens.
            m_proc.Func = checkKeyBoardClose;
        }
    }

    private void checkKeyBoardClose()
    {
        if (UnityEngine.TouchScreenKeyboard.visible == false)
        {
            Out();
        }
    }

    /// <summary>
    /// 入力制限の再設定.
    /// </summary>
    public void Reset(int wordCount, Type type)
    {
        // Only stored here; the new limit and mode reach the input field on the next In, through
        // reset.
        m_wordCount = wordCount;
        m_type = type;
    }

    /// <summary>
    /// 开始方法.
    /// </summary>
    /// <param name="wordCount">入力制限.</param>
    /// <param name="type">キーボード表示.</param>
    /// <param name="valueChange">値の取得.</param>
    public void Additional(int wordCount, Type type, Action<string> valueChange, string tagName)
    {
        UiInput.label.maxLineCount = 1; //把输入框的行数设置为1.
        m_wordCount = wordCount;
        m_type = type;
        m_valueChange = valueChange;
        m_tagName = tagName;
        init();
    }

    /// <summary>
    /// 初始化方法-实际.
    /// </summary>
    private void reset(string initText, int wordCount, Type type)
    {
        UiInput.label.text = initText;
        UiInput.value = initText;
        UiInput.characterLimit = wordCount;
        setting(m_type);
    }

    /// <summary>
    /// 渐入.
    /// </summary>
    public void In(string defaultStr, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        m_proc.Func = checkKeyBoardOpen;
        gameObject.SetActive(true);

        UiInput.PushSelect(true);

        //テキストボックスに表示する文字列をセット.
        m_defaultStr = defaultStr;
        reset(m_defaultStr, m_wordCount, m_type);

        //表示したら背面の処理を受け付ける.
        BackCollider.enabled = true;
        FrontCollider.enabled = false;

        // FrontCollider turns on only after the In animation finishes, so it cannot be hit
        // mid-animation.
        GameObjectDelegate _finishDel = delegate (GameObject go)
        {
            FrontCollider.enabled = true;
            if (finishDel != null) { finishDel(go); }
        };
        // Stopping first lets a new In cut off an animation that is still playing.
        AnimatorHelper.Get(Anime).Stop();
        AnimatorHelper.Get(Anime).Play("In", _finishDel, updateDel);
    }

    /// <summary>
    /// 渐出.
    /// </summary>
    public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        m_proc.Func = null;
        // Marks the closing state so a submit arriving during the Out animation neither calls the
        // callback nor starts a second Out.
        m_stateOut = true;

        FrontCollider.enabled = false;
        GameObjectDelegate _finishDel = delegate (GameObject go)
        {
            m_onSubmit = false;
            m_stateOut = false;

            //隠すので背後の処理は受け付けない.
            BackCollider.enabled = false;
            gameObject.SetActive(false);

            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        AnimatorHelper.Get(Anime).Stop();
        AnimatorHelper.Get(Anime).Play("Out", _finishDel, updateDel);
    }

    /// <summary>
    /// 情報を反映.
    /// </summary>
    private void init()
    {
        m_scriptableObject = AppResourceManager.Load<CharacterDataSet>(characterAssetPath, m_tagName);
        m_oldValue = string.Empty;
        //テキスト制限反映.
        reset(m_defaultStr, m_wordCount, m_type);
        EventDelegate.Add(UiInput.onSubmit, submit);
        EventDelegate.Add(UiInput.onChange, change);
    }

    /// <summary>
    /// 入力途中変更処理.
    /// </summary>
    private void change()
    {
        // Example: with m_oldValue "ab" and new input "abc\n", the newline is stripped and the
        // difference set is {'c'}. If CheckInputString returns a different character for 'c',
        // every 'c' in the text is replaced, not only the new one. Deleting characters gives an
        // empty set, so only the newline removal applies.
        string checkText = UiInput.value.Replace("\n", string.Empty);
        char[] newTextCharList = checkText.ToCharArray();
        char[] oldTextCharList = m_oldValue.ToCharArray();
        HashSet<char> diff = new HashSet<char>(newTextCharList);
        diff.ExceptWith(oldTextCharList);
        char[] changeCharList = new char[diff.Count];
        diff.CopyTo(changeCharList, 0);
        for (int i = 0, max = changeCharList.Length; i < max; i++)
        {
            App.Log("check chr is " + changeCharList[i]);
            char oldChr = changeCharList[i];
            char newChr = SysString.CheckInputString(oldChr, m_scriptableObject.charaList);
            if (oldChr != newChr)
            {
                checkText = checkText.Replace(oldChr, newChr);
            }
        }
        UiInput.value = checkText;
        // Remembering the cleaned text means only characters absent from the previous value are
        // checked next time.
        m_oldValue = checkText;
    }

    /// <summary>
    /// 入力終了処理.
    /// </summary>
    private void submit()
    {
        if (m_stateOut == false)
        {
            if (m_valueChange != null)
            {
                m_valueChange(UiInput.value);
            }
            Out();
        }
    }

    /// <summary>
    /// キー入力設定.
    /// </summary>
    private void setting(Type type)
    {
        // Alphanumeric and Integer both use the ASCII-capable keyboard and differ only in
        // validation; All drops validation and uses the default keyboard.
        switch (type)
        {
            case Type.Alphanumeric:
                {
                    UiInput.validation = UIInput.Validation.Alphanumeric;
                    UiInput.keyboardType = UIInput.KeyboardType.ASCIICapable;
                }
                break;

            case Type.Integer:
                {
                    UiInput.validation = UIInput.Validation.Integer;
                    UiInput.keyboardType = UIInput.KeyboardType.ASCIICapable;
                }
                break;

            case Type.All:
                {
                    UiInput.validation = UIInput.Validation.None;
                    UiInput.keyboardType = UIInput.KeyboardType.Default;
                }
                break;
        }
    }
}
