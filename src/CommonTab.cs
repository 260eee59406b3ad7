/*
 * Groups an array of CommonTabButton children into a tab bar where one tab is selected at a time.
 * On Awake, onAwake registers a press handler on each button that calls SelectOneButton with that
 * button's index, so pressing a tab turns its sprite on and turns the earlier selection off. The
 * other public methods pass per-index requests (active, grey-out, color, collider, pop badge) to
 * the chosen button once isError has checked the index. CurrentSelectButton is the shared state:
 * EnableColor and SelectOneButton write it, and SelectOneButton reads it to decide which button to
 * switch off.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

/// <summary>
/// 共通タブです.作成された段階でAwakeが呼ばれ,onAwakeが呼び出されます.
///
/// ##イベント登録##
/// SetDelegateで各ボタンにイベントを登録出来ます.
/// indexに対象のボタンのインデックス番号
/// onAwakeで呼び出すと良いかも,登録出来ない時は,nullが返ってきているのでそのオブジェクトを参照.
/// </summary>
public class CommonTab : CommonAnimatorObject
{
    /// <summary>
    /// 子要素にセットされたボタンをセットして下さい.
    /// </summary>
    [FormerlySerializedAs("m_button")]
    [SerializeField]
    private CommonTabButton[] m_button;

    /// <summary>
    /// UIGridをセットしてもらってもいいかもしれない.
    /// タブが動的に追加される時何かと便利になるかもしれない.
    /// 予め左端にUIGridを置いて,タブのそれぞれの中央に位置付けてから,
    /// Repositionを読んでいます.
    /// </summary>
    [FormerlySerializedAs("m_grid")]
    [SerializeField]
    private UIGrid m_grid;

    /// <summary>
    /// 現在どのタブが選択されているか.
    /// タブを反対の状態に割り振ってください.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private CommonTabButton m_CurrentSelectButton;

    /// <summary>
    /// //////////////////////////////////
    /// 以下公開関数.
    /// </summary>
    public CommonTabButton CurrentSelectButton { get { return m_CurrentSelectButton; } set { m_CurrentSelectButton = value; } }

    /// <summary>
    /// //////////////////////////////////
    /// 以下参照関数.
    /// </summary>
    public CommonTabButton[] Button { get { return m_button; } }

    public UIGrid Grid { get { return m_grid; } }

    private void Awake()
    {
        onAwake();
    }

    /// <summary>
    /// 起動時に呼び出されます.カスタマイズ時には継承先のクラスでオーバーライドして下さい.
    /// 初期化時,ボタンに対してコールバックを登録します.
    /// </summary>
    protected virtual void onAwake()
    {
        // m_button must be set in the inspector before Awake runs, because its Length is read here
        // with no null check.
        for (int i = 0, cnt = m_button.Length; i < cnt; i++)
        {
            //クロージャーで参照しないように中身を置き換え
            int index = i;
            // The handler ignores the State it receives and always selects by index, so
            // SelectOneButton's own checks decide what happens, including doing nothing for a
            // greyed-out tab.
            SetDelegate(index, (state) =>
            {
                SelectOneButton(index);
            });
        }
    }

    /// <summary>
    /// 対象のインデックスが間違っていないかのチェック.
    /// </summary>
    private bool isError(int index)
    {
        // Returns true when there is an error, and callers return early when it is true; for a
        // three-button array, index 3 and above is reported.
        bool bError = (m_button == null) || !(index < m_button.Length);
        if (bError)
        {
            App.Assert("[CommonTab.cs] ヒエラルキーにボタンがセットされていない,もしくは,指定されたindexが不適切.");
        }
        return bError;
    }

    /// <summary>
    ////////////////////////////////////
    /// ここから初期化後以降の関数群.
    /// </summary>
    public void SetActive(int index, bool enabled)
    {
        if (isError(index))
            return;

        m_button[index].SetActive(enabled);
    }

    public void SetGreyedOut(int index, bool isGreyedOut)
    {
        if (isError(index))
            return;

        m_button[index].SetGreyedOut(isGreyedOut);
    }

    public void EnableColor(int index, bool enabled)
    {
        if (isError(index))
            return;

        m_button[index].EnableTabColor(enabled);
        // Only turning color on updates CurrentSelectButton. Turning it off leaves the stored
        // selection as it is, and unlike SelectOneButton, no other button is switched off here.
        if (enabled)
        {
            CurrentSelectButton = m_button[index];
        }
    }

    public void EnableCollider(int index, bool enabled)
    {
        if (isError(index))
            return;

        m_button[index].EnableCollider(enabled);
    }

    /// <summary>
    /// CommonTabButton.SetDelegate adds to its handler list, so calling this after onAwake adds a
    /// second handler next to the selection handler rather than replacing it.
    /// </summary>
    public void SetDelegate(int index, Action<CommonTabButton.State> onPress)
    {
        if (isError(index))
            return;

        //onAwakeを使って初期化して下さい.
        m_button[index].SetDelegate(onPress);
    }

    /// <summary>
    /// Only the assert runs; index and onPress are not used.
    /// </summary>
    public void AddDelegate(int index, Action<CommonTabButton.State> onPress)
    {
        //廃止
        App.Assert("[CommonTab.cs] AddDelegateは廃止されました.SetDelegateを使用してください.");
    }

    public void PopSetActive(int index, bool enabled)
    {
        if (isError(index))
            return;

        m_button[index].SetActivePop(enabled);
    }

    public void PopSetNum(int index, int num)
    {
        if (isError(index))
            return;

        m_button[index].SetPopNum(num);
    }

    /// <summary>
    /// 再配置
    /// </summary>
    public void Reposition()
    {
        // Reposition needs m_grid to be assigned in the inspector; without it, only the assert
        // runs.
        if (m_grid == null)
        {
            App.Assert("[CommonTab.cs] m_grid == null");
            return;
        }

        m_grid.Reposition();
    }

    /// <summary>
    /// ボタンを単一選択で色替えする.
    /// </summary>
    public void SelectOneButton(int index)
    {
        if (isError(index))
            return;

        // A greyed-out tab cannot be selected, and the current selection stays as it is.
        if (m_button[index].CurrentState == CommonTabButton.State.GreyedOut)
            return;

        m_button[index].EnableTabColor(true);

        // If a selection is stored, only that one button is switched off. Otherwise every other
        // button is switched off. Example: with three tabs and nothing stored, pressing 2 turns 2
        // on and 0 and 1 off; pressing 0 next turns 0 on and only 2 off.
        if (CurrentSelectButton != null)
        {
            //現在の赤色になってるオブジェクトと同値じゃなければ処理を行う.
            if (CurrentSelectButton != m_button[index])
            {
                CurrentSelectButton.EnableTabColor(false);
            }
        }
        else
        {
            for (int i = 0, cnt = m_button.Length; i < cnt; i++)
            {
                CommonTabButton btnTemp = m_button[i];
                if (i != index)
                {
                    btnTemp.EnableTabColor(false);
                }
            }
        }

        // Stored even when the same button is pressed again, so the next call compares against it.
        CurrentSelectButton = m_button[index];
    }
}
