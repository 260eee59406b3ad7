/*
 * Implements one tab button. Its on/off state is carried by its sprite name, it can show a pop
 * badge with a number, and its click handler plays the tab sound and passes the current state to
 * the registered callbacks. CurrentState checks the grey-out color index first and then the sprite
 * name, and EnableTabColor writes the sprite name that CurrentState reads back. The file also
 * holds LoadingRequest, which turns the app loading indicator on when constructed, steps an
 * IEnumerator once per Update call through a Procedure, and turns the indicator off when the
 * enumerator ends or on Dispose.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

/// <summary>
/// CommonTabから使われる可能性が高い子のスクリプトです.
/// 基本的にCommonTabを使用してください.
/// </summary>
public class CommonTabButton : CommonButtonBase
{
    /// <summary>
    /// 全共通タブの初期SpriteName置き換え用.
    /// </summary>
    private const string Tab_OnSpriteName = "TabBtn_1";
    /// <summary>
    /// 全共通タブの初期SpriteName置き換え用.
    /// </summary>
    private const string Tab_OffSpriteName = "TabBtn_0";

    /// <summary>
    /// CurrentState derives only GreyedOut from the color index; On and Off come from the sprite
    /// name.
    /// </summary>
    public enum State
    {
        GreyedOut,      //グレーアウト.
        On,
        Off,

    }

    /// <summary>
    /// 全タブを参照してPopの数字を加算するため,変更の可能性あり.
    /// </summary>
    [SerializeField]
    [FormerlySerializedAs("m_popRoot")]
    private Transform m_popRoot;

    /// <summary>
    /// 全タブを参照してPopの数字を加算するため,変更の可能性あり.
    /// </summary>
    [FormerlySerializedAs("m_popNum")]
    [SerializeField]
    private UILabel m_popNum;

    /// <summary>
    /// A multicast delegate: SetDelegate appends to it, and the single click listener calls every
    /// handler in it.
    /// </summary>
    private Action<State> onPress;

    /// <summary>
    /// Ensures the click listener is assigned to the collider only once, however many times
    /// SetDelegate is called.
    /// </summary>
    private bool m_isInitializedOnPress = false;

    /// <summary>
    /// ヒエラルキー内の自動アタッチ関数.インスペクタの右クリックから実行可能.
    /// </summary>
    [ContextMenu("AutoAttachInHierarchy")]
    public override void AutoAttachInHierarchy()
    {
        base.AutoAttachInHierarchy();

        // The pop badge root is found by the child name Ctrl_Pop, and its label is searched for
        // only when that root exists.
        setHierarchy(out m_popRoot, "Ctrl_Pop", true);

        if (m_popRoot != null)
            setHierarchy(m_popRoot, out m_popNum);
    }

    /// <summary>
    /// 現在のステートを返します.
    /// </summary>
    public State CurrentState
    {
        get
        {
            // Color index 1 wins over the sprite name, so a greyed-out tab reports GreyedOut even
            // while it shows the on sprite.
            if (m_widgetCC != null && m_widgetCC.ApplyColorIndex == 1)
            {
                return State.GreyedOut;
            }

            if (m_sprite.spriteName == Tab_OnSpriteName)
            {
                return State.On;
            }
            else if (m_sprite.spriteName == Tab_OffSpriteName)
            {
                return State.Off;
            }

            // Any other sprite name falls back to GreyedOut after the assert, which makes
            // CommonTab.SelectOneButton ignore the press.
            App.Assert("[CommonButton]予期しない分岐です. :" + m_sprite.spriteName);
            return State.GreyedOut;
        }
    }

    public void EnableTabColor(bool enabled)
    {
        if (m_sprite != null)
        {
            // Changing the sprite is what moves CurrentState between On and Off.
            m_sprite.spriteName = (enabled) ? (Tab_OnSpriteName) : (Tab_OffSpriteName);
        }
    }

    public void SetActivePop(bool enabled)
    {
        if (m_popRoot != null)
        {
            m_popRoot.gameObject.SetActive(enabled);
        }
    }

    /// <summary>
    /// Popの数値を書き換えます.
    /// </summary>
    public void SetPopNum(int num)
    {
        if (m_popNum != null)
        {
            // Concatenating with an empty string turns the number into label text; for example, 5
            // becomes "5".
            m_popNum.text = num + string.Empty;
        }
    }

    /// <summary>
    /// 初期化時に呼ぶべき関数.
    /// </summary>
    /// <param name="onPress"></param>
    public void SetDelegate(Action<State> onPress)
    {
        // With no collider, nothing is registered, including the handler passed in.
        if (m_collider == null)
            return;

        //初期化禁止
        if (!m_isInitializedOnPress)
        {
            m_isInitializedOnPress = true;

            // Assignment replaces any onClick already set on that object. The lambda reads
            // this.onPress at click time, so handlers added later are still called.
            UIEventListener.Get(m_collider.gameObject).onClick = (go) =>
            {
                playSound();
                if (this.onPress != null)
                {
                    // CurrentState is read at click time, before any handler changes the sprite.
                    this.onPress(CurrentState);
                }
            };
        }

        //ボタンリリース時のデリゲートを登録してください.
        this.onPress += onPress;
    }
    /// <summary>
    /// 音減らすためにここで上書き.
    /// </summary>
    protected override void playSound()
    {
        // Replaces the base sound with the tab cue from AppBasicCueSheet.
        MonoSingleton<AppBasicCueSheet>.Instance.TabPlay();
    }
}

/// <summary>
/// 汚い汎用部品.throw.
/// </summary>
public class LoadingRequest : IDisposable
{
    private Procedure m_proc;

    private System.Collections.IEnumerator m_enumerator;

    /// <summary>
    /// Records whether this instance has turned AppLoading on, so On and Off are each called only
    /// when the state actually changes.
    /// </summary>
    private bool m_nowloading;

    public LoadingRequest(System.Collections.IEnumerator enumerator)
    {
        m_proc = new Procedure();
        nowloading(true);

        m_enumerator = enumerator;
        // m_proc calls loadProc on each Update until loadProc sets m_proc.Func to null.
        m_proc.FuncUpdate = loadProc;
    }

    public void Dispose()
    {
        nowloading(false);
        onDispose();
    }

    protected virtual void onDispose()
    {
    }

    public bool Update()
    {
        m_proc.Update();

        // True while m_proc.Func is non-null; loadProc sets it to null when loading completes, so
        // callers poll until this returns false.
        return (m_proc.Func != null);
    }

    private void nowloading(bool ret)
    {
        // Requests that don't change the state do nothing, so a Dispose after normal completion
        // does not call AppLoading.Off a second time.
        if ((m_nowloading == false) && ret)
        {
            AppLoading.On();
            m_nowloading = true;
        }
        else if ((m_nowloading) && (ret == false))
        {
            AppLoading.Off();
            m_nowloading = false;
        }
    }

    private void loadProc()
    {
        // A null enumerator finishes on the first Update.
        if (m_enumerator != null)
        {
            // Advances one step per Update; while MoveNext returns true the method returns at
            // once, so the loop never repeats. An enumerator with three steps finishes on the
            // fourth Update, when MoveNext returns false.
            while (m_enumerator.MoveNext())
                return;

            m_enumerator = null;
        }

        nowloading(false);

        //Finish
        m_proc.Func = null;
    }
}
