/*
 * Opens the shop's dialogs, building each one on first use, keeping it in a field and reusing it
 * on later calls. The case-extend flow starts in InExtendConfirm, whose OK button calls
 * requestShopCardmax. That method either opens the lack-of-diamond dialog or sends the request,
 * and on success response closes the confirm dialog and opens InExtendResult. The result dialog
 * reads its labels from m_extendConfirm, so InExtendConfirm must have run first, and closing the
 * result dialog raises SetLimit.
 */
using Comm.Api;
using PrideRia;
using UnityEngine;
using System;

public class ShopDialogManager : MonoSingleton<ShopDialogManager>
{
/// <summary>
/// Raised, when set, only after the extend result dialog has finished its close.
/// </summary>
public System.Action SetLimit;

public const int DiamondConsumption = 5;

private const string PathWebView = "Prefab/UI/Dialog/DialogContW_WebView";

private UIDialogBuy m_uiDialogBuyJewel;

private UIDialog m_uiDialogConfirmJewel;

private UIDialog m_uiDialogExtendConfirm;

private UIDialog m_uiDialogExtendResult;

private UIDialog m_uiDialogBopJewel;

private UIDialogSimple m_uiDialogSimple;

private UIDialogSimple m_uiDialogLackJewel;

private UIDialogRecoverLP m_uiDialogLP;

private UIDialogRecoverSP m_uiDialogSP;

private ShopExtendConfirm m_extendConfirm;

private ShopExtendResult m_extendResult;

public void InBuyJewel()
{
	// Puts the rebuild routine on a static hook of UIDialogBuyMain, so invoking updateDialogFun
	// tears down and reopens this manager's buy dialog.
	UIDialogBuyMain.updateDialogFun = resetOpenBuyJewel;
	openBuyJewel();
}

private void resetOpenBuyJewel()
{
	if (null != m_uiDialogBuyJewel)
	{
		// The close plays first; only in its completion callback is the old dialog destroyed and a
		// new one created and shown.
		m_uiDialogBuyJewel.Out(delegate
		{
			delBuyJewel();
			openBuyJewel();
		}, null);
	}
	else
	{
		openBuyJewel();
	}
}

private void delBuyJewel()
{
	if (null != m_uiDialogBuyJewel)
	{
		// Clearing the field after Destroy makes the next openBuyJewel build a new dialog instead
		// of reaching the destroyed one.
		UnityEngine.Object.Destroy(m_uiDialogBuyJewel.gameObject);
		m_uiDialogBuyJewel = null;
	}
}

private void openBuyJewel()
{
	if (null == m_uiDialogBuyJewel)
	{
		m_uiDialogBuyJewel = UIDialogManager.CreateBuy(delegate
		{
		}, App.UI.Front, "Shop");
	}
	m_uiDialogBuyJewel.In();
}
public void InConfirmJewel()
{
	if (null == m_uiDialogConfirmJewel)
	{
		string pathWithoutExtension = AppSceneShop.GetPathWithoutExtension("Prefab/UI/Shop/DialogContM_ConfirmJewel.prefab");
		m_uiDialogConfirmJewel = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Info, SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Title015), pathWithoutExtension, UIDialog.Button.S_Mi, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close), delegate
		{
			m_uiDialogConfirmJewel.Out();
		}, App.UI.Front, "Shop");
	}
	// Refresh runs on every opening, not only when the dialog is built, so the content is updated
	// each time.
	m_uiDialogConfirmJewel.ui.GetComponent<ShopConfirmJewel>().Refresh();
	m_uiDialogConfirmJewel.In();
}

public void InRecoverLP()
{
	if (null == m_uiDialogLP)
	{
		m_uiDialogLP = UIDialogManager.CreateRecoverLP(delegate
		{
		}, App.UI.Front, "Shop");
	}
	m_uiDialogLP.In();
}

public void InRecoverSP()
{
	if (null == m_uiDialogSP)
	{
		m_uiDialogSP = UIDialogManager.CreateRecoverSP(delegate
		{
		}, App.UI.Front, "Shop");
	}
	m_uiDialogSP.In();
}

public void InExtendConfirm()
{
	if (null == m_uiDialogExtendConfirm)
	{
		string pathWithoutExtension = AppSceneShop.GetPathWithoutExtension("Prefab/UI/Shop/DialogContM_ExtendCaseSetup.prefab");
		m_uiDialogExtendConfirm = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Info, SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Title10), pathWithoutExtension, UIDialog.Button.S_Ne_Po, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Cancel), delegate
		{
			m_uiDialogExtendConfirm.Out();
		}, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Ok), delegate
		{
			requestShopCardmax();
		}, App.UI.Front, "Shop");
		// Kept in a field so later openings and InExtendResult can reach the stepper.
		m_extendConfirm = m_uiDialogExtendConfirm.ui.GetComponent<ShopExtendConfirm>();
		m_extendConfirm.Init();
	}
	// Sets the count back to 5 on every opening, so a reopened dialog does not keep the previous
	// choice.
	m_extendConfirm.ResetAll();
	m_uiDialogExtendConfirm.In();
}

