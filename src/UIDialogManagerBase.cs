/*
 * Builds the app's dialog boxes by instantiating NGUI prefabs and wiring their buttons. The
 * generic create method does most of the work. It adds a container under the panel for an App.UI
 * layer and attaches the requested UIDialog subtype. It then nests window, title, content and
 * button prefabs in that order and hooks button clicks to sound components that forward to the
 * caller's delegates. The protected create* factories choose the window size, icon, title, content
 * prefab and button layout for one kind of dialog, then call that subtype's own setup method. A
 * few factories instantiate a whole prefab instead, and the static helpers map enum values to
 * prefab paths, icon names and labels, or toggle the share, logo and QR objects.
 */
using UnityEngine;

using System;
using System.IO;
using PrideRia;

/// <summary>
/// Subclasses reach these protected static factories by inheritance. The class holds no instance
/// state: every member shown is static, constant or a nested type.
/// </summary>
public class UIDialogManagerBase : MonoBehaviour {

    // 動的生成するダイアログのパス.
    private const string UI_DIALOG_PREFAB_PATH = "Prefab/UI/Dialog/";
    /// <summary>
    /// Sprite names swapped onto the three buttons of the web view tab strip. One tab carries ON
    /// and the other two carry OFF, and createWebView keeps that pattern whenever the active tab
    /// changes.
    /// </summary>
    private const string SPRITE_NAME_TAB_BTN_OFF = "TabBtn_0";
    private const string SPRITE_NAME_TAB_BTN_ON = "TabBtn_1";

    // ダイアログの表示種別.
    public enum WIN_SHOWTYPE
    {
        /// <summary>
        /// Passed as the last argument of create. Only ShowType_Share changes what create builds,
        /// so ShowType_Loading renders the same as ShowType_None there.
        /// </summary>
        ShowType_None = 0,
        ShowType_Share,
        ShowType_Loading,

    }

