/*
 * Runs the jewel shop screen. Awake adds a ShopDialogManager, sets the title bar and wires each
 * panel button to open a dialog on that singleton or send a request. It also shows the campaign
 * label and the card limit, and gives setLimit to the dialog manager so the count can be redrawn
 * later. OnStart calls AppUICollider.On, plays the panel's and the character's In animations and
 * registers the static menu handlers. When the character's In finishes, AppUICollider.Off(1) runs.
 * Leaving goes through endScreen, which plays the Out animations and calls its finish action after
 * the panel's Out.
 */
using System;
using UnityEngine;

/// <summary>
/// ジュエルショップ
/// </summary>
public class ShopMain : MonoBehaviour
{
	[SerializeField, HeaderAttribute("パネル")]
	private Panel m_panel;
	[SerializeField, HeaderAttribute("キャラクター")]
	private AnimatorObject m_charactor;

	//============================================================================
	[Serializable]
	private class AnimatorObject
	{
		[SerializeField]
		private Animator m_anime;
		private AnimatorHelper m_animeHelper;

		public Action AnimeFinishDel = null;

		//============================================================================
		private AnimatorHelper Anime
		{
			// The helper is fetched on first use and cached after that.
			get { return m_animeHelper ?? (m_animeHelper = AnimatorHelper.Get(m_anime)); }
		}

		public void In()
		{
			Anime.Play("In", (go) =>
			{
				// AnimeFinishDel is read when the animation ends, so a delegate assigned after In
				// starts still runs.
				if (AnimeFinishDel != null)
					AnimeFinishDel();
			});
		}

		public void Out(GameObjectDelegate del = null)
		{
			Anime.Play("Out", del);
		}
	}

	//============================================================================
	[Serializable]
	private class TextObject
	{
		[SerializeField]
		private UILabel m_label;

		public string Text
		{
			get { return m_label.text; }
			set { m_label.text = value; }
		}
	}

	[Serializable]
	private class AnimatorTextObject : AnimatorObject
	{
		[SerializeField]
		private UILabel m_label;

		public string Text
		{
			get { return m_label.text; }
			set { m_label.text = value; }
		}
	}

	[Serializable]
	private class Button : TextObject
	{
		[SerializeField]
		private BoxCollider m_collider = null;

		public Action ClickDel
		{
			set
			{
				// Each assignment adds another handler rather than replacing one, so setting this
				// twice runs both actions on a click.
				AppClickSoundEventClick.Get(m_collider.gameObject).onClick += (go) =>
				{
					if (value != null)
						value();
				};
			}
		}
	}

	[Serializable]
	private class ButtonEvent : Button
	{
		[SerializeField]
		private GameObject m_eventObj = null;
		[SerializeField]
		private UILabel m_eventLabel = null;

		public string TextEvent
		{
			get { return m_eventLabel.text; }
			set
			{
				m_eventLabel.text = value;
				// A null text hides the event object, while an empty string keeps it shown.
				m_eventObj.SetActive(value != null);
			}
		}
	}

	[Serializable]
	private class ButtonLimit : Button
	{
		[SerializeField]
		private UILabel m_labelNum = null;

		public void SetLimit(int num, int numMax)
		{
			// For example, 40 and 100 are shown as "40/100".
			m_labelNum.text = num + "/" + numMax;
		}
	}

	[Serializable]
	private class Panel : AnimatorObject
	{
		[SerializeField]
		private ButtonEvent m_buttonBuy = null;
		[SerializeField]
		private Button m_buttonConfirm = null;
		[SerializeField]
		private ButtonEvent m_buttonLp = null;
		[SerializeField]
		private ButtonEvent m_buttonSp = null;
		[SerializeField]
		private ButtonLimit m_buttonLimit = null;
		[SerializeField]
		private Button m_buttonHistory = null;

		public ButtonEvent Buy
		{
			get { return m_buttonBuy; }
		}
		public Button Confirm
		{
			get { return m_buttonConfirm; }
		}
		public ButtonEvent Lp
		{
			get { return m_buttonLp; }
		}
		public ButtonEvent Sp
		{
			get { return m_buttonSp; }
		}
		public ButtonLimit Limit
		{
			get { return m_buttonLimit; }
		}
		public Button History
		{
			get { return m_buttonHistory; }
		}
	}

	//============================================================================
	void Awake()
	{
		gameObject.AddComponent<ShopDialogManager>();

		setTitleBarText();
		setPanelClickDel();
		setPanelTextEvent();
		setLimit();
		// The dialog manager calls this to redraw the count after it changes.
		MonoSingleton<ShopDialogManager>.Instance.SetLimit = setLimit;

		m_charactor.AnimeFinishDel = () =>
		{
			// This pairs with the AppUICollider.On call in OnStart.
			AppUICollider.Off(1);
		};
	}

