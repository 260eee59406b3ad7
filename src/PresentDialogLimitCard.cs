/*
 * Builds a small caution dialog for presents and sets its body text; each method first checks a
 * static hotfix bridge and, if one is assigned, hands the whole call to it instead of running the
 * built-in code.
 */
using UnityEngine;
using PrideRia;
using XLua;

public class PresentDialogLimitCard : PresentDialogBaseMove
{
	public PresentDialogLimitCard() : base()
	{
		// A null bridge means no hotfix is assigned, so only the base constructor's setup runs.
		DelegateBridge __hotfix = _c__Hotfix0_ctor;
		if (__hotfix != null)
		{
			__hotfix.__Gen_Delegate_Imp27(this);
		}
	}

	private static DelegateBridge _c__Hotfix0_ctor;


	private static DelegateBridge __Hotfix0_Create;
	protected override UIDialog Create(GameObjectDelegate finish_)
	{

		DelegateBridge __hotfix = __Hotfix0_Create;
		if (__hotfix != null)
		{
			return __hotfix.__Gen_Delegate_Imp492(this, finish_);
		}
		// The title, button captions and body are fetched by numeric string ID, and finish_ and
		// the two inherited move delegates are passed after those captions.
		return UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1414), "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Mi_Po_Po, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), finish_, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1416), this.m_moveDel, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1417), this.m_moveDel2, App.UI.Front, "Present", UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
	}


	private static DelegateBridge __Hotfix0_Set;
	protected override void Set(UIDialog dialog_)
	{
		DelegateBridge __hotfix = __Hotfix0_Set;
		if (__hotfix != null)
		{
			__hotfix.__Gen_Delegate_Imp119(this, dialog_);
			return;
		}
		// The dialog's ui must carry a UIDialogText component, or GetComponent returns null and
		// the label access fails.
		UIDialogText dialogText = dialog_.ui.GetComponent<UIDialogText>();
		dialogText.label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1415);
	}

}
