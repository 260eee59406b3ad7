/*
 * Runs the special login bonus as three stages in order: title, present and main. Each stage
 * starts from the previous stage's finish callback, and NextSceneCallBack runs when the main stage
 * finishes. m_currentState tracks the active stage, so Tap forwards to that stage's own Tap. Init
 * readies all three stages and gives the finish action to the main stage.
 */
using System;
using UnityEngine;

/// <summary>
/// ログインボーナス：特別
/// </summary>
public class LoginBonusSpecial : MonoBehaviour
{
    /// <summary>
    /// State
    /// </summary>
    public enum State
    {
        /// <summary>
        /// タイトル
        /// </summary>
        Title,

        /// <summary>
        /// プレゼント
        /// </summary>
        Present,

        /// <summary>
        /// メイン
        /// </summary>
        Main,
    }

    [SerializeField]
    LoginBonusSpecialTitle m_title;

    [SerializeField]
    LoginBonusSpecialPresent m_present;

    [SerializeField]
    LoginBonusSpecialMain m_main;

    int m_cardID;

    string m_messageString;

    /// <summary>
    /// Defaults to Title, the first enum value, so a tap before In is forwarded to the title.
    /// </summary>
    State m_currentState;

    public Action NextSceneCallBack;

    /// <summary>
    /// Init
    /// </summary>
    /// <param name="finish"></param>
    public void Init(Action finish)
    {
        m_title.Init();

        m_present.Init();

        m_main.Init(finish);
    }

    /// <summary>
    /// In
    /// </summary>
    public void In()
    {
        inTitle(() =>
        {
            inPresent(() =>
            {
                // NextSceneCallBack is read only when the present stage finishes, so it may be
                // assigned after In is called, as long as that happens before then.
                inMain(NextSceneCallBack);
            });
        });
    }

    /// <summary>
    /// Tap
    /// </summary>
    public void Tap()
    {
        switch (m_currentState)
        {
            case State.Title:
                {
                    m_title.Tap();
                }
                break;

            case State.Present:
                {
                    m_present.Tap();
                }
                break;

            case State.Main:
                {
                    m_main.Tap();
                }
                break;
        }
    }

    /// <summary>
    /// inTitle
    /// </summary>
    /// <param name="finishDel"></param>
    void inTitle(Action finishDel = null)
    {
        // The state is set before the stage's In starts, so taps during its animation go to that
        // stage.
        m_currentState = State.Title;

        m_title.In((GameObject go) =>
        {
            // The GameObject passed back by the stage is not used.
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }

    /// <summary>
    /// inPresent
    /// </summary>
    /// <param name="finishDel"></param>
    void inPresent(Action finishDel = null)
    {
        m_currentState = State.Present;

        m_present.In((GameObject go) =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }

    /// <summary>
    /// inMain
    /// </summary>
    /// <param name="finishDel"></param>
    void inMain(Action finishDel = null)
    {
        m_currentState = State.Main;

        m_main.In((GameObject go) =>
        {
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }
}