    #region ファクトリーメソッド.
    /// <summary>
    /// Builds the object tree for a dialog of subtype Type and returns its component. The window
    /// must exist before the title, content and button prefabs, because each one is parented to a
    /// link object of the window (linkTitle, linkUI, linkButton). A null titleText skips the title
    /// and a null uiPath skips the content. A button gets its label and click handler only when
    /// both its text and its delegate are non-null. Callers that need the dialog inside their
    /// delegates assign the result to a local; the lambdas capture the variable, so a later click
    /// sees the assigned value.
    /// </summary>
    protected static Type create<Type>( UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath,UIDialog.Button buttonType,
                                        string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnCenterStr,
                                        GameObjectDelegate pressCenterDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete,
                                        App.UI ui, string tagName, WIN_SHOWTYPE showType = WIN_SHOWTYPE.ShowType_None) 
                                        where Type : UIDialog {

        // --- Base ---.
        GameObject uiCtrlObj = NGUITools.AddChild(AppUIManager.GetPanel(ui).gameObject); 
        // The GameObject takes the subtype's name as returned by ToString, so each dialog kind
        // shows up in the hierarchy under its class name.
        uiCtrlObj.name = typeof(Type).ToString();
        // The layer is set while the container has no children yet; the window, title, content and
        // button prefabs are all created after this call.
        uiCtrlObj.SetLayerChildren(AppUIManager.GetLayer(ui));
        // Every CreateInstance call below receives the same tagName, so the container and all its
        // nested prefabs share one tag.
        AppTagManager.Attach(uiCtrlObj, tagName);

        // --- Dialog Type to Add ---.
        Type uiDialog = uiCtrlObj.AddComponent<Type>();

        // --- Window ---.
        uiDialog.window = AppUIManager.CreateInstance(getWindowPath( winSize), uiCtrlObj, tagName).GetComponent<UIDialogWindow>();
        // A null title builds no title object and leaves uiDialog.title unset. An empty string
        // still builds one with an empty label, as createResultLpSp does. Icon.None picks the
        // plain title prefab, and any other icon picks the prefab that has an icon sprite.
        if (titleText == null) {
        }
        else if (iconType == UIDialog.Icon.None) {
            
            // --- Title ---.
            uiDialog.title = AppUIManager.CreateInstance("Prefab/UI/Dialog/DialogTitle", uiDialog.window.linkTitle, tagName).GetComponent<UIDialogTitle>();
            uiDialog.title.label.text = titleText;
        }else {

            // --- Title ---.
            uiDialog.title = AppUIManager.CreateInstance("Prefab/UI/Dialog/DialogTitle_Icon", uiDialog.window.linkTitle, tagName).GetComponent<UIDialogTitle>();
            uiDialog.title.label.text = titleText;
            // The sprite name comes from GetBeltIconName, which returns an empty name for any icon
            // it does not map.
            uiDialog.title.icon.spriteName = GetBeltIconName(iconType);
        }
        // --- UI Container ---.
        if(uiPath != null) {

            // Logs the content prefab path with a leading colon, then instantiates the content
            // under the window's linkUI and stores it in uiDialog.ui.
            App.Log(":" + uiPath);
            uiDialog.ui = AppUIManager.CreateInstance(uiPath, uiDialog.window.linkUI, tagName);
        }

        // --- Button ---.
        uiDialog.button = AppUIManager.CreateInstance(GetButtonPath(buttonType), uiDialog.window.linkButton, tagName).GetComponent<UIDialogButton>();
        // The button layout prefab is requested for every dialog, even when every button string or
        // delegate is null. That keeps uiDialog.button set for the share toggles below.
        UIDialogButton uiButton = uiDialog.button;
        // Left Button.
        if (btnLeftStr != null && pressLeftDelegete != null) {

            // Set Button Text.
            uiButton.btnLeftLabel.text = btnLeftStr;
            // The layout decides the click sound. For these layouts the left button uses the close
            // sound. For a layout not listed, such as L_Mi_Ne or S_Po, the label is still set but
            // no click handler is attached.
            switch(buttonType) {
                case UIDialog.Button.L_Mi_Mi:
                case UIDialog.Button.L_Mi_Po:
                case UIDialog.Button.L_Ne_Po:
                case UIDialog.Button.S_Mi_Mi:
                case UIDialog.Button.S_Mi_Mi_Mi:
                case UIDialog.Button.S_Mi_Mi_Po:
                case UIDialog.Button.S_Mi_Ne:
                case UIDialog.Button.S_Mi_Ne_Po:
                case UIDialog.Button.S_Mi_Po:
                case UIDialog.Button.S_Mi_Po_Po:
                case UIDialog.Button.S_Ne_Po:
                    // The handler is appended with +=, so each create call adds one forwarding
                    // lambda that passes the clicked object to the caller's delegate.
                    AppClickSoundEventClose.Get(uiButton.btnLeftCol.gameObject).onClick += (go) =>
                    {
                        pressLeftDelegete(go);
                    };
                    break;
                default:
                break;
            }
        }
        // Center Button.
        if(btnCenterStr != null && pressCenterDelegete != null) {

            // Set Button Text.
            uiButton.btnCenterLabel.text = btnCenterStr;
            // Center button: S_Mi, S_Mi_Mi_Mi, S_Mi_Mi_Po, S_Mi_Ne_Po and L_Mi get the close
            // sound, while L_Po, S_Mi_Po_Po and S_Po get the OK sound. Because of this, the
            // single-button factories below get a close sound when they pass S_Mi for a Close
            // button and an OK sound when they pass S_Po for an OK button.
            switch(buttonType) {
                //close
                case UIDialog.Button.S_Mi:
                case UIDialog.Button.S_Mi_Mi_Mi:
                case UIDialog.Button.S_Mi_Mi_Po:
                case UIDialog.Button.S_Mi_Ne_Po:
                case UIDialog.Button.L_Mi:
                    AppClickSoundEventClose.Get(uiButton.btnCenterCol.gameObject).onClick += (go) =>
                    {
                        pressCenterDelegete(go);
                    };
                break;
                //ok
                case UIDialog.Button.L_Po:
                case UIDialog.Button.S_Mi_Po_Po:
                case UIDialog.Button.S_Po:
                    AppClickSoundEventOk.Get(uiButton.btnCenterCol.gameObject).onClick += (go) =>
                    {
                        pressCenterDelegete(go);
                    };
                break;
                default:
                break;
            }
        }
        // Right Button.
        if(btnRightStr != null && pressRightDelegete != null) {

            // Set Button Text.
            uiButton.btnRightLabel.text = btnRightStr;
            // Right button: layouts made only of Mi or Mi_Ne buttons use the close sound, and
            // every multi-button layout ending in Po gives the right button the OK sound. Example:
            // S_Ne_Po, used by the compare, sort and birthday dialogs, plays close on the left
            // Cancel and OK on the right.
            switch (buttonType) {
                case UIDialog.Button.L_Mi_Mi:
                case UIDialog.Button.S_Mi_Mi:
                case UIDialog.Button.S_Mi_Mi_Mi:
                case UIDialog.Button.S_Mi_Ne:
                    AppClickSoundEventClose.Get(uiButton.btnRightCol.gameObject).onClick += (go) =>
                    {
                        pressRightDelegete(go);
                    };
                    break;
                
                case UIDialog.Button.L_Mi_Po:
                case UIDialog.Button.L_Ne_Po:
                case UIDialog.Button.S_Mi_Mi_Po:
                case UIDialog.Button.S_Mi_Ne_Po:
                case UIDialog.Button.S_Mi_Po:
                case UIDialog.Button.S_Mi_Po_Po:
                case UIDialog.Button.S_Ne_Po:
                    AppClickSoundEventOk.Get(uiButton.btnRightCol.gameObject).onClick += (go) =>
                    {
                        pressRightDelegete(go);
                    };
                    break;

                default:
                break;
            }
        }

        //--- share btn ---
        if(uiButton.ctrlBtnShare != null) 
        {

            //hideShareをタッチフラグがtrueの場合は通常のUIDialogと同様な表示にする
            if(App.hideShareFun)
            {
                // The static App.hideShareFun flag overrides the caller and demotes a
                // ShowType_Share request to a plain dialog. Only the local parameter changes.
                showType = UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None;
            }

            // The logo and QR code start hidden on every dialog whose button prefab has a share
            // control. They appear only after the share button is pressed (see toggleShareBtn).
            toggleLogoSprite(false,uiDialog);
            toggleQRCode(false,uiDialog);
            // Only ShowType_Share shows the share control; every other value, including Loading,
            // hides it.
            if(showType == UIDialogManagerBase.WIN_SHOWTYPE.ShowType_Share) {

                //ダイアログを「共有」ボタン込みで表示
                toggleShareBtn(true,uiDialog);
            }else {

                //ダイアログを「共有」ボタン抜きで表示
                toggleShareBtn(false,uiDialog);
            }
        }

        // Loading.
        if( uiDialog.window.circleLoading != null)
        {
            // When the window prefab has a loading circle, it is switched off at creation whatever
            // showType is, including ShowType_Loading.
            uiDialog.window.circleLoading.SetActive(false);
        }
        return uiDialog;
    }
    /// <summary>
    /// Large buy dialog with one Close button. The close handler starts Out and calls finishDel, if
    /// it is not null, from the callback it passes to Out. Additional runs after create, once the
    /// window, content and buttons exist.
    /// </summary>
    protected static UIDialogBuy createBuy(System.Action finishDel,App.UI ui,string tagName) {
        UIDialogBuy dialog = null;

        // dialog is still null at this point. The close lambda reads it only when a click arrives,
        // and by then the assignment has completed.
        dialog = create<UIDialogBuy>(   UIDialog.Window.Large, UIDialog.Icon.Info, SysString.GetCommon(FixedStringAppStringCmn.ID.BuyDiamond), 
                                        "Prefab/UI/Dialog/DialogContL_BuyJewel_Scroll", UIDialog.Button.S_Mi, null, null,
                                        GetButtonLabel(UIDialog.ButtonLabel.Close), (go) =>{dialog.Out((go2)=>{if(finishDel != null){finishDel();}},null);}, null, null,
                                        ui,tagName);
        dialog.Additional();
        return dialog;
    }
    protected static UIDialogRecoverLP createRecoverLP(System.Action finishDel, App.UI ui, string tagName)
    {
        UIDialogRecoverLP dialog = null;

        // The title is the Di_Dialog_Recov_Title01 template formatted with the common Lp string as
        // argument {0}. createRecoverSP uses the same template with the Sp string.
        dialog = create<UIDialogRecoverLP>(UIDialog.Window.Large, UIDialog.Icon.None
                                        , string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title01), SysString.GetCommon(FixedStringAppStringCmn.ID.Lp))
                                        , "Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Mi, null, null,
                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (obj) => { dialog.Out((go) => { if (finishDel != null) { finishDel(); } }, null); }, null, null,
                                        ui, tagName);
        // finishDel goes both to the close handler and to Additional, so the dialog's own setup
        // also receives the caller's completion callback.
        dialog.Additional(finishDel, tagName);
        return dialog;
    }
    protected static UIDialogRecoverSP createRecoverSP(System.Action finishDel, App.UI ui, string tagName)
    {
        UIDialogRecoverSP dialog = null;

        dialog = create<UIDialogRecoverSP>(UIDialog.Window.Large, UIDialog.Icon.None
                                        , string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title01), SysString.GetCommon(FixedStringAppStringCmn.ID.Sp))
                                        , "Prefab/UI/Dialog/DialogContL_Scroll_RecoverSp", UIDialog.Button.S_Mi, null, null,
                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (obj) => { dialog.Out((go) => { if (finishDel != null) { finishDel(); } }, null); }, null, null,
                                        ui, tagName);
        // The setup here goes through Init rather than Additional, with the same two arguments.
        dialog.Init(finishDel,tagName);
        return dialog;
    }
    protected static UIDialogGetEXP createGetEXP(System.Action finishDel, App.UI ui, string tagName)
    {
        UIDialogGetEXP dialog = null;

        // Unlike the recover dialogs, the close handler passes null to Out and does not call
        // finishDel itself. finishDel reaches the dialog only through Additional below.
        dialog = create<UIDialogGetEXP>(UIDialog.Window.Large, UIDialog.Icon.None
                                        , SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Exp_Title01)
                                        , "Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Mi, null, null,
                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (obj) => { dialog.Out(null,null); }, null, null,
                                        ui, tagName);
        
        dialog.Additional(finishDel, tagName);
        return dialog;
    }
    protected static UIDialogLPResult createResultLpSp(System.Action finishDel,App.UI ui,string tagName) {
        UIDialogLPResult dialog = null;

        // Passes string.Empty as the title, so create still builds the Info-icon title with an
        // empty label. No setup method is called after create.
        dialog = create<UIDialogLPResult>(  UIDialog.Window.Middle, UIDialog.Icon.Info, string.Empty, "Prefab/UI/Dialog/DialogContM_LpResult", UIDialog.Button.S_Mi, 
                                            null, null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close)
                                            , (obj) => {dialog.Out(
                                            (go) =>
                                            {
                                               if(finishDel != null) {finishDel();}
                                            },null);},null,null,
                                            ui,tagName
                                            );
        return dialog;
    }
    protected static UIDialogEXPResult createResultEXP(System.Action finishDel,App.UI ui,string tagName) {
        UIDialogEXPResult dialog = null;

        // Same shape as createResultLpSp, but with the Exp_Title02 title and the rank result
        // content; finishDel runs from the Out callback.
        dialog = create<UIDialogEXPResult>(  UIDialog.Window.Middle, UIDialog.Icon.Info, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Exp_Title02),
                                            "Prefab/UI/Dialog/DialogContM_RankResult", UIDialog.Button.S_Mi, null, null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close)
                                            , (obj) =>{dialog.Out(
                                            (go) =>
                                            {
                                               if(finishDel != null) {finishDel();}
                                            },null);},null,null,
                                            ui,tagName
                                            );
        return dialog;
    }
    protected static UIDialogSelectActor createSelectActor(System.Action<long> selectFinishDel, System.Action finishDel,App.UI ui,string tagName) {
        UIDialogSelectActor dialog = null;

        // The select-actor, compare-actor and arbeit factories share the Wide window and the
        // DialogContW_Scroll_Icon content family. Here selectFinishDel is not wired to a button
        // but is handed to Additional together with the main component type.
        dialog = create<UIDialogSelectActor>(   UIDialog.Window.Wide, UIDialog.Icon.Info, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Cont_Title01),
                                                "Prefab/UI/Dialog/DialogContW_Scroll_Icon", UIDialog.Button.S_Mi, null, null, 
                                                SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close)
                                                ,(go) =>{dialog.Out((animGo)=>{if(finishDel != null) finishDel();},null);},null,null,ui, tagName);
                                                // The generic argument names the main component type
                                                // that Additional works with; the arbeit variant
                                                // passes the same UIDialogSelectActorMain.
                                                dialog.Additional<UIDialogSelectActorMain>(selectFinishDel,finishDel,tagName);     
        return dialog;
    }
    protected static UIDialogCompareActor createCompareActor(System.Action<long> selectFinishDel, System.Action finishDel,App.UI ui,string tagName) {
        UIDialogCompareActor dialog = null;

        // Cancel (left) and OK (right) sit on an S_Ne_Po layout, and the center slot is left null.
        // Both paths call finishDel. OK first passes dialog.TargetCard_cardNum to selectFinishDel,
        // so the caller sees the selection before completion.
        dialog = create<UIDialogCompareActor>(   UIDialog.Window.Wide, UIDialog.Icon.None, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Cont_Title01),
                                                "Prefab/UI/Dialog/DialogContW_Scroll_Icon_Info", UIDialog.Button.S_Ne_Po, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel),
                                                (go) =>{dialog.Out((animGo)=>{if(finishDel != null) finishDel();},null);}, null, 
                                                null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), (go) => {dialog.Out((animGo)=>{if(selectFinishDel != null) selectFinishDel(dialog.TargetCard_cardNum); if(finishDel != null) finishDel();},null);},
                                                ui, tagName);
                                                // Additional also receives selectFinishDel, so the
                                                // compare dialog gets the selection callback both
                                                // through the OK button and through its own setup.
                                                dialog.Additional<UIDialogCompareActorMain>(selectFinishDel,finishDel,tagName);     
        return dialog;
    }
    protected static UIDialogSelectActorArbeit createSelectActorArbeit(System.Action<long> selectFinishDel, System.Action finishDel,App.UI ui,string tagName) {
        UIDialogSelectActorArbeit dialog = null;

        // Same arguments as createSelectActor; only the returned subtype differs.
        dialog = create<UIDialogSelectActorArbeit>( UIDialog.Window.Wide, UIDialog.Icon.Info, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Cont_Title01),
                                                    "Prefab/UI/Dialog/DialogContW_Scroll_Icon", UIDialog.Button.S_Mi, null, null, 
                                                    SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close)
                                                    ,(go) =>{dialog.Out((animGo)=>{if(finishDel != null) finishDel();},null);},null,null,ui, tagName);
                                                    dialog.Additional<UIDialogSelectActorMain>(selectFinishDel,finishDel,tagName);     
        return dialog;
    }

    protected static UIDialogSort createSort(System.Action finishDel, System.Action<CardSortFilterManager.SortType, CardSortFilterManager.FilterType> sortFilterDel, App.UI ui, string tagName)
    {
        UIDialogSort dialog = null;

        // Sort and filter dialog. OK reads currentSortType and currentFilterType inside Out's
        // callback, passes them to sortFilterDel and then calls finishDel. Cancel calls only
        // finishDel. Example: a user who changes settings and then presses Cancel causes no
        // sortFilterDel call.
        dialog = create<UIDialogSort>(UIDialog.Window.Wide, UIDialog.Icon.None, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Sort_Title001),
                                        "Prefab/UI/Dialog/DialogContW_SortBtn10_FilterBtn10", UIDialog.Button.S_Ne_Po, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel),
                                                (go) => { dialog.Out((animGo) => { if (finishDel != null) finishDel(); }, null); }, null,
                                                null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), (go) => { dialog.Out((animGo) => { if (sortFilterDel != null) sortFilterDel(dialog.currentSortType, dialog.currentFilterType); if (finishDel != null) finishDel(); }, null); },
                                                ui, tagName);
        dialog.Additional();
        return dialog;
    }
    protected static UIDialogCardDetail createCardDetail(System.Action finishDel,App.UI ui,string tagName) {
        UIDialogCardDetail dialog = null;

        // Wide card info dialog with a single Close button; Additional runs with no arguments.
        dialog = create<UIDialogCardDetail>(UIDialog.Window.Wide, UIDialog.Icon.Info, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Info_Title001),
                                            "Prefab/UI/Dialog/DialogContW_CardInfo", UIDialog.Button.S_Mi, null, null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close)
                                            ,(go) =>{dialog.Out((animGo)=>{if(finishDel != null) finishDel();},null);},null,null,ui,tagName);
        dialog.Additional();
        return dialog;
    }
    protected static UIDialogReward createReward(string titleText, int item_type, int num, int? option_id, System.Action finishDel,App.UI ui,string tagName) {
        UIDialogReward dialogReward = null;
        
        // The caller supplies the title, which create shows with the Reward icon on a Small
        // window. item_type, num and option_id pass unchanged to Additional, and option_id may be
        // null.
        dialogReward = create<UIDialogReward>(  UIDialog.Window.Small, UIDialog.Icon.Reward, titleText, "Prefab/UI/Dialog/DialogContS_Reward", 
                                                UIDialog.Button.S_Po, null, null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok)
                                                ,(go) =>{dialogReward.Out((outGo)=>{if(finishDel != null) {finishDel();}},null);},null,null,
                                                ui,tagName);
        
        dialogReward.Additional(item_type, num, option_id);
        return dialogReward;
    }
     protected static UIDialogLinkSkill createLinkSkill(System.Action finishDel,App.UI ui,string tagName) {
        UIDialogLinkSkill dialogLinkSkill = null;
        
        // Link skill dialog: the same single-Close pattern as createCardDetail, on a Large window
        // with vertical scroll content.
        dialogLinkSkill = create<UIDialogLinkSkill>( UIDialog.Window.Large, UIDialog.Icon.Info, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_LinkSkill_Title01),
                                                    "Prefab/UI/Dialog/DialogContL_Scroll_V", UIDialog.Button.S_Mi, null, null, 
                                                    SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close)
                                                    ,(go) =>{dialogLinkSkill.Out((animGo)=>{if(finishDel != null) {finishDel();}},null);},null,null,
                                                    ui,tagName);
        dialogLinkSkill.Additional();
        return dialogLinkSkill;
    }

    /// <summary>
    /// Does not use create. The Belt prefab is instantiated directly under the panel, then named,
    /// initialised, layered and tagged. It relies on the prefab carrying both a UIDialogBelt and an
    /// AppTag component.
    /// </summary>
    protected static UIDialogBelt createBelt(App.UI ui ,string tagName) {

        
        // The prefab goes straight onto the panel's GameObject, so no separate container object
        // exists, unlike in create.
        GameObject obj = AppUIManager.CreateInstance(  "Prefab/UI/Dialog/Belt", AppUIManager.GetPanel(ui).gameObject, tagName);
        obj.name = typeof(UIDialogBelt).ToString();
        
        var _diaBelt = obj.GetComponent<UIDialogBelt>();
        // Init runs before the layer and tag are set. createRankUp sets both first and then calls
        // Init.
        _diaBelt.Init();
        obj.SetLayerChildren(AppUIManager.GetLayer(ui));
        obj.GetComponent<AppTag>().Tag = tagName;
        return _diaBelt;
    }

    /// <summary>
    /// Always placed on the Footer panel and layer, whatever the caller's context. tagName is
    /// written to the AppTag and also handed to Init.
    /// </summary>
    protected static UIDialogRankUp createRankUp(string tagName) {

        
        GameObject obj = AppUIManager.CreateInstance(  "Prefab/UI/RankUp/RankUp", AppUIManager.GetPanel(App.UI.Footer).gameObject, tagName);
        obj.name = typeof(UIDialogRankUp).ToString();
        
        var _diaRankUp = obj.GetComponent<UIDialogRankUp>();
        obj.SetLayerChildren(AppUIManager.GetLayer(App.UI.Footer));
        obj.GetComponent<AppTag>().Tag = tagName;
        // Init receives the tag after the AppTag already holds it.
        _diaRankUp.Init(tagName);
        return _diaRankUp;
    }
    protected static UIDialogSupport createSupport(System.Action animeFinishDel, App.UI ui, string tagName) 
    {
        UIDialogSupport dialogSupport = null;

        // These strings come from FixedStringManager by numeric id. Cmn 921 is the same id that
        // GetButtonLabel uses for ButtonLabel.Close.
        dialogSupport = create<UIDialogSupport>(UIDialog.Window.Wide, UIDialog.Icon.None, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Menu, 1517),
                                                "Prefab/UI/Menu/DialogContW_Support"
                                                , UIDialog.Button.S_Mi, null, null, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)
                                                , (go) => { dialogSupport.Out((outGo) => { if (animeFinishDel != null) { animeFinishDel(); }}, null); }, null, null,
                                                ui, tagName);

        dialogSupport.Additional(tagName);
        return dialogSupport;
    }

    protected static UIDialogInquiry createInquiry(System.Action animeFinishDel, App.UI ui, string tagName)
    {
        UIDialogInquiry createInquiry = null;

        // Same construction as createSupport, with a Large window and the contact content. The
        // local variable shares the method's name, which C# allows.
        createInquiry = create<UIDialogInquiry>(UIDialog.Window.Large, UIDialog.Icon.None, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Support, 2031),
                                                "Prefab/UI/Menu/DialogContL_Contact"
                                                , UIDialog.Button.S_Mi, null, null, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)
                                                , (go) => { createInquiry.Out((outGo) => { if (animeFinishDel != null) { animeFinishDel(); }}, null); }, null, null,
                                                ui, tagName);

        createInquiry.Additional(tagName);
        return createInquiry;
    }
    /// <summary>
    /// Scout web view. The window is always Wide, because the Large value assigned first is
    /// overwritten before use. The dialog always goes onto the App.UI.WebView panel, whatever the
    /// caller's context.
    /// </summary>
    protected static UIDialogWebView createWebViewScout(System.Action animeFinishDel, string url, string tagName) 
    {
        string title = string.Empty;
        UIDialog.Window winSize = UIDialog.Window.Large;

        // WebViewInit runs before the dialog is built and before Additional receives the URL.
        AppWebViewManager.WebViewInit();
        title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2394);
        winSize = UIDialog.Window.Wide;

        UIDialogWebView webviewDialog = null;
        webviewDialog = create<UIDialogWebView>(winSize, UIDialog.Icon.Info, title, "Prefab/UI/Dialog/DialogContW_WebView"
                                                    , UIDialog.Button.S_Mi, null, null, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921)
                                                    , (go) => {

                                                        // Hides the web view first and then starts Out;
                                                        // animeFinishDel runs from Out's callback.
                                                        AppWebViewManager.WebViewHide();
                                                        webviewDialog.Out((outGo) => { if (animeFinishDel != null) { animeFinishDel(); }}, null); }, 
                                                        null, null, App.UI.WebView, tagName);

         // The URL reaches the dialog only after create has built its content under linkUI.
         webviewDialog.Additional(url);
         
        return webviewDialog;
    }
    /// <summary>
    /// Builds a web view dialog for a numeric webViewType. The first switch picks the URL, title,
    /// window size and whether a tab strip is used, and the window size then picks the content
    /// prefab. Types 2, 3, 4, 9, 10 and 11 add a tab strip whose buttons reload the page through
    /// AppWebViewManager.UrlLoad. A type with no case, such as 5 or 16, keeps an empty URL, an
    /// empty title and the Large window.
    /// </summary>
    protected static UIDialogWebView createWebView(System.Action animeFinishDel, int webViewType, string tagName) 
    {
        string url = string.Empty;
        string title = string.Empty;
        UIDialog.Window winSize = UIDialog.Window.Large;
        bool hasTab = false;

        AppWebViewManager.WebViewInit();
        switch (webViewType) 
        {
        case 1:         // メンテ詳細.
            url = AppWebViewManager.Instance.mainteURL;       
            title = "※メンテナンスタイトル";
            winSize = UIDialog.Window.Wide;

            break;

        case 2:         // お知らせ.
            url = AppWebViewManager.Instance.newsAllURL;      
            title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2176);
            winSize = UIDialog.Window.Wide;
            hasTab = true;

            break;

        case 3:         // お知らせ.(イベント/キャンペーン情報詳細)
            url = AppWebViewManager.Instance.newsEventURL;    
            title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2176);
            winSize = UIDialog.Window.Wide;
            hasTab = true;

            break;

        case 4:         // お知らせ.(不具合/お詫び詳細)
            url = AppWebViewManager.Instance.newsTroubleURL;     
            title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2176);
            winSize = UIDialog.Window.Wide;
            hasTab = true;

            break;

        case 6: // 特定商取引法に基づく表記
            url = AppWebViewManager.Instance.specifiedURL;
            title = SysString.GetDialog(2636);
            winSize = UIDialog.Window.Wide;
            break;

        case 7: // 決済資金移動業登録
            url = AppWebViewManager.Instance.settlementURL;
            title = SysString.GetDialog(2635);
            winSize = UIDialog.Window.Wide;
            break;

        case 8:         // 問い合わせ前
            url = AppWebViewManager.Instance.beforeInquiryURL;
            title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Support, 2028);
            winSize = UIDialog.Window.Wide;
            break;

        case 9:         // 利用規約.
            url = AppWebViewManager.Instance.termsURL;
            // Types 9, 10 and 11 set a null title, so create builds no title object for them, and
            // only the third tab of their strip gets a label.
            title = null;
            winSize = UIDialog.Window.Wide;
            hasTab = true;
            break;

        case 10:         // プライバシーポリシー.
            url = AppWebViewManager.Instance.privacypolicyURL;
            title = null;
            winSize = UIDialog.Window.Wide;
            hasTab = true;
            break;

        case 11:        // 個人情報の取扱について.
            url = AppWebViewManager.Instance.rightURL;
            title = null;
            winSize = UIDialog.Window.Wide;
            hasTab = true;
            break;

        case 12:        // 困ったときは
            url = AppWebViewManager.Instance.helpURL;
            title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Menu, 1519);
            winSize = UIDialog.Window.Wide;

            break;

        case 13:        // 利用規約(タブなし).
            url = AppWebViewManager.Instance.termsURL;
            title = SysString.GetCommon(FixedStringAppStringCmn.ID.TermsOfService);
            winSize = UIDialog.Window.Wide;
            break;

        case 14:        // Twitter引き継ぎ.
            url = AppWebViewManager.Instance.transferTwitterURL;
            title = SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Btn_Twitter);
            winSize = UIDialog.Window.Wide;
            break;

        case 15:        // Twitterバックアップ.
            url = AppWebViewManager.Instance.backupTwitterURL;
            title = SysString.GetHandover(FixedStringAppStringHandover.ID.Ho_Dialog_Title02);
            // Type 15 is the only case that selects the Large window, which leads to the L content
            // prefab below.
            winSize = UIDialog.Window.Large;
            break;

        }

        // Maps window size to content prefab: Large gives DialogContL_WebView and anything else
        // gives DialogContW_WebView. Example: type 15 gives Large and the L prefab, type 2 gives
        // Wide and the W prefab, and an unmatched type stays Large and gets the L prefab.
        string uiPath = string.Empty;
        switch (winSize) 
        {
        case UIDialog.Window.Large:
             uiPath = "Prefab/UI/Dialog/DialogContL_WebView";
            break;
        case UIDialog.Window.Wide:
            uiPath = "Prefab/UI/Dialog/DialogContW_WebView";
            break;
        default:
            uiPath = "Prefab/UI/Dialog/DialogContW_WebView";
            break;
        }

        UIDialogWebView webviewDialog = null;
        // ShowType_Loading is passed here, but create reacts only to ShowType_Share. The share
        // button is therefore hidden and the loading circle switched off, as for a plain dialog.
        webviewDialog = create<UIDialogWebView>(
                                                winSize, 
                                                UIDialog.Icon.Info, 
                                                title,
                                                uiPath, 
                                                UIDialog.Button.S_Mi,
                                                null, 
                                                null, 
                                                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                                                 (go) =>{

                                                        AppWebViewManager.WebViewHide();
                                                        webviewDialog.Out((outGo) => { if (animeFinishDel != null) { animeFinishDel(); }}, null); }, 
                                                        null, 
                                                        null,
                                                        App.UI.WebView, tagName,WIN_SHOWTYPE.ShowType_Loading);
        
        // Additional receives the URL once create returns. For tabbed types the tab strip is added
        // afterwards, under the same linkUI as the web view content.
        webviewDialog.Additional(url);

        // hasTab is set only by types 2, 3, 4, 9, 10 and 11.
        if(hasTab == true) {
            webviewDialog.hasTab = true;
            // The tab prefab is instantiated under window.linkUI next to the content. The lambdas
            // below capture tabTos and webViewType and look up UIDialogTabTos again on each call.
            GameObject tabTos = AppUIManager.CreateInstance("Prefab/UI/Dialog/DialogContW_Tab_Tos", webviewDialog.window.linkUI, tagName);

            // Marks the starting tab: type 2 selects tab 1, type 3 tab 2, and types 4 and 9 tab 3.
            // Types 10 and 11 have no case here, so their sprites and activeTabNum stay as the
            // prefab and dialog left them.
            switch (webViewType) 
            {
                case 2:
                    var diaTabNew = tabTos.GetComponent<UIDialogTabTos>();
                    if (diaTabNew != null) {
                        diaTabNew.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                        diaTabNew.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        diaTabNew.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        webviewDialog.activeTabNum = 1;
                    }
                    break;
                case 3:
                    var diaTabEvent = tabTos.GetComponent<UIDialogTabTos>();
                    if (diaTabEvent != null) {
                        diaTabEvent.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        diaTabEvent.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                        diaTabEvent.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        webviewDialog.activeTabNum = 2;
                    }
                    break;
                case 4:
                case 9:
                    var diaTabTrouble = tabTos.GetComponent<UIDialogTabTos>();
                    if (diaTabTrouble != null) {
                        diaTabTrouble.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        diaTabTrouble.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        diaTabTrouble.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                        webviewDialog.activeTabNum = 3;
                    }
                    break;
            }

            // News types 2 to 4 label all three tabs with common strings 910, 911 and 912. Terms
            // types 9 to 11 label only the third tab, with 913, because their first two tabs are
            // hidden below.
            switch(webViewType) {
                case 2:
                case 3:
                case 4:
                    var diaTab = tabTos.GetComponent<UIDialogTabTos>();
                    if(diaTab != null) {
                        diaTab.btn01Label.text = SysString.GetCommon(910);
                        diaTab.btn02Label.text = SysString.GetCommon(911);
                        diaTab.btn03Label.text = SysString.GetCommon(912);
                    }
                    break;
                case 9:
                case 10:
                case 11:
                    var diaTos = tabTos.GetComponent<UIDialogTabTos>();
                    if (diaTos != null) {
                        diaTos.btn03Label.text = SysString.GetCommon(913);
                    }
                    break;

            }
            
            // InitTab is a delegate stored on the dialog. When tab 1 is already active it does
            // nothing. Otherwise terms types end on tab 3 with only btn03 ON, and other types end
            // on tab 1 with only btn01 ON. Example: a type 2 dialog on tab 3 returns to tab 1,
            // while a type 10 dialog on tab 3 stays on tab 3.
            webviewDialog.InitTab = () =>
            {
                if(webviewDialog.activeTabNum != 1) 
                {
                    var diaTab = tabTos.GetComponent<UIDialogTabTos>();
                    if(diaTab != null) 
                    {
                        diaTab.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                        diaTab.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        diaTab.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        // Terms types override the reset just applied, so tab 3, their only
                        // visible tab, stays active.
                        if (webViewType == 9 || webViewType == 10 || webViewType == 11) 
                        {
                            webviewDialog.activeTabNum = 3;
                            diaTab.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            diaTab.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                        }
                        else 
                        {
                            webviewDialog.activeTabNum = 1;
                            diaTab.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                            diaTab.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                        }
                    }
                }
            };

            // 利用規約・プライバシPolicy・個人情報利用規約の場合は1つ、2つ目のタブは不要
            if (webViewType == 9 || webViewType == 10 || webViewType == 11) 
            {
                // Terms, privacy and personal-information types keep only the third tab visible,
                // which matches the single label set above.
                tabTos.GetComponent<UIDialogTabTos>().btn01.gameObject.SetActive(false);
                tabTos.GetComponent<UIDialogTabTos>().btn02.gameObject.SetActive(false);
            }

           
            /*タブ１　新着*/
            UIEventListener.Get(tabTos.GetComponent<UIDialogTabTos>().btn01).onClick = (go) => {
                    
                    // onClick is assigned with =, replacing any handler already on that listener.
                    // Each tab handler does nothing when its tab is already active, so a repeated
                    // tap does not reload the page. Otherwise it moves the ON sprite and
                    // activeTabNum to itself and loads the URL for that tab.
                    if(webviewDialog.activeTabNum != 1) {
                        
                        UIDialogTabTos diaTab = tabTos.GetComponent<UIDialogTabTos>();
                        if(diaTab != null) {
                            diaTab.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                            diaTab.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            diaTab.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            webviewDialog.activeTabNum = 1;
                        }

                        // The URL depends on the type group as well as the tab. News types load
                        // the all, event or trouble URL for tabs 1 to 3, and terms types load
                        // termsURL from every tab.
                        switch (webViewType) 
                        {
                            case 2:
                            case 3:
                            case 4:
                                AppWebViewManager.UrlLoad(AppWebViewManager.Instance.newsAllURL);
                                break;
                            case 9:
                            case 10:
                            case 11:
                                AppWebViewManager.UrlLoad(AppWebViewManager.Instance.termsURL);
                                break;

                        }
                    }};

                //タブ２　イベント情報
                UIEventListener.Get(tabTos.GetComponent<UIDialogTabTos>().btn02).onClick = (go) => { 

                    // Tab 2 mirrors tab 1, using activeTabNum 2 and the event URL for news types.
                    if(webviewDialog.activeTabNum != 2) {

                        UIDialogTabTos diaTab = tabTos.GetComponent<UIDialogTabTos>();
                        if(diaTab != null) {
                            diaTab.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            diaTab.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                            diaTab.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            webviewDialog.activeTabNum = 2;
                        }

                        switch (webViewType) 
                        {
                            case 2:
                            case 3:
                            case 4:
                                AppWebViewManager.UrlLoad(AppWebViewManager.Instance.newsEventURL);
                                break;
                            case 9:
                            case 10:
                            case 11:
                                AppWebViewManager.UrlLoad(AppWebViewManager.Instance.termsURL);
                                break;
                        }
                    }};

                 //タブ３ 不具合お詫び
                UIEventListener.Get(tabTos.GetComponent<UIDialogTabTos>().btn03).onClick = (go) => { 

                    // Tab 3 loads the trouble URL for news types and termsURL for terms types. For
                    // types 10 and 11 it is the only visible tab.
                    if(webviewDialog.activeTabNum != 3) {

                        UIDialogTabTos diaTab = tabTos.GetComponent<UIDialogTabTos>();
                        if(diaTab != null) {
                            diaTab.btn01Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            diaTab.btn02Sprite.spriteName = SPRITE_NAME_TAB_BTN_OFF;
                            diaTab.btn03Sprite.spriteName = SPRITE_NAME_TAB_BTN_ON;
                            webviewDialog.activeTabNum = 3;
                        }

                        switch (webViewType) 
                        {
                            case 2:
                            case 3:
                            case 4:
                                AppWebViewManager.UrlLoad(AppWebViewManager.Instance.newsTroubleURL);
                                break;
                            case 9:
                            case 10:
                            case 11:
                                AppWebViewManager.UrlLoad(AppWebViewManager.Instance.termsURL);
                                break;
                        }
                    }};  
            
        }
        return webviewDialog;
    }

    /// <summary>
    /// Does not use create. One-line and multi-line input differ only in the prefab instantiated.
    /// Both name, layer and tag the object, then pass wordCount, type, finishDel and tagName to
    /// Additional.
    /// </summary>
    protected static UIDialogUIInput createInputOneLine(int wordCount, UIDialogUIInput.Type type, Action<string> finishDel,App.UI ui,string tagName) {
         GameObject obj = AppUIManager.CreateInstance(  "Prefab/UI/Dialog/InputPlate_10", AppUIManager.GetPanel(ui).gameObject,tagName);

            obj.name = typeof(UIDialogUIInput).ToString();
            var uiInput = obj.GetComponent<UIDialogUIInput>();
            obj.SetLayerChildren(AppUIManager.GetLayer(ui));
            obj.GetComponent<AppTag>().Tag = tagName;
            uiInput.Additional(wordCount,type,finishDel,tagName);
            
        return uiInput;
    }
    /// <summary>
    /// Multi-line counterpart of createInputOneLine, using the InputPlate_60 prefab.
    /// </summary>
    protected static UIDialogUIInput createInputMultiLine(int wordCount, UIDialogUIInput.Type type, Action<string> finishDel,App.UI ui,string tagName) {
         GameObject obj = AppUIManager.CreateInstance(  "Prefab/UI/Dialog/InputPlate_60", AppUIManager.GetPanel(ui).gameObject ,tagName);

            obj.name = typeof(UIDialogUIInput).ToString();
            var uiInput = obj.GetComponent<UIDialogUIInput>();
            obj.SetLayerChildren(AppUIManager.GetLayer(ui));
            obj.GetComponent<AppTag>().Tag = tagName;
            uiInput.Additional(wordCount,type,finishDel,tagName);

        return uiInput;
    }
    /// <summary>
    /// Birthday input dialog. Cancel calls the optional cancel callback, and OK passes
    /// birthdayMain.GetBirthDay to finishDel; both run from Out's callback. The OK lambda captures
    /// birthdayMain while it is still null, and the variable is assigned below before this method
    /// returns.
    /// </summary>
    protected static UIDialog createBirthDay(System.Action<TutorialBirthdayMain.Birthday> finishDel, App.UI ui, string tagName, System.Action cancel = null)
    {
        UIDialog dialog = null;
        TutorialBirthdayMain birthdayMain = null;
        dialog = create<UIDialog>(UIDialog.Window.Large, UIDialog.Icon.Edit, SysString.GetDialog(FixedStringAppStringDialog.ID.Tu_Dialog_Title03),
                                   "Prefab/UI/Dialog/DialogContL_InputBirthday", UIDialog.Button.S_Ne_Po, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel)
                                   , (go) => { dialog.Out((anime) => { if (cancel != null) cancel(); }, null); }, null, null,
                                   SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), (go) => { dialog.Out((anime) => { if (finishDel != null) { finishDel(birthdayMain.GetBirthDay); } }, null); },
                                   ui, tagName);
        // Requires the content prefab to carry TutorialBirthdayMain. dialog.ui is set because a
        // uiPath was passed to create.
        birthdayMain = dialog.ui.GetComponent<TutorialBirthdayMain>();
        birthdayMain.Setup(dialog.button, tagName);
        // The OK button starts disabled. Setup has already received the button object before this
        // call.
        dialog.button.EnableRight(false);

        return dialog;
    }

    protected static UIDialogContM_ItemInfo createDialogContM_ItemInfo(System.Action outFinishDel, App.UI ui, string tagName)
    {

        UIDialogContM_ItemInfo dialog = null;
        dialog = create<UIDialogContM_ItemInfo>(UIDialog.Window.Middle, UIDialog.Icon.Info, string.Empty, "Prefab/UI/Dialog/DialogContM_ItemInfo", UIDialog.Button.S_Mi,
                                                         null, null, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                                                        (go) => { dialog.Out((animGo) => { if(outFinishDel != null) { outFinishDel(); } }, null); },
                                                        null, null, ui, tagName);

        return dialog;
    }

    //通常の獲得数ポイントダイアログ（タイトル「報酬獲得」）.
    protected static UIDialogSimple createGetEventPt(long getNum, long? bonusPoint, long beforNum, long afterNum, System.Action outFinishDel, App.UI ui, string tagName)
    {
        // Builds a simple OK dialog through UIDialogManager.CreateSimple_Ok instead of create. A
        // bonusPoint that is null or 0 picks the normal text, formatted with three arguments; any
        // other value picks the bonus text, formatted with four. Example: getNum 100, bonusPoint
        // 20, beforNum 500 and afterNum 620 format EventText02 with {0}=100, {1}=20, {2}=500 and
        // {3}=620.
        string resultTitle = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_EventTitle01);
        string message = null;
        if (bonusPoint == null || ((bonusPoint != null) && (bonusPoint == 0)))
        {
            //通常
            message = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_EventText01), getNum, beforNum, afterNum);
        }
        else
        {
            //ボーナス
            message = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_EventText02), getNum, bonusPoint.Value, beforNum, afterNum);
        }
        // The OK lambda captures uiDialog before it is assigned, as in the factories above.
        UIDialogSimple uiDialog = null;
        uiDialog = UIDialogManager.CreateSimple_Ok(UIDialog.Icon.None, resultTitle, message, (go) => 
                                            {
                                                uiDialog.Out((outGo) => { if (outFinishDel != null) outFinishDel();},null);

                                            }, ui, tagName);
        return uiDialog;
    }

    //イベント報酬ダイアログ.
    protected static UIDialogEventPtReward createGetRewardEventPt(string title, System.Action outFinishDel, App.UI ui, string tagName)
    {
        // This path carries the .prefab extension and is passed to create as is. SysString.OK
        // supplies the button label, and no setup method runs afterwards.
        string uiPath = "Prefab/UI/Event/DialogContS_NextReward.prefab";
        UIDialogEventPtReward uiDialog = null;
        uiDialog = create<UIDialogEventPtReward>(UIDialog.Window.Small, UIDialog.Icon.Reward, title, uiPath, 
                                                UIDialog.Button.S_Po, null, null, SysString.OK
                                                , (go) =>{uiDialog.Out((outGo)=>{if(outFinishDel != null) { outFinishDel();}},null);},null,null,
                                                ui, tagName);

        return uiDialog;
    }

    //リスト形式の報酬獲得ダイアログ.
    protected static UIDialogRewardList createGetRewardList(int eventID, System.Action outFinishDel, App.UI ui, string tagName)
    {
        //---- 見た目組み上げ ----
        string uiPath = "Prefab/UI/Event/DialogContL_Reward_Scroll";

        UIDialogRewardList uiDialog = null;
        // Large reward list with the Reward icon and a single Close button. Init(eventID, tagName)
        // runs after create, when the content from uiPath already exists under linkUI.
        uiDialog = create<UIDialogRewardList>(UIDialog.Window.Large, UIDialog.Icon.Reward, SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title02), uiPath,
                                              UIDialog.Button.S_Mi, null, null, GetButtonLabel(UIDialog.ButtonLabel.Close)
                                               , (go) =>{uiDialog.Out((animGo)=>{if(outFinishDel != null) { outFinishDel();}},null);},null,null,
                                              ui, tagName);


        //---- 報酬リスト設定処理 ----
        uiDialog.Init(eventID, tagName);
        return uiDialog;
    }
    #endregion

    #region 汎用メソッド.
    // Dialogウィンドウのパスを取得.
    protected static string getWindowPath( UIDialog.Window type) {
        string windowNamePath = string.Empty;
        // Maps a window size to its base prefab name. An unmapped value leaves the name empty, and
        // Path.Combine then returns just the folder path.
        switch (type) {
            case UIDialog.Window.Large:  windowNamePath = "DialogBase_L"; break;
            case UIDialog.Window.Middle: windowNamePath = "DialogBase_M"; break;
            case UIDialog.Window.Small:  windowNamePath = "DialogBase_S"; break;
            case UIDialog.Window.Wide:  windowNamePath = "DialogBase_W"; break;
            case UIDialog.Window.Error:  windowNamePath = "DialogBase_S_Error"; break;
        }

        // Logs every lookup in red using Unity rich-text color tags.
        Debug.Log("<color=red>WindowPath:" + windowNamePath +"</color>");

        // Path.Combine joins the folder constant, which already ends in '/', with the name.
        // Example: Large gives "Prefab/UI/Dialog/DialogBase_L".
        return Path.Combine(UI_DIALOG_PREFAB_PATH, windowNamePath);
    }
    
    // ボタンのPrefabパスを取得.
    public static string GetButtonPath( UIDialog.Button type){
        // Public, unlike getWindowPath. Each layout maps to "DialogBtn" followed by its own name;
        // an unmapped value returns the bare folder path.
        string buttonNamePath = string.Empty;
        switch (type) {
            // Large.
            case UIDialog.Button.L_Mi:    buttonNamePath = "DialogBtnL_Mi"; break;
            case UIDialog.Button.L_Mi_Mi: buttonNamePath = "DialogBtnL_Mi_Mi"; break;
            case UIDialog.Button.L_Mi_Po: buttonNamePath = "DialogBtnL_Mi_Po"; break;
            case UIDialog.Button.L_Mi_Ne:  buttonNamePath= "DialogBtnL_Mi_Ne"; break;
            case UIDialog.Button.L_Ne_Po: buttonNamePath = "DialogBtnL_Ne_Po"; break;
            case UIDialog.Button.L_Po:    buttonNamePath = "DialogBtnL_Po"; break;
            // Small.
            case UIDialog.Button.S_Mi:    buttonNamePath = "DialogBtnS_Mi"; break;
            case UIDialog.Button.S_Mi_Mi: buttonNamePath = "DialogBtnS_Mi_Mi"; break;
            case UIDialog.Button.S_Mi_Mi_Mi: buttonNamePath = "DialogBtnS_Mi_Mi_Mi"; break;
            case UIDialog.Button.S_Mi_Mi_Po: buttonNamePath = "DialogBtnS_Mi_Mi_Po"; break;
            case UIDialog.Button.S_Mi_Ne: buttonNamePath = "DialogBtnS_Mi_Ne"; break;
            case UIDialog.Button.S_Mi_Ne_Po: buttonNamePath = "DialogBtnS_Mi_Ne_Po"; break;
            case UIDialog.Button.S_Mi_Po: buttonNamePath = "DialogBtnS_Mi_Po"; break;
            case UIDialog.Button.S_Mi_Po_Po: buttonNamePath = "DialogBtnS_Mi_Po_Po"; break;
            case UIDialog.Button.S_Ne_Po: buttonNamePath = "DialogBtnS_Ne_Po"; break;
            case UIDialog.Button.S_Po:    buttonNamePath = "DialogBtnS_Po"; break;
        }
        // Joins the name to the folder constant in the same way as getWindowPath.
        return Path.Combine(UI_DIALOG_PREFAB_PATH, buttonNamePath);
    }

    // UIテキストパスを取得.
    protected static string getUITextPath( UIDialog.Window type) {
        // Wide has no text prefab: it asserts and returns the Large text prefab, and Error shares
        // the Small one. No method in this class calls this helper.
        string uiTextNamePath = string.Empty;
        switch (type) {
            case UIDialog.Window.Large:  uiTextNamePath = "DialogContL_Text"; break;
            case UIDialog.Window.Middle: uiTextNamePath = "DialogContM_Text"; break;
            case UIDialog.Window.Small:  uiTextNamePath = "DialogContS_Text"; break;
            case UIDialog.Window.Wide:  uiTextNamePath = "DialogContL_Text";
                        App.Assert(false, "DialogContW_Textは存在しません。");
                        break;
            case UIDialog.Window.Error:  uiTextNamePath = "DialogContS_Text"; break;
        }
        return Path.Combine(UI_DIALOG_PREFAB_PATH, uiTextNamePath);
    }
    
    // 帯に表示するアイコン名を取得.
    public static string GetBeltIconName(UIDialog.Icon type) {
        // Only Caution, Edit, Info and Reward have icon names. None and any other value return an
        // empty string; create never asks for None because it picks the plain title prefab for
        // that case.
        string beltIconName = string.Empty;
        switch (type) {
            case UIDialog.Icon.Caution:  beltIconName = "Icon_Caution"; break;
            case UIDialog.Icon.Edit:     beltIconName = "Icon_Edit"; break;
            case UIDialog.Icon.Info:     beltIconName = "Icon_Info"; break;
            case UIDialog.Icon.Reward:   beltIconName = "Icon_Reward"; break;
        }
        return beltIconName;
    }

    // ボタンのラベルを取得.
    public static string GetButtonLabel( UIDialog.ButtonLabel label) {
        // Labels are looked up in the Cmn category by fixed ids 917 to 922. An unmapped value
        // returns an empty string.
        string result = string.Empty;
        switch (label) {
            case UIDialog.ButtonLabel.Ok:     result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919); break;
            case UIDialog.ButtonLabel.Cancel: result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920); break;
            case UIDialog.ButtonLabel.Yes:    result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 917); break;
            case UIDialog.ButtonLabel.No:     result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 918); break;
            case UIDialog.ButtonLabel.Close:  result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921); break;
            case UIDialog.ButtonLabel.Use:    result = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 922); break;
        }
        return result;
    }
    #endregion

    #region UIDialogリソース操作メソッド.
    // 共有ボタンの表示切り替え.
    public static void toggleShareBtn(bool visible,UIDialog uiDialog){

        // A null dialog or a missing button layout makes the call a no-op. With visible true the
        // share control is shown and the share button's click handler is replaced; with false the
        // control is only hidden.
        if(uiDialog == null){

            return;
        }

        var btn = uiDialog.button;

        if(btn == null){
            return;
        }

        // 共有ボタンのサブオブジェクトの表示切り替え.
        if (visible == true){
            
            btn.ctrlBtnShare.gameObject.SetActive(true);
            // Pressing share hides the share control, shows the logo and QR code in its place,
            // then calls AppUICollider.On. onClick is assigned with =, so repeated calls leave one
            // handler.
            UIEventListener.Get(btn.btnShare).onClick = (go2) => {

                toggleShareBtn(false,uiDialog);
                toggleLogoSprite(true,uiDialog);
                toggleQRCode(true,uiDialog);
                AppUICollider.On();
                };

        }else{

            btn.ctrlBtnShare.gameObject.SetActive(false);
             
        }


    }

    /// <summary>
    /// Shows or hides the logo object. Like toggleQRCode, it returns early on a null dialog or
    /// button layout, and otherwise expects ctrlSpriteLogo to be present.
    /// </summary>
    public static void toggleLogoSprite(bool visible,UIDialog uiDialog){

        if(uiDialog == null){

            return;
        }

        var btn = uiDialog.button;

        if(btn == null){
            return;
        }

        if(visible == true){

            btn.ctrlSpriteLogo.gameObject.SetActive(true);

        }else{
            
            btn.ctrlSpriteLogo.gameObject.SetActive(false);
        }
    }
    
    /// <summary>
    /// Same pattern for the QR code object, with the same early returns on null and a reliance on
    /// ctrlSpriteQRCode being present.
    /// </summary>
    public static void toggleQRCode(bool visible,UIDialog uIDialog){

         if(uIDialog == null){

            return;
        }

        var btn = uIDialog.button;

        if(btn == null){
            return;
        }

        if(visible == true){

            btn.ctrlSpriteQRCode.gameObject.SetActive(true);

        }else{
            
            btn.ctrlSpriteQRCode.gameObject.SetActive(false);
        }
    }

    #endregion
}