public void InExtendResult()
{
	if (null == m_uiDialogExtendResult)
	{
		string pathWithoutExtension = AppSceneShop.GetPathWithoutExtension("Prefab/UI/Shop/DialogContM_ExtendCase.prefab");
		m_uiDialogExtendResult = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Info, SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Title11), pathWithoutExtension, UIDialog.Button.S_Mi, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close), delegate
		{
			m_uiDialogExtendResult.Out(delegate
			{
				if (null != SetLimit)
				{
					SetLimit();
				}
			}, null);
		}, App.UI.Fore, "Shop");
		m_extendResult = m_uiDialogExtendResult.ui.GetComponent<ShopExtendResult>();
	}
	// The confirm dialog still holds the chosen values here, because its ResetAll runs only when
	// it reopens.
	m_extendResult.Init(m_extendConfirm.ExtendLabel, m_extendConfirm.DiamondLabel);
	m_uiDialogExtendResult.In();
}

public void InExtendMax()
{
	InSimpleMi(SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Title12), SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Text14), null);
}

public void InLackJewel()
{
	if (null == m_uiDialogLackJewel)
	{
		// No only closes this dialog. Yes waits for the close to finish before it opens the jewel
		// purchase dialog.
		m_uiDialogLackJewel = UIDialogManager.CreateSimple_Ne_Po(UIDialog.Icon.Caution, SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Title05), SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text08), SysString.No, delegate
		{
			m_uiDialogLackJewel.Out();
		}, SysString.Yes, delegate
		{
			m_uiDialogLackJewel.Out(delegate
			{
				InBuyJewel();
			});
		}, App.UI.Fore, "Shop");
	}
	m_uiDialogLackJewel.In();
}

public void InBopJewel()
{
	ShopBopJewel shopBopJewel = null;
	if (null == m_uiDialogBopJewel)
	{
		string pathWithoutExtension = AppSceneShop.GetPathWithoutExtension("Prefab/UI/Shop/DialogContL_JewelBop_Scroll.prefab");
		m_uiDialogBopJewel = UIDialogManager.Create(UIDialog.Window.Wide, UIDialog.Icon.Info, SysString.GetShop(FixedStringAppStringShop.ID.Sp_Dialog_Title13), pathWithoutExtension, UIDialog.Button.S_Mi, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close), delegate
		{
			m_uiDialogBopJewel.Out();
		}, App.UI.Front, "Shop");
		shopBopJewel = m_uiDialogBopJewel.ui.GetComponent<ShopBopJewel>();
		// Init runs once, when the dialog is built; the Reset below runs on every opening.
		shopBopJewel.Init();
	}
	shopBopJewel = m_uiDialogBopJewel.ui.GetComponent<ShopBopJewel>();
	shopBopJewel.Reset();
	m_uiDialogBopJewel.In();
}

public void InSimpleMi(string titleText, string uiText, System.Action finishDel)
{
	if (null == m_uiDialogSimple)
	{
		// All callers share one simple dialog. It is created with empty texts that each call then
		// overwrites.
		m_uiDialogSimple = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, string.Empty, string.Empty, UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close), delegate
		{
			m_uiDialogSimple.Out();
		}, App.UI.Fore, "Shop");
	}
	m_uiDialogSimple.title.label.text = titleText;
	m_uiDialogSimple.Text = uiText;
	// Assigned on every call, replacing the previous caller's callback; InExtendMax passes null.
	m_uiDialogSimple.FinishOut = finishDel;
	m_uiDialogSimple.In();
}

private void requestShopCardmax()
{
	// With fewer than 5 diamonds, for example 3, no request is sent and the lack-of-diamond dialog
	// opens instead.
	if (SysUser.DiamondCount < 5)
	{
		InLackJewel();
		return;
	}
	// A non-OK status opens the network error dialog and leaves the confirm dialog open; OK goes
	// on to response.
	SysRequestShop.Cardmax(m_extendConfirm.ExtendCount, delegate(Comm.Api.enStatusCode statusCode)
	{
		if (statusCode != Comm.Api.enStatusCode.OK)
		{
			DialogNetworkError.OpenTop(statusCode);
		}
		else
		{
			response();
		}
	});
}

private void response()
{
	MonoSingleton<StaticMenu>.Instance.Refresh();
	// The result dialog opens only after the confirm dialog has finished closing.
	GameObjectDelegate fin = delegate
	{
		InExtendResult();
	};
	m_uiDialogExtendConfirm.Out(fin);
}
}
