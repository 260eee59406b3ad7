/*
 * Static factories that build dialog windows. Each method first checks its own XLua DelegateBridge
 * field; when that field is non-null, it hands over every argument and returns the bridge's
 * result. Otherwise it calls a factory on UIDialogManagerBase. The Create and CreateSimple
 * overloads accept button captions either as strings or as UIDialog.ButtonLabel values, which
 * GetButtonLabel turns into strings, and they fill unused button slots with a null caption and a
 * null callback. The short CreateSimple_* wrappers and CreateError all end in CreateSimple.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using XLua;


/// <summary>
/// Holds no instance data. Every factory is static, and the constructor does nothing beyond running
/// its optional hook, so callers use the class name directly.
/// </summary>
public class UIDialogManager : UIDialogManagerBase
{
    
    /// <summary>
    /// Constructor hook. Like every DelegateBridge field here, it starts null, and no code in this
    /// class assigns it.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor = null;
    
    /// <summary>
    /// The hooks for the six Create overloads are numbered 0 to 5 in the order the overloads are
    /// declared. Each overload reads only its own field.
    /// </summary>
    private static DelegateBridge __Hotfix0_Create = null;
    
    private static DelegateBridge __Hotfix1_Create = null;
    
    private static DelegateBridge __Hotfix2_Create = null;
    
    private static DelegateBridge __Hotfix3_Create = null;
    
    private static DelegateBridge __Hotfix4_Create = null;
    
    private static DelegateBridge __Hotfix5_Create = null;
    
    /// <summary>
    /// Hook for the general CreateSimple that all the CreateSimple_* wrappers and CreateError reach
    /// when their own hooks are null.
    /// </summary>
    private static DelegateBridge __Hotfix0_CreateSimple = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_Mi_Po = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_LMi_LPo = null;
    
    private static DelegateBridge __Hotfix1_CreateSimple_Mi_Po = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_CancelOK = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_Ne_Po = null;
    
    private static DelegateBridge __Hotfix1_CreateSimple_Ne_Po = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_NoYes = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_Mi = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_LMi = null;
    
    private static DelegateBridge __Hotfix1_CreateSimple_Mi = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_Cancel = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_Po = null;
    
    private static DelegateBridge __Hotfix1_CreateSimple_Po = null;
    
    private static DelegateBridge __Hotfix0_CreateSimple_Ok = null;
    
    /// <summary>
    /// From here on, each factory has a single overload and therefore a single Hotfix0 field.
    /// </summary>
    private static DelegateBridge __Hotfix0_CreateBuy = null;
    
    private static DelegateBridge __Hotfix0_CreateRecoverLP = null;
    
    private static DelegateBridge __Hotfix0_CreateRecoverSP = null;
    
    private static DelegateBridge __Hotfix0_CreateGetEXP = null;
    
    private static DelegateBridge __Hotfix0_CreateResultLpSp = null;
    
    private static DelegateBridge __Hotfix0_CreateResultEXP = null;
    
    private static DelegateBridge __Hotfix0_CreateSelectActor = null;
    
    private static DelegateBridge __Hotfix0_CreateCompareActor = null;
    
    private static DelegateBridge __Hotfix0_CreateSelectActorArbeit = null;
    
    private static DelegateBridge __Hotfix0_CreateSort = null;
    
    private static DelegateBridge __Hotfix0_CreateCardDetail = null;
    
    private static DelegateBridge __Hotfix0_CreateReward = null;
    
    private static DelegateBridge __Hotfix0_CreateLinkSkill = null;
    
    private static DelegateBridge __Hotfix0_CreateBelt = null;
    
    private static DelegateBridge __Hotfix0_CreateRankUp = null;
    
    private static DelegateBridge __Hotfix0_CreateSupport = null;
    
    private static DelegateBridge __Hotfix0_CreateInquiry = null;
    
    private static DelegateBridge __Hotfix0_CreateWebViewScout = null;
    
    private static DelegateBridge __Hotfix0_CreateWebView = null;
    
    /// <summary>
    /// Hooks for the text-input factories. Although their bridges share one invoke signature, each
    /// field is checked only by its own method.
    /// </summary>
    private static DelegateBridge __Hotfix0_CreateInput_5words_Anything = null;
    
    private static DelegateBridge __Hotfix0_CreateInput_10words_Anything = null;
    
    private static DelegateBridge __Hotfix0_CreateInput_60words_Anything = null;
    
    private static DelegateBridge __Hotfix0_CreateInput_10words_Number = null;
    
    private static DelegateBridge __Hotfix0_CreateInput_oneLine_Alphanumeric = null;
    
    private static DelegateBridge __Hotfix0_CreateInput_oneLine_Integer = null;
    
    private static DelegateBridge __Hotfix0_CreateError = null;
    
    private static DelegateBridge __Hotfix0_CreateBirthDay = null;
    
    private static DelegateBridge __Hotfix0_CreateDialogContM_ItemInfo = null;
    
    /// <summary>
    /// Runs after the UIDialogManagerBase constructor, as C# requires. It passes the new instance
    /// to the hook if one is set; otherwise it does nothing.
    /// </summary>
    public UIDialogManager()
    {
        if (_c__Hotfix0_ctor != null) {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
        }
    }
    
    /// <summary>
    /// The most general overload, with three string captions and their callbacks. It is the only
    /// overload that lets the caller choose the show type; that type defaults to ShowType_None,
    /// which every other overload hard-codes.
    /// </summary>
    public static UIDialog Create(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath, UIDialog.Button buttonType, string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnCenterStr, GameObjectDelegate pressCenterDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName, UIDialogManagerBase.WIN_SHOWTYPE showType = UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None)
    {
        // When the hook is set, the rest of the body is skipped. The bridge receives the same
        // arguments in the same order, and its return value goes back to the caller unchanged.
        if (null != __Hotfix0_Create) {
            return __Hotfix0_Create.__Gen_Delegate_Imp1734(winSize, iconType, titleText, uiPath, buttonType, btnLeftStr, pressLeftDelegete, btnCenterStr, pressCenterDelegete, btnRightStr, pressRightDelegete, ui, tagName, showType);
        }
        // uiPath is passed through exactly as given. By contrast, CreateSimple ignores any caller
        // path and computes one from the window size.
        return UIDialogManagerBase.create<UIDialog>(winSize, iconType, titleText, uiPath, buttonType, btnLeftStr, pressLeftDelegete, btnCenterStr, pressCenterDelegete, btnRightStr, pressRightDelegete, ui, tagName, showType);
    }
    
    /// <summary>
    /// Same three-slot layout as above, but each ButtonLabel is converted to its string with
    /// GetButtonLabel before the base factory runs. The show type is fixed to ShowType_None.
    /// </summary>
    public static UIDialog Create(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath, UIDialog.Button buttonType, UIDialog.ButtonLabel btnLeftLabel, GameObjectDelegate pressLeftDelegete, UIDialog.ButtonLabel btnCenterLabel, GameObjectDelegate pressCenterDelegete, UIDialog.ButtonLabel btnRightLabel, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix1_Create) {
            return __Hotfix1_Create.__Gen_Delegate_Imp1735(winSize, iconType, titleText, uiPath, buttonType, btnLeftLabel, pressLeftDelegete, btnCenterLabel, pressCenterDelegete, btnRightLabel, pressRightDelegete, ui, tagName);
        }
        return UIDialogManagerBase.create<UIDialog>(winSize, iconType, titleText, uiPath, buttonType, UIDialogManagerBase.GetButtonLabel(btnLeftLabel), pressLeftDelegete, UIDialogManagerBase.GetButtonLabel(btnCenterLabel), pressCenterDelegete, UIDialogManagerBase.GetButtonLabel(btnRightLabel), pressRightDelegete, ui, tagName, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
    }
    
    /// <summary>
    /// Two-button form with left and right string captions.
    /// </summary>
    public static UIDialog Create(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath, UIDialog.Button buttonType, string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix2_Create) {
            return __Hotfix2_Create.__Gen_Delegate_Imp1736(winSize, iconType, titleText, uiPath, buttonType, btnLeftStr, pressLeftDelegete, btnRightStr, pressRightDelegete, ui, tagName);
        }
        // The center slot receives a null caption and a null callback, so only the left and right
        // arguments reach the dialog.
        return UIDialogManagerBase.create<UIDialog>(winSize, iconType, titleText, uiPath, buttonType, btnLeftStr, pressLeftDelegete, null, null, btnRightStr, pressRightDelegete, ui, tagName, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
    }
    
    /// <summary>
    /// Two-button form with ButtonLabel values. It matches the string version except that both
    /// labels go through GetButtonLabel first.
    /// </summary>
    public static UIDialog Create(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath, UIDialog.Button buttonType, UIDialog.ButtonLabel btnLeftLabel, GameObjectDelegate pressLeftDelegete, UIDialog.ButtonLabel btnRightLabel, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix3_Create) {
            return __Hotfix3_Create.__Gen_Delegate_Imp1737(winSize, iconType, titleText, uiPath, buttonType, btnLeftLabel, pressLeftDelegete, btnRightLabel, pressRightDelegete, ui, tagName);
        }
        // As in the string version, the center caption and its callback are passed as null.
        return UIDialogManagerBase.create<UIDialog>(winSize, iconType, titleText, uiPath, buttonType, UIDialogManagerBase.GetButtonLabel(btnLeftLabel), pressLeftDelegete, null, null, UIDialogManagerBase.GetButtonLabel(btnRightLabel), pressRightDelegete, ui, tagName, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
    }
    
    /// <summary>
    /// Single-button form that fills only the center slot, using a string caption.
    /// </summary>
    public static UIDialog Create(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath, UIDialog.Button buttonType, string btnCenterStr, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix4_Create) {
            return __Hotfix4_Create.__Gen_Delegate_Imp1738(winSize, iconType, titleText, uiPath, buttonType, btnCenterStr, pressCenterDelegete, ui, tagName);
        }
        // The left and right slots both get null captions and callbacks; only the center button is
        // configured.
        return UIDialogManagerBase.create<UIDialog>(winSize, iconType, titleText, uiPath, buttonType, null, null, btnCenterStr, pressCenterDelegete, null, null, ui, tagName, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
    }
    
    /// <summary>
    /// Single center-button form taking a ButtonLabel, which is converted to text before the base
    /// factory call.
    /// </summary>
    public static UIDialog Create(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiPath, UIDialog.Button buttonType, UIDialog.ButtonLabel btnCenterLabel, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix5_Create) {
            return __Hotfix5_Create.__Gen_Delegate_Imp1739(winSize, iconType, titleText, uiPath, buttonType, btnCenterLabel, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManagerBase.create<UIDialog>(winSize, iconType, titleText, uiPath, buttonType, null, null, UIDialogManagerBase.GetButtonLabel(btnCenterLabel), pressCenterDelegete, null, null, ui, tagName, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
    }
    
    /// <summary>
    /// Builds a plain text dialog. Every CreateSimple_* wrapper and CreateError end up here with a
    /// Small window and a fixed UIDialog.Button layout. The caller still chooses the window, layout
    /// and all three button slots.
    /// </summary>
    public static UIDialogSimple CreateSimple(UIDialog.Window winSize, UIDialog.Icon iconType, string titleText, string uiText, UIDialog.Button buttonType, string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnCenterStr, GameObjectDelegate pressCenterDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple) {
            return __Hotfix0_CreateSimple.__Gen_Delegate_Imp1740(winSize, iconType, titleText, uiText, buttonType, btnLeftStr, pressLeftDelegete, btnCenterStr, pressCenterDelegete, btnRightStr, pressRightDelegete, ui, tagName);
        }
        UIDialogSimple dialog = null;
        // The content path comes from getUITextPath(winSize), not from the caller, so the text
        // layout always follows the chosen window size.
        dialog = UIDialogManagerBase.create<UIDialogSimple>(winSize, iconType, titleText, UIDialogManagerBase.getUITextPath(winSize), buttonType, btnLeftStr, pressLeftDelegete, btnCenterStr, pressCenterDelegete, btnRightStr, pressRightDelegete, ui, tagName, UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
        // The body text is assigned on the returned dialog after the base factory finishes, so
        // create<T> itself never sees uiText.
        dialog.Text = uiText;
        return dialog;
    }
    
    /// <summary>
    /// Shorthand for CreateSimple with a Small window and the S_Mi_Po layout. It has a left and a
    /// right button, and the center slot is null.
    /// </summary>
    public static UIDialogSimple CreateSimple_Mi_Po(UIDialog.Icon iconType, string titleText, string uiText, string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_Mi_Po) {
            return __Hotfix0_CreateSimple_Mi_Po.__Gen_Delegate_Imp1741(iconType, titleText, uiText, btnLeftStr, pressLeftDelegete, btnRightStr, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Mi_Po, btnLeftStr, pressLeftDelegete, null, null, btnRightStr, pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// Identical to the string CreateSimple_Mi_Po except that it requests the L_Mi_Po layout.
    /// </summary>
    public static UIDialogSimple CreateSimple_LMi_LPo(UIDialog.Icon iconType, string titleText, string uiText, string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_LMi_LPo) {
            return __Hotfix0_CreateSimple_LMi_LPo.__Gen_Delegate_Imp1741(iconType, titleText, uiText, btnLeftStr, pressLeftDelegete, btnRightStr, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.L_Mi_Po, btnLeftStr, pressLeftDelegete, null, null, btnRightStr, pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// ButtonLabel version of CreateSimple_Mi_Po. Both labels are converted with GetButtonLabel,
    /// and the window and layout are the same as in the string version.
    /// </summary>
    public static UIDialogSimple CreateSimple_Mi_Po(UIDialog.Icon iconType, string titleText, string uiText, UIDialog.ButtonLabel btnLeftLabel, GameObjectDelegate pressLeftDelegete, UIDialog.ButtonLabel btnRightLabel, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix1_CreateSimple_Mi_Po) {
            return __Hotfix1_CreateSimple_Mi_Po.__Gen_Delegate_Imp1742(iconType, titleText, uiText, btnLeftLabel, pressLeftDelegete, btnRightLabel, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Mi_Po, UIDialogManagerBase.GetButtonLabel(btnLeftLabel), pressLeftDelegete, null, null, UIDialogManagerBase.GetButtonLabel(btnRightLabel), pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// Fixed captions for the S_Mi_Po layout. The left button shows the Cancel label and the right
    /// button shows the Ok label. It behaves like the ButtonLabel CreateSimple_Mi_Po called with
    /// Cancel and Ok, but it is governed by a separate hook.
    /// </summary>
    public static UIDialogSimple CreateSimple_CancelOK(UIDialog.Icon iconType, string titleText, string uiText, GameObjectDelegate pressLeftDelegete, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_CancelOK) {
            return __Hotfix0_CreateSimple_CancelOK.__Gen_Delegate_Imp1743(iconType, titleText, uiText, pressLeftDelegete, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Mi_Po, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Cancel), pressLeftDelegete, null, null, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Ok), pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// Two-button simple dialog using the S_Ne_Po layout with string captions; the center slot is
    /// left null.
    /// </summary>
    public static UIDialogSimple CreateSimple_Ne_Po(UIDialog.Icon iconType, string titleText, string uiText, string btnLeftStr, GameObjectDelegate pressLeftDelegete, string btnRightStr, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_Ne_Po) {
            return __Hotfix0_CreateSimple_Ne_Po.__Gen_Delegate_Imp1741(iconType, titleText, uiText, btnLeftStr, pressLeftDelegete, btnRightStr, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Ne_Po, btnLeftStr, pressLeftDelegete, null, null, btnRightStr, pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// ButtonLabel version of CreateSimple_Ne_Po; both labels are converted to strings before
    /// CreateSimple runs.
    /// </summary>
    public static UIDialogSimple CreateSimple_Ne_Po(UIDialog.Icon iconType, string titleText, string uiText, UIDialog.ButtonLabel btnLeftLabel, GameObjectDelegate pressLeftDelegete, UIDialog.ButtonLabel btnRightLabel, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix1_CreateSimple_Ne_Po) {
            return __Hotfix1_CreateSimple_Ne_Po.__Gen_Delegate_Imp1742(iconType, titleText, uiText, btnLeftLabel, pressLeftDelegete, btnRightLabel, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Ne_Po, UIDialogManagerBase.GetButtonLabel(btnLeftLabel), pressLeftDelegete, null, null, UIDialogManagerBase.GetButtonLabel(btnRightLabel), pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// Fixed captions for the S_Ne_Po layout. The No label goes on the left and the Yes label on
    /// the right, and pressLeftDelegete and pressRightDelegete keep those positions.
    /// </summary>
    public static UIDialogSimple CreateSimple_NoYes(UIDialog.Icon iconType, string titleText, string uiText, GameObjectDelegate pressLeftDelegete, GameObjectDelegate pressRightDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_NoYes) {
            return __Hotfix0_CreateSimple_NoYes.__Gen_Delegate_Imp1743(iconType, titleText, uiText, pressLeftDelegete, pressRightDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Ne_Po, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.No), pressLeftDelegete, null, null, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Yes), pressRightDelegete, ui, tagName);
    }
    
    /// <summary>
    /// Single-button simple dialog with the S_Mi layout. The caption and callback go into the
    /// center slot, and the left and right slots are null.
    /// </summary>
    public static UIDialogSimple CreateSimple_Mi(UIDialog.Icon iconType, string titleText, string uiText, string btnCenterStr, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_Mi) {
            return __Hotfix0_CreateSimple_Mi.__Gen_Delegate_Imp1743(iconType, titleText, uiText, btnCenterStr, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Mi, null, null, btnCenterStr, pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// Same as the string CreateSimple_Mi but requests the L_Mi layout.
    /// </summary>
    public static UIDialogSimple CreateSimple_LMi(UIDialog.Icon iconType, string titleText, string uiText, string btnCenterStr, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_LMi) {
            return __Hotfix0_CreateSimple_LMi.__Gen_Delegate_Imp1743(iconType, titleText, uiText, btnCenterStr, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.L_Mi, null, null, btnCenterStr, pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// ButtonLabel version of CreateSimple_Mi; the center label is converted with GetButtonLabel.
    /// </summary>
    public static UIDialogSimple CreateSimple_Mi(UIDialog.Icon iconType, string titleText, string uiText, UIDialog.ButtonLabel btnCenterLabel, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix1_CreateSimple_Mi) {
            return __Hotfix1_CreateSimple_Mi.__Gen_Delegate_Imp1744(iconType, titleText, uiText, btnCenterLabel, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Mi, null, null, UIDialogManagerBase.GetButtonLabel(btnCenterLabel), pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// S_Mi layout whose only button uses the Cancel label. pressCenterDelegete is attached to that
    /// center button.
    /// </summary>
    public static UIDialogSimple CreateSimple_Cancel(UIDialog.Icon iconType, string titleText, string uiText, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_Cancel) {
            return __Hotfix0_CreateSimple_Cancel.__Gen_Delegate_Imp1745(iconType, titleText, uiText, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Mi, null, null, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Cancel), pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// Single-button simple dialog using the S_Po layout. This overload names its body parameter
    /// text, but the value goes to the same uiText argument of CreateSimple as in the other
    /// wrappers.
    /// </summary>
    public static UIDialogSimple CreateSimple_Po(UIDialog.Icon iconType, string titleText, string text, string btnCenterStr, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_Po) {
            return __Hotfix0_CreateSimple_Po.__Gen_Delegate_Imp1743(iconType, titleText, text, btnCenterStr, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, text, UIDialog.Button.S_Po, null, null, btnCenterStr, pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// ButtonLabel version of CreateSimple_Po; the label is converted to text before the call.
    /// </summary>
    public static UIDialogSimple CreateSimple_Po(UIDialog.Icon iconType, string titleText, string uiText, UIDialog.ButtonLabel btnCenterLabel, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix1_CreateSimple_Po) {
            return __Hotfix1_CreateSimple_Po.__Gen_Delegate_Imp1744(iconType, titleText, uiText, btnCenterLabel, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Po, null, null, UIDialogManagerBase.GetButtonLabel(btnCenterLabel), pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// S_Po layout whose only button uses the Ok label, paired with pressCenterDelegete. It uses
    /// the same layout as CreateSimple_Po but has its own hook.
    /// </summary>
    public static UIDialogSimple CreateSimple_Ok(UIDialog.Icon iconType, string titleText, string uiText, GameObjectDelegate pressCenterDelegete, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSimple_Ok) {
            return __Hotfix0_CreateSimple_Ok.__Gen_Delegate_Imp1745(iconType, titleText, uiText, pressCenterDelegete, ui, tagName);
        }
        return UIDialogManager.CreateSimple(UIDialog.Window.Small, iconType, titleText, uiText, UIDialog.Button.S_Po, null, null, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Ok), pressCenterDelegete, null, null, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to the base factory. finishDel, ui and tagName are forwarded unchanged, and any
    /// null handling happens inside createBuy.
    /// </summary>
    public static UIDialogBuy CreateBuy(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateBuy) {
            return __Hotfix0_CreateBuy.__Gen_Delegate_Imp1746(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createBuy(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createRecoverLP with the same three arguments.
    /// </summary>
    public static UIDialogRecoverLP CreateRecoverLP(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateRecoverLP) {
            return __Hotfix0_CreateRecoverLP.__Gen_Delegate_Imp1747(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createRecoverLP(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createRecoverSP with the same three arguments.
    /// </summary>
    public static UIDialogRecoverSP CreateRecoverSP(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateRecoverSP) {
            return __Hotfix0_CreateRecoverSP.__Gen_Delegate_Imp1748(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createRecoverSP(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createGetEXP.
    /// </summary>
    public static UIDialogGetEXP CreateGetEXP(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateGetEXP) {
            return __Hotfix0_CreateGetEXP.__Gen_Delegate_Imp1749(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createGetEXP(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createResultLpSp, which returns a UIDialogLPResult.
    /// </summary>
    public static UIDialogLPResult CreateResultLpSp(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateResultLpSp) {
            return __Hotfix0_CreateResultLpSp.__Gen_Delegate_Imp1750(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createResultLpSp(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createResultEXP.
    /// </summary>
    public static UIDialogEXPResult CreateResultEXP(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateResultEXP) {
            return __Hotfix0_CreateResultEXP.__Gen_Delegate_Imp1751(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createResultEXP(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Forwards the selection callback, which takes a long, and the separate animation-finish
    /// callback to createSelectActor without wrapping either one.
    /// </summary>
    public static UIDialogSelectActor CreateSelectActor(System.Action<long> selectCardDel, System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSelectActor) {
            return __Hotfix0_CreateSelectActor.__Gen_Delegate_Imp1752(selectCardDel, animeFinishDel, ui, tagName);
        }
        return UIDialogManagerBase.createSelectActor(selectCardDel, animeFinishDel, ui, tagName);
    }
    
    /// <summary>
    /// Same argument shape as CreateSelectActor but routed to createCompareActor, which returns a
    /// UIDialogCompareActor.
    /// </summary>
    public static UIDialogCompareActor CreateCompareActor(System.Action<long> selectCardDel, System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateCompareActor) {
            return __Hotfix0_CreateCompareActor.__Gen_Delegate_Imp1753(selectCardDel, animeFinishDel, ui, tagName);
        }
        return UIDialogManagerBase.createCompareActor(selectCardDel, animeFinishDel, ui, tagName);
    }
    
    /// <summary>
    /// Same argument shape again, routed to createSelectActorArbeit.
    /// </summary>
    public static UIDialogSelectActorArbeit CreateSelectActorArbeit(System.Action<long> selectCardDel, System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSelectActorArbeit) {
            return __Hotfix0_CreateSelectActorArbeit.__Gen_Delegate_Imp1754(selectCardDel, animeFinishDel, ui, tagName);
        }
        return UIDialogManagerBase.createSelectActorArbeit(selectCardDel, animeFinishDel, ui, tagName);
    }
    
    /// <summary>
    /// Takes two callbacks: a plain finish action, and one that receives a CardSortFilterManager
    /// SortType and FilterType pair. Both are forwarded unchanged to createSort.
    /// </summary>
    public static UIDialogSort CreateSort(System.Action finishDel, System.Action<CardSortFilterManager.SortType, CardSortFilterManager.FilterType> sortFilterDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSort) {
            return __Hotfix0_CreateSort.__Gen_Delegate_Imp1755(finishDel, sortFilterDel, ui, tagName);
        }
        return UIDialogManagerBase.createSort(finishDel, sortFilterDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createCardDetail.
    /// </summary>
    public static UIDialogCardDetail CreateCardDetail(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateCardDetail) {
            return __Hotfix0_CreateCardDetail.__Gen_Delegate_Imp1756(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createCardDetail(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// option_id is nullable. This method passes a null value straight through, so how a missing
    /// option is handled depends on createReward.
    /// </summary>
    public static UIDialogReward CreateReward(string titleText, int item_type, int num, int? option_id, System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateReward) {
            return __Hotfix0_CreateReward.__Gen_Delegate_Imp1757(titleText, item_type, num, option_id, finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createReward(titleText, item_type, num, option_id, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createLinkSkill.
    /// </summary>
    public static UIDialogLinkSkill CreateLinkSkill(System.Action finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateLinkSkill) {
            return __Hotfix0_CreateLinkSkill.__Gen_Delegate_Imp1758(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createLinkSkill(finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Takes no callback, only the owning UI and the tag, both forwarded to createBelt.
    /// </summary>
    public static UIDialogBelt CreateBelt(App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateBelt) {
            return __Hotfix0_CreateBelt.__Gen_Delegate_Imp1759(ui, tagName);
        }
        return UIDialogManagerBase.createBelt(ui, tagName);
    }
    
    /// <summary>
    /// The only factory here that takes neither a UI nor a callback; only the tag name is
    /// forwarded.
    /// </summary>
    public static UIDialogRankUp CreateRankUp(string tagName)
    {
        if (null != __Hotfix0_CreateRankUp) {
            return __Hotfix0_CreateRankUp.__Gen_Delegate_Imp1760(tagName);
        }
        return UIDialogManagerBase.createRankUp(tagName);
    }
    
    /// <summary>
    /// Pass-through to createSupport with an animation-finish callback.
    /// </summary>
    public static UIDialogSupport CreateSupport(System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateSupport) {
            return __Hotfix0_CreateSupport.__Gen_Delegate_Imp1761(animeFinishDel, ui, tagName);
        }
        return UIDialogManagerBase.createSupport(animeFinishDel, ui, tagName);
    }
    
    /// <summary>
    /// Pass-through to createInquiry with the same argument shape as CreateSupport.
    /// </summary>
    public static UIDialogInquiry CreateInquiry(System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInquiry) {
            return __Hotfix0_CreateInquiry.__Gen_Delegate_Imp1762(animeFinishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInquiry(animeFinishDel, ui, tagName);
    }
    
    /// <summary>
    /// Takes a url string instead of an App.UI and forwards both the url and the callback to
    /// createWebViewScout.
    /// </summary>
    public static UIDialogWebView CreateWebViewScout(System.Action animeFinishDel, string url, string tagName)
    {
        if (null != __Hotfix0_CreateWebViewScout) {
            return __Hotfix0_CreateWebViewScout.__Gen_Delegate_Imp1763(animeFinishDel, url, tagName);
        }
        return UIDialogManagerBase.createWebViewScout(animeFinishDel, url, tagName);
    }
    
    /// <summary>
    /// Returns the same UIDialogWebView type as CreateWebViewScout, but it takes an int webViewType
    /// instead of a url and forwards it unchanged.
    /// </summary>
    public static UIDialogWebView CreateWebView(System.Action animeFinishDel, int webViewType, string tagName)
    {
        if (null != __Hotfix0_CreateWebView) {
            return __Hotfix0_CreateWebView.__Gen_Delegate_Imp1764(animeFinishDel, webViewType, tagName);
        }
        return UIDialogManagerBase.createWebView(animeFinishDel, webViewType, tagName);
    }
    
    /// <summary>
    /// Fixed-size one-line input. The method name supplies the length 5 and input type All;
    /// finishDel receives the entered string.
    /// </summary>
    public static UIDialogUIInput CreateInput_5words_Anything(System.Action<string> finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInput_5words_Anything) {
            return __Hotfix0_CreateInput_5words_Anything.__Gen_Delegate_Imp1765(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInputOneLine(5, UIDialogUIInput.Type.All, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Same as the 5-word variant except the length argument is 10.
    /// </summary>
    public static UIDialogUIInput CreateInput_10words_Anything(System.Action<string> finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInput_10words_Anything) {
            return __Hotfix0_CreateInput_10words_Anything.__Gen_Delegate_Imp1765(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInputOneLine(10, UIDialogUIInput.Type.All, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Unlike the other input factories, this one calls createInputMultiLine, with a length of 60
    /// and type All.
    /// </summary>
    public static UIDialogUIInput CreateInput_60words_Anything(System.Action<string> finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInput_60words_Anything) {
            return __Hotfix0_CreateInput_60words_Anything.__Gen_Delegate_Imp1765(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInputMultiLine(60, UIDialogUIInput.Type.All, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Produces the same base call as CreateInput_oneLine_Integer with a length of 10:
    /// createInputOneLine(10, Integer, ...). It is governed by its own hook field, though.
    /// </summary>
    public static UIDialogUIInput CreateInput_10words_Number(System.Action<string> finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInput_10words_Number) {
            return __Hotfix0_CreateInput_10words_Number.__Gen_Delegate_Imp1765(finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInputOneLine(10, UIDialogUIInput.Type.Integer, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// The caller supplies the length, which is forwarded as is with the Alphanumeric type. For
    /// example, passing 8 gives createInputOneLine(8, Alphanumeric, ...).
    /// </summary>
    public static UIDialogUIInput CreateInput_oneLine_Alphanumeric(int length, System.Action<string> finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInput_oneLine_Alphanumeric) {
            return __Hotfix0_CreateInput_oneLine_Alphanumeric.__Gen_Delegate_Imp1766(length, finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInputOneLine(length, UIDialogUIInput.Type.Alphanumeric, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Caller-supplied length with the Integer type, otherwise identical to the Alphanumeric
    /// variant.
    /// </summary>
    public static UIDialogUIInput CreateInput_oneLine_Integer(int length, System.Action<string> finishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateInput_oneLine_Integer) {
            return __Hotfix0_CreateInput_oneLine_Integer.__Gen_Delegate_Imp1766(length, finishDel, ui, tagName);
        }
        return UIDialogManagerBase.createInputOneLine(length, UIDialogUIInput.Type.Integer, finishDel, ui, tagName);
    }
    
    /// <summary>
    /// Builds an error dialog from CreateSimple_Mi. It uses a Caution icon, with the common Error
    /// string as the title and the common Btn_Close string as the button caption. Pressing the
    /// button plays the dialog's Out transition and then runs animeFinishDel.
    /// </summary>
    public static UIDialogSimple CreateError(string text, System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateError) {
            return __Hotfix0_CreateError.__Gen_Delegate_Imp1767(text, animeFinishDel, ui, tagName);
        }
        // The variable is declared on its own line because the button lambda below captures it. C#
        // rejects reading a local inside its own initializer, and the lambda only runs on a button
        // press, after the assignment has completed.
        UIDialogSimple dialog = null;
        dialog = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, SysString.GetCommon(FixedStringAppStringCmn.ID.Error), text, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), new GameObjectDelegate((GameObject _go) => {
            // Out receives a completion delegate and null as its second argument. The caller's
            // callback runs inside that completion, so it fires after the closing animation rather
            // than at the moment of the press.
            dialog.Out(new GameObjectDelegate((GameObject _fin) => {
                // The null check lets callers pass no callback; in that case, the dialog simply
                // closes.
                if (null != animeFinishDel) {
                    animeFinishDel();
                }
            }), null);
        }), ui, tagName);
        return dialog;
    }
    
    /// <summary>
    /// Returns the base UIDialog type. The optional cancel action defaults to null and is forwarded
    /// together with the callback that receives the TutorialBirthdayMain.Birthday value.
    /// </summary>
    public static UIDialog CreateBirthDay(System.Action<TutorialBirthdayMain.Birthday> finishDel, App.UI ui, string tagName, System.Action cancel = null)
    {
        if (null != __Hotfix0_CreateBirthDay) {
            return __Hotfix0_CreateBirthDay.__Gen_Delegate_Imp1768(finishDel, ui, tagName, cancel);
        }
        return UIDialogManagerBase.createBirthDay(finishDel, ui, tagName, cancel);
    }
    
    /// <summary>
    /// Pass-through to createDialogContM_ItemInfo with the same callback, UI and tag pattern as the
    /// other simple factories.
    /// </summary>
    public static UIDialogContM_ItemInfo CreateDialogContM_ItemInfo(System.Action animeFinishDel, App.UI ui, string tagName)
    {
        if (null != __Hotfix0_CreateDialogContM_ItemInfo) {
            return __Hotfix0_CreateDialogContM_ItemInfo.__Gen_Delegate_Imp1769(animeFinishDel, ui, tagName);
        }
        return UIDialogManagerBase.createDialogContM_ItemInfo(animeFinishDel, ui, tagName);
    }
}
