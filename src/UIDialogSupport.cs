/*
 * Wires the support page's buttons. Additional takes the UIDialogSupportItem from this dialog's
 * ui, stores the tag name and attaches a click handler to each of the four buttons that is
 * present. Each handler builds its dialog on the first click, keeps it in a field and reopens that
 * same instance on later clicks, so each sub-dialog is built at most once per page. The contact
 * button chooses between an error dialog and a Lobi chat confirmation, based on the player's state
 * at the time of the click. Every dialog created here gets the stored tag name.
 */
using System;
using PrideRia;
using XLua;
using UnityEngine;
/// <summary>
/// お問い合わせページ
/// </summary>
public class UIDialogSupport : UIDialog
{
    private UIDialogInquiry m_inquiryDialog;     //サポート　お問い合わせダイアログ
    private UIDialogWebView m_webViewDialog;     //サポート　疑問を解決出来ますか
    private UIDialogWebView m_webView2ndDialog;  //サポート　疑問を解決出来ますか　2nd
    /// <summary>
    /// Confirmation dialog whose Yes button opens the Lobi chat. createLobi builds it on first use.
    /// </summary>
    private UIDialog m_dialogConfirm;
    /// <summary>
    /// miniDialogなので別に定義
    /// </summary>
    private UIDialogSimple m_dialogError;
    /// <summary>
    /// Set by Additional and passed to each dialog the handlers create, so it must be set before
    /// any button can be clicked.
    /// </summary>
    private string m_tagName;

    //ui参照
    UIDialogSupportItem m_supportMain;

    /// <summary>
    /// 初回起動
    /// </summary>
    public void Additional(string tagname)
    {
        // Additional should run once: each call adds one more click handler to every present
        // button.
        m_supportMain = ui.GetComponent<UIDialogSupportItem>();
        m_tagName = tagname;
        setup01();
        setup02();
        setup03();
        setup04();
    }

    //よくあるご質問
    private void setup01()
    {
        // If the item has no such button, it is skipped and gets no handler.
        if (m_supportMain.btn01Col != null)
        {
            AppClickSoundEventClick.Get(m_supportMain.btn01Col.gameObject).onClick += new UIEventListener.VoidDelegate(del => {
                if (m_webViewDialog == null)
                {
                    m_webViewDialog = UIDialogManager.CreateWebView(null, 8, m_tagName);
                    // The press callback is registered only when this web view dialog is first
                    // built, and only if a web view manager instance exists. It slides the dialog
                    // out and hides the web view.
                    if (AppWebViewManager.Instance != null)
                    {
                        System.Action<ulong, string, object> onPressCallBack = (id, type, pressObj) =>
                        {
                            m_webViewDialog.Out(obj => { AppWebViewManager.WebViewHide(); }, null);
                        };
                        AppWebViewManager.SetOnPressCallBack(onPressCallBack);
                    }
                }
                // Later clicks skip creation and only play the dialog's In again.
                m_webViewDialog.In(null, null);
            });
        }
    }

    //お問い合わせ
    private void setup02()
    {
        if (m_supportMain.btn02Col != null)
        {
            AppClickSoundEventClick.Get(m_supportMain.btn02Col.gameObject).onClick += new UIEventListener.VoidDelegate(del => {
                // Checked on every click, so a player who still needs to enter player info gets
                // the error dialog, and the chat confirmation appears once that is done.
                if (MonoSingleton<AppUser>.Instance.IsRequiredPlayerInfo)
                {
                    createError();
                }
                else
                {
                    createLobi();
                }
            });
        }
    }

    //疑問を解決できましたか？
    private void setup03()
    {
        if (m_supportMain.btn03Col != null)
        {
            AppClickSoundEventClick.Get(m_supportMain.btn03Col.gameObject).onClick += new UIEventListener.VoidDelegate(del => {
                if (m_webView2ndDialog == null)
                {
                    m_webView2ndDialog = UIDialogManager.CreateWebView(() =>
                    {
                        App.Log("終了デリゲート");
                    }, 9, m_tagName);
                    if (AppWebViewManager.Instance != null)
                    {
                        System.Action<ulong, string, object> onPressCallBack = (id, type, pressObj) =>
                        {
                            m_webView2ndDialog.Out(obj => { AppWebViewManager.WebViewHide(); }, null);
                        };
                        AppWebViewManager.SetOnPressCallBack(onPressCallBack);
                    }
                }

                // The delegate only logs when the In animation ends.
                m_webView2ndDialog.In(obj => {
                    App.Log("アニメ終了時のデリゲートが呼ばれました");
                }, null);
            });
        }
    }
    //入力内容に誤りがありました
    private void setup04()
    {
        if (m_supportMain.btn04Col != null)
        {
            AppClickSoundEventClick.Get(m_supportMain.btn04Col.gameObject).onClick += new UIEventListener.VoidDelegate(del => {
                if (m_inquiryDialog == null)
                {
                    m_inquiryDialog = UIDialogManager.CreateInquiry(() =>
                    {
                        App.Log("終了デリゲート");
                    }, App.UI.Overlay, m_tagName);
                }
                m_inquiryDialog.In(obj => {
                    App.Log("アニメ終了時のデリゲートが呼ばれました");
                }, null);
            });
        }
    }

    //Lobi
    private void createLobi()
    {
        if (m_dialogConfirm == null)
        {
            // No only closes the dialog. Yes opens the Lobi chat first and then closes the dialog.
            m_dialogConfirm = UIDialogManager.Create(
                UIDialog.Window.Small,
                UIDialog.Icon.None,
                SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Dialog_Title01),
                "Prefab/UI/Dialog/DialogContM_Text",
                UIDialog.Button.S_Ne_Po,
                SysString.No, new GameObjectDelegate(go => { m_dialogConfirm.Out(null, null); }),
                SysString.Yes, new GameObjectDelegate(go => { LobiManager.OpenChat(); m_dialogConfirm.Out(null, null); }),
                App.UI.Overlay, m_tagName);

            // The body text is written only at creation, and reopening keeps the label as already
            // set.
            string text = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Dialog_Text01);
            m_dialogConfirm.ui.GetComponent<UIDialogText>().label.text = text;
        }
        m_dialogConfirm.In(null, null);
    }

    //Error
    private void createError()
    {
        if (m_dialogError == null)
        {
            // Built as a mini dialog, which is why it is held in its own field, and its single
            // button closes it again.
            m_dialogError = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Caution,
                SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Dialog_Title02),
                SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Dialog_Text02),
                SysString.Close, new GameObjectDelegate(go => { m_dialogError.Out(null, null); }),
                App.UI.Overlay, m_tagName);
        }
        m_dialogError.In(null, null);
    }
}
