/*
 * A singleton that drives the purchase dialogs: a confirmation before buying, a plain notice, and
 * a purchase result. Each dialog is built on first use and then reused. In the confirmation,
 * Cancel closes it and then opens the notice through InSimpleMi, while OK closes it and passes the
 * stored product id and TagName to InAppPurchaseManager.DiaPurchase. InBuyResult shows the result
 * dialog, and closing that dialog calls RefreshBuyDialog, which uses the static UIDialogBuy.
 * Callers are expected to set TagName and UIDialogBuy before opening these dialogs.
 */
using System;
using UnityEngine;

public class UIDialogBuyManager : MonoSingleton<UIDialogBuyManager>
{
    private const string pathResultJewel = "Prefab/UI/Dialog/DialogContS_JewelResult";
    private UIDialogSimple m_uiDialogToMinor;
    private UIDialogSimple m_uiDialogSimple;
    private UIDialogSimple m_uiDialogLackJewel;
    private UIDialog m_uiDialogBuyResult;
    /// <summary>
    /// Kept in a field because the OK callback is built only once, when the dialog is first
    /// created; reading the field lets each later InConfirmMinor call buy its own product rather
    /// than the first one.
    /// </summary>
    private int m_product_id;

    public static string TagName { get; set; }

    public static UIDialogBuy UIDialogBuy { get; set; }

    public void InSimpleMi(string titleText, string uiText, Action finishDel)
    {
        // The Close callback is attached only on creation; title, text and FinishOut are
        // overwritten on every call, so finishDel from an earlier call does not carry over.
        if (m_uiDialogSimple == null)
        {
            m_uiDialogSimple = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, string.Empty, string.Empty,
                UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close),
                go => { m_uiDialogSimple.Out(); }, App.UI.Fore, TagName);
        }
        m_uiDialogSimple.title.label.text = titleText;
        m_uiDialogSimple.Text = uiText;
        m_uiDialogSimple.FinishOut = finishDel;
        m_uiDialogSimple.In();
    }

    public void InConfirmMinor(int product_id)
    {
        // Stored before the dialog opens so the OK callback reads this call's id.
        m_product_id = product_id;
        if (m_uiDialogToMinor == null)
        {
            m_uiDialogToMinor = UIDialogManager.CreateSimple_Ne_Po(UIDialog.Icon.Caution,
                SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BuyInfo_02),
                SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Buy_Text_03),
                UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Cancel),
                go => { m_uiDialogToMinor.Out(go1 => { MonoSingleton<UIDialogBuyManager>.Instance.InSimpleMi(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BuyInfo_03), SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Buy_Text_04), null); }); },
                UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Ok), go => { m_uiDialogToMinor.Out(go1 => { MonoSingleton<InAppPurchaseManager>.Instance.DiaPurchase(m_product_id, TagName); }); }, App.UI.Fore, TagName);
        }
        m_uiDialogToMinor.In();
    }

    public void InBuyResult(int product_id)
    {
        // The purchase is reported before the zero check, so an id of 0 is still passed to
        // Purchase but opens no dialog.
        if (MonoSingleton<GrowthPushManager>.Instance != null)
        {
            MonoSingleton<GrowthPushManager>.Instance.Purchase(product_id);
        }
        if (product_id == 0)
        {
            App.Log("product_id == 0");
            return;
        }
        App.Log("InBuyResultがCallされました");
        if (m_uiDialogBuyResult == null)
        {
            m_uiDialogBuyResult = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Info,
                SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BuyInfo_01), pathResultJewel, UIDialog.Button.S_Mi,
                UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close), go => { m_uiDialogBuyResult.Out(go1 => { RefreshBuyDialog(); }); }, App.UI.Fore, TagName);
        }

        // リザルトの値をセット.
        App.Log("SetResult");
        // The result content is filled again on every call, so the reused dialog shows the latest
        // product.
        m_uiDialogBuyResult.ui.GetComponent<UIDialogResultJewelMain>().SetResult(product_id);
        App.Log("SetResult End");
        m_uiDialogBuyResult.In();
    }

    /// <summary>
    /// 購入ダイアログを消してもう一度表示し直す
    /// </summary>
    public void RefreshBuyDialog()
    {
        // Relies on the static UIDialogBuy having been assigned; this runs after the result dialog
        // finishes closing.
        UIDialogBuy.OnFilter();
    }
}