	private string getCampaignBuy()
	{
		int arrayLimit = SysMaster.Instance.m_campaign.Length;
		for (int i = 0; i < arrayLimit; i++)
		{
			var campaign = SysMaster.Instance.m_campaign[i];

			// The first campaign with target 5 supplies the name; with no match, null is returned
			// and the Buy event label is hidden.
			if (campaign.campaign_target != 5)
				continue;

			var campaignDetailNameId = campaign.campaign_detail_name_id;
			var campaignDetailName = SysString.GetCommon(campaignDetailNameId.Value);
			return campaignDetailName;
		}

		return null;
	}

	/// <summary>
	/// 開始
	/// </summary>
	public void OnStart()
	{
		AppUICollider.On();
		m_panel.In();
		m_charactor.In();
		setStaticMenu();
	}

	private void endScreen(Action finishDel)
	{
		AppUICollider.On();
		// finishDel runs only once the panel's Out animation ends; the character's Out is not
		// waited on.
		var outDel = new GameObjectDelegate((go) =>
		{
			if (finishDel != null)
				finishDel();
		});
		m_charactor.Out();
		m_panel.Out(outDel);
	}

	private void setStaticMenu()
	{
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() =>
		{
			// The static menu's begin action plays the Out animations first, then calls
			// StaticMenu.Finish.
			endScreen(MonoSingleton<StaticMenu>.Instance.Finish);
		});
		MonoSingleton<StaticMenu>.Instance.SetPageTop(() =>
		{
			endScreen(() =>
			{
				AppSceneManager.Next(AppScreen.ScreenType.Menu_Top);
			});
		});
	}

	private void setLimit()
	{
		m_panel.Limit.SetLimit(SysUser.CardCountMax, Sys.CardListCountMax);
	}

	private void pressBuyJewel()
	{
		MonoSingleton<ShopDialogManager>.Instance.InBuyJewel();
	}

	private void pressConfirmDia()
	{
		MonoSingleton<ShopDialogManager>.Instance.InConfirmJewel();
	}

	private void pressLP()
	{
		MonoSingleton<ShopDialogManager>.Instance.InRecoverLP();
	}

	private void pressSP()
	{
		MonoSingleton<ShopDialogManager>.Instance.InRecoverSP();
	}

	private void pressOpenMax()
	{
		// With a maximum of 96 against a list maximum of 100, 101 exceeds it and InExtendMax
		// opens. With 95, 100 does not, so the diamond count decides: fewer than 5 opens
		// InLackJewel, otherwise InExtendConfirm opens.
		if (SysUser.CardCountMax + 5 > Sys.CardListCountMax)
			MonoSingleton<ShopDialogManager>.Instance.InExtendMax();
		else
		{
			if (SysUser.DiamondCount < 5)
				MonoSingleton<ShopDialogManager>.Instance.InLackJewel();
			else
				MonoSingleton<ShopDialogManager>.Instance.InExtendConfirm();
		}
	}

	private void pressBopDia()
	{
		request();
	}

	private void request()
	{
		SysRequestShop.Support((statusCode) =>
		{
			// The dialog opens only on an OK status; any other status goes to the network error
			// dialog.
			if (statusCode == Comm.Api.enStatusCode.OK)
				MonoSingleton<ShopDialogManager>.Instance.InBopJewel();
			else
				DialogNetworkError.OpenTop(statusCode);
		});
	}

	private void setTitleBarText()
	{
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
			SysString.GetShop(FixedStringAppStringShop.ID.Sp_Title01),
			SysString.GetShop(FixedStringAppStringShop.ID.Sp_Title01_FlowText01),
			SysString.GetShop(FixedStringAppStringShop.ID.Sp_Title01_FlowText02),
			SysString.GetShop(FixedStringAppStringShop.ID.Sp_Title01_FlowText03)
		);
	}

	private void setPanelClickDel()
	{
		m_panel.Buy.ClickDel = pressBuyJewel;
		m_panel.Confirm.ClickDel = pressConfirmDia;
		m_panel.Lp.ClickDel = pressLP;
		m_panel.Sp.ClickDel = pressSP;
		m_panel.Limit.ClickDel = pressOpenMax;
		// The History button sends the request through pressBopDia.
		m_panel.History.ClickDel = pressBopDia;
	}

	private void setPanelTextEvent()
	{
		m_panel.Buy.TextEvent = getCampaignBuy();
		// Null hides the LP and SP event objects.
		m_panel.Lp.TextEvent = null;
		m_panel.Sp.TextEvent = null;
	}
}
