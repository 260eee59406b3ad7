/*
 * Confirmation dialog for one title entry. Set(data) stores the entry before In, and the
 * overriding Set copies its name, reward, explanation and texture into the dialog, then picks the
 * buttons from the entry's state. BtnChange applies new data to the open dialog's buttons.
 */
using PrideRia;
using System;
using UnityEngine;

public class MenuTitleListDialogConfirm : MenuTitleListDialogBase
{
	private MenuTitleListData m_data;
	private Action m_clickGet;
	private Action m_clickMain;
	private Action m_clickSub;

	protected override UIDialog Create(GameObjectDelegate finish_)
	{
		// ダイアログ生成
		return UIDialogManager.Create(
			UIDialog.Window.Middle,
            UIDialog.Icon.None,
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1744),
			"Prefab/UI/Menu/DialogContM_ConfirmTitle",
			UIDialog.Button.S_Mi,
			FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
			finish_,
			App.UI.Front,	// 背景フィルターの高さ
			"TitleList"			// タグ
			);
	}

	protected override void Set(UIDialog dialog_)
	{
		MenuTitleListConfirmMain m = dialog_.ui.GetComponent<MenuTitleListConfirmMain>();
		m.SetTitle(m_data.titleName);
		m.SetReward(m_data.rewardBody);
		m.SetHowto(m_data.explain);
		m.SetTexture(m_data.texture);
		btnChange();
	}

	private void btnChange()
	{
		MenuTitleListConfirmMain m = m_dialog.ui.GetComponent<MenuTitleListConfirmMain>();
		// A closed entry hides all three buttons, an obtained entry shows only the main and sub
		// buttons, and any other entry shows only the get button.
		if (!m_data.state.open)
		{
			m.BtnGet.btn.SetActive(false);
			m.BtnMain.btn.SetActive(false);
			m.BtnSub.btn.SetActive(false);
		}
		else if (m_data.state.get)
		{
			m.BtnGet.btn.SetActive(false);
			m.BtnMain.btn.SetActive(true);
			m.BtnSub.btn.SetActive(true);

			m.BtnMain.AddEventClick(m_clickMain);
			m.BtnSub.AddEventClick(m_clickSub);

			// When the entry is not the main title, main is enabled and sub is enabled unless it
			// is already the sub title. When it is the main title, main is disabled and sub is
			// enabled only if the user has a title_id2.
			if (!m_data.state.main)
			{
				m.BtnMain.Enable();
				if (!m_data.state.sub) m.BtnSub.Enable();
				else m.BtnSub.Disable();
			}
			else
			{
				m.BtnMain.Disable();
                if (SysUser.Instance.title_id2.HasValue)
                {
                    m.BtnSub.Enable();
                }  
                else
                {
                    m.BtnSub.Disable();
                }
			}
		}
		else
		{
			m.BtnGet.btn.SetActive(true);
			m.BtnMain.btn.SetActive(false);
			m.BtnSub.btn.SetActive(false);

			m.BtnGet.AddEventClick(m_clickGet);
		}
	}

	/// <summary>
	/// Reads m_dialog, so it must be called only after In has created the dialog.
	/// </summary>
	public void BtnChange(MenuTitleListData data_)
	{
		m_data = data_;
		btnChange();
	}

	/// <summary>
	/// Must be called before In, because the overriding Set and btnChange read m_data.
	/// </summary>
	public MenuTitleListDialogConfirm Set(MenuTitleListData data_)
	{
		m_data = data_;
		return this;
	}

	public MenuTitleListDialogConfirm EventMain(Action action_)
	{
		m_clickMain = action_;
		return this;
	}

	public MenuTitleListDialogConfirm EventSub(Action action_)
	{
		m_clickSub = action_;
		return this;
	}

	public MenuTitleListDialogConfirm EventGet(Action action_)
	{
		m_clickGet = action_;
		return this;
	}
}
