/*
 * Shows a paged tutorial of images and texts with back, next and close buttons. Init stores the
 * page data, shows page 1, wires the buttons and hides the object, so it must run before In. In
 * activates the object and plays its animation while AppUICollider blocks input. Close plays the
 * animation again, then hides the object and calls the delegate given to In. Each page change
 * refreshes the image, counter, text and button states through onUpdate.
 */
using System;
using UnityEngine;
using PrideRia;


/// <summary>
/// チュートリアル説明ダイアログ.
/// </summary>
public class UIDialogTutorial : MonoBehaviour
{
    /// <summary>
    /// 絵.
    /// </summary>
    [SerializeField] UITexture m_texture;

    /// <summary>
    /// ページ数.
    /// </summary>
    [SerializeField] UILabel m_labelPage;

    /// <summary>
    /// 説明文.
    /// </summary>
    [SerializeField] UILabel m_labelMain;

    /// <summary>
    /// 戻るボタン.
    /// </summary>
    [SerializeField] BoxCollider m_colBack;

    /// <summary>
    /// 戻るボタンの見た目切り替え.
    /// </summary>
    [SerializeField] WidgetColorContainer m_widgetContainerBack;

    /// <summary>
    /// 戻るボタン文字の見た目切り替え.
    /// </summary>
    [SerializeField] UILabelColorContainer m_labelContainerBack;

    /// <summary>
    /// 閉じるボタン.
    /// </summary>
    [SerializeField] BoxCollider m_colClose;

    /// <summary>
    /// 次へボタン.
    /// </summary>
    [SerializeField] BoxCollider m_colNext;

    /// <summary>
    /// 次へボタンの見た目切り替え.
    /// </summary>
    [SerializeField] WidgetColorContainer m_widgetContainerNext;

    /// <summary>
    /// 次へボタン文字の見た目切り替え.
    /// </summary>
    [SerializeField] UILabelColorContainer m_labelContainerNext;

    /// <summary>
    /// アニメーター.
    /// </summary>
    [SerializeField] Animator m_animeMain;

    /// <summary>
    /// Set by In and called after the close animation ends. It may be null.
    /// </summary>
    System.Action finishDel;

    AnimatorHelper m_anime;

    int m_currentPageNum;         //現在のページ
    /// <summary>
    /// Equal to the number of explanation texts. m_path is read with the same index, so it needs at
    /// least as many entries.
    /// </summary>
    int m_maxPageNum;             //最大のページ

    string[] m_path;
    string[] m_explanation;
    string m_tagName;

    public void In(System.Action outFinishDel)
    {
        gameObject.SetActive(true);

        this.finishDel = outFinishDel;

        // Input is blocked while the animation plays and released by Off(1) in its completion
        // callback.
        AppUICollider.On();
        GameObjectDelegate delegateDel = go =>
        {
            AppUICollider.Off(1);
        };
        m_anime.Stop();
        m_anime.Play("In", delegateDel, null);
    }

    // 初回起動.
    public void Init(string[] path, string[] explanation, string tagName)
    {
        m_path = path;
        m_explanation = explanation;
        m_tagName = tagName;
        m_currentPageNum = 1;
        // An empty explanation array gives 0 pages, and the onUpdate call below would then read
        // index 0, which is out of range.
        m_maxPageNum = explanation.Length;

        m_anime = AnimatorHelper.Get(m_animeMain);

        onUpdate();

        // Subscribed once here, so calling Init again would add a second handler to each button.
        AppClickSoundEventClick.Get(m_colBack.gameObject).onClick += pageBack;
        AppClickSoundEventClose.Get(m_colClose.gameObject).onClick += outAnime;
        AppClickSoundEventOk.Get(m_colNext.gameObject).onClick += pageNext;

        // The object stays hidden until In is called.
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 更新.
    /// </summary>
    private void onUpdate()
    {
        // Next is disabled on the last page and back on the first, which keeps m_currentPageNum
        // within 1 to m_maxPageNum. With a single page, both are disabled.
        bool isMax = (m_currentPageNum == m_maxPageNum);
        enableNext(!isMax);

        bool isMin = (m_currentPageNum == 1);
        enableBack(!isMin);

        // Pages count from 1 and arrays from 0, so page 3 reads index 2.
        var index = m_currentPageNum - 1;

        // A null path or text leaves what the previous page showed.
        if (m_path[index] != null)
        {
            m_texture.mainTexture = AppResourceManager.Load<Texture>(m_path[index], m_tagName);
        }

        // For page 2 of 3 the counter reads 2/3.
        m_labelPage.text = m_currentPageNum + "/" + m_maxPageNum;

        if (m_explanation[index] != null)
        {
            m_labelMain.text = m_explanation[index];
        }
    }

    /// <summary>
    /// 終了アニメ.
    /// </summary>
    /// <param name="del"></param>
    private void outAnime(GameObject del)
    {
        AppUICollider.On();
        GameObjectDelegate tempDel = go =>
        {
            this.gameObject.SetActive(false);
            AppUICollider.Off(1);
            // finishDel runs only after the object is hidden and input is released.
            if (finishDel != null)
            {
                finishDel();
            }
        };
        m_anime.Stop();
        m_anime.Play("In", go =>
        {
            if (tempDel != null)
            {
                tempDel(go);
            }
        }, null);
    }

    /// <summary>
    /// 次へボタン押下.
    /// </summary>
    /// <param name="del"></param>
    private void pageNext(GameObject del)
    {
        m_currentPageNum++;
        onUpdate();
    }

    /// <summary>
    /// 戻るボタン押下.
    /// </summary>
    /// <param name="del"></param>
    private void pageBack(GameObject del)
    {
        m_currentPageNum--;
        onUpdate();
    }

    /// <summary>
    /// 次へボタン押下可否.
    /// </summary>
    /// <param name="enable"></param>
    private void enableNext(bool enable)
    {
        m_colNext.enabled = enable;
        // Index 0 is applied when the button is enabled and 1 when it is disabled, to both the
        // widget and its label.
        m_widgetContainerNext.ApplyColorIndex = enable ? 0 : 1;
        m_labelContainerNext.ApplyColorIndex = enable ? 0 : 1;
    }

    /// <summary>
    /// 戻るボタン押下可否.
    /// </summary>
    /// <param name="enable"></param>
    private void enableBack(bool enable)
    {
        m_colBack.enabled = enable;
        m_widgetContainerBack.ApplyColorIndex = enable ? 0 : 1;
        m_labelContainerBack.ApplyColorIndex = enable ? 0 : 1;
    }
}
