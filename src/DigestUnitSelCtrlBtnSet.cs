/*
 * Runs the bottom control panel of the unit-selection screen: five boost buttons, a point-estimate
 * panel, a start button and, in event mode, a retire button with a confirmation dialog. OnAwake
 * must run first, because it picks Etude or Digest mode and stores that mode's request delegates,
 * point thresholds and string keys in a BranchVariable, so later code calls them without branching
 * again. Boost clicks write SelectedBoostNo into the shared
 * AppScene<AppSceneDigest>.Instance.DigestDataInfo. MaybePt and the request methods then read that
 * value, along with SelectedDeckNo and the per-deck tables. A start click sends the start request
 * for the chosen mode, and a confirmed retire sends the retire request. Each response callback
 * either shows a dialog or moves to another screen through AppSceneManager.Next.
 */
using PrideRia;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class DigestUnitSelCtrlBtnSet : MonoBehaviour {
	[SerializeField]
	Animator m_animator = null;
	[SerializeField]
	CtrlBoostBtn m_ctrlBoostBtn;
	[SerializeField]
	CtrlMybePt m_ctrlMybePt;
	[SerializeField]
	ButtonStart m_btnStart;
	[SerializeField]
	Button m_btnRetire;

	/// <summary>
	/// Per-frame task holder. It is null until OnAwake creates it, which is why Update checks it.
	/// StartSetStartBtn sets its FuncUpdate to SetStartBtn, and SetBtnStart or a full SP gauge
	/// replace that with an empty action.
	/// </summary>
	Procedure m_proc;

	/// <summary>
	/// Taken from m_animator in OnAwake, so In and Out can only be used after OnAwake.
	/// </summary>
	private AnimatorHelper m_animatorHelper = null;

	/// <summary>
	/// Read from the shared data store on each access, with nothing cached here; apiDigest reads
	/// the body fields through it inside its request callback.
	/// </summary>
	public Comm.Core.Api.Performance.Start.Response.Root PerformanceStart
	{
		get { return Comm.ApiCommManager.Instance.DataStoreReader.PerformanceStart; }
	}

	/// <summary>
	/// Etude counterpart of PerformanceStart, read through the data store on each access;
	/// apiEtude's callback checks its injustice_flag.
	/// </summary>
	public Comm.Core.Api.Etude.Start.Response.Root EtudeStart
	{
		get
		{
			return Comm.ApiCommManager.Instance.DataStoreReader.EtudeStart;
		}
	}

	public void SetActive(bool enable)
	{
		gameObject.SetActive(enable);
	}

	/// <summary>
	/// Created by the first recoverSP call and reused afterwards.
	/// </summary>
	private UIDialogRecoverSP m_uiDialogSp;

	/// <summary>
	/// Retire confirmation dialog, built on the first retire click and shown again on later clicks.
	/// </summary>
	private UIDialog m_appDialogEventRtire;
	/// <summary>
	/// Each failing request response overwrites this field. The close callbacks read the field when
	/// they run, so they act on whichever dialog was assigned last.
	/// </summary>
	private UIDialogSimple m_appDialogError;

	private DigestUnitSelMain m_digestUnitSelMain;
	BranchVariable m_branchVariable;

	/// <summary>
	/// Mode-specific settings, filled once in OnAwake: start and retire delegates, point
	/// thresholds, and the category/id pairs for the button labels and retire dialog text.
	/// </summary>
	public class BranchVariable
	{
		public Action m_apiStart;
		public Action m_apiRetire;

		/// <summary>
		/// Used by MaybePt. The estimate plus m_gavePoint is compared with m_needPoint in both
		/// modes and with m_maxPoint only in Etude mode. Etude mode sets m_gavePoint to 0, and
		/// Digest mode sets m_maxPoint to 0.
		/// </summary>
		public uint m_needPoint;
		public uint m_gavePoint;
		public uint m_maxPoint;

		/// <summary>
		/// Each FixedString is a category and id pair, resolved through
		/// FixedStringManager.Instance.GetString when labels and dialogs are built.
		/// </summary>
		public FixedString m_dialogRetireTitle;
		public FixedString m_dialogRetire;
		public FixedString m_buttonStart;
		public FixedString m_buttonRetire;

		/// <summary>
		/// Allocates all four string holders so OnAwake can assign their fields directly.
		/// </summary>
		public BranchVariable()
		{
			m_dialogRetireTitle = new FixedString();
			m_dialogRetire = new FixedString();
			m_buttonStart = new FixedString();
			m_buttonRetire = new FixedString();
		}

		public class FixedString
		{
			public FixedStringAppCategory.ID m_category;
			public int m_stringId;
		}
	}

	/// <summary>
	/// Must run before any other member, because it sets m_branchVariable, m_proc, m_animatorHelper
	/// and m_digestUnitSelMain, which the rest of the class dereferences.
	/// </summary>
	public void OnAwake(DigestUnitSelMain digestUnitSelMain)
	{
		m_branchVariable = new BranchVariable();

		// EtudeFlag picks the mode: the Etude request pair with need/max thresholds, or the Digest
		// request pair with need/gave values.
		if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
		{
			m_branchVariable.m_apiStart = apiEtude;
			m_branchVariable.m_apiRetire = apiEtudeRetire;

			m_branchVariable.m_needPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.Point.need;
			m_branchVariable.m_maxPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.Point.max;
			m_branchVariable.m_gavePoint = 0;

			m_branchVariable.m_buttonStart.m_category = FixedStringAppCategory.ID.DigestUnitSel;
			m_branchVariable.m_buttonStart.m_stringId = 5420;

			m_branchVariable.m_buttonRetire.m_category = FixedStringAppCategory.ID.DigestUnitSel;
			m_branchVariable.m_buttonRetire.m_stringId = 5421;

			m_branchVariable.m_dialogRetireTitle.m_category = FixedStringAppCategory.ID.DigestUnitSel;
			m_branchVariable.m_dialogRetireTitle.m_stringId = 5755;

			// A BasicInfo.level of exactly 1 selects a different retire dialog body from every
			// other level; the title is the same either way.
			if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.level == 1)
			{
				m_branchVariable.m_dialogRetire.m_category = FixedStringAppCategory.ID.DigestUnitSel;
				m_branchVariable.m_dialogRetire.m_stringId = 5757;
			}
			else
			{
				m_branchVariable.m_dialogRetire.m_category = FixedStringAppCategory.ID.DigestUnitSel;
				m_branchVariable.m_dialogRetire.m_stringId = 5756;
			}
		}
		else
		{
			m_branchVariable.m_apiStart = apiDigest;
			m_branchVariable.m_apiRetire = apiDigestRetire;

			m_branchVariable.m_needPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.Point.need;
			// Digest mode has no upper tier, so m_maxPoint stays 0. MaybePt reads it only when
			// EtudeFlag is set.
			m_branchVariable.m_maxPoint = 0;
			m_branchVariable.m_gavePoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.Point.gave;

			m_branchVariable.m_buttonStart.m_category = FixedStringAppCategory.ID.DigestUnitSel;
			m_branchVariable.m_buttonStart.m_stringId = 71;

			m_branchVariable.m_buttonRetire.m_category = FixedStringAppCategory.ID.DigestUnitSel;
			m_branchVariable.m_buttonRetire.m_stringId = 3689;

			m_branchVariable.m_dialogRetireTitle.m_category = FixedStringAppCategory.ID.DigestUnitSel;
			m_branchVariable.m_dialogRetireTitle.m_stringId = 3875;

			if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.level == 1)
			{
				m_branchVariable.m_dialogRetire.m_category = FixedStringAppCategory.ID.DigestUnitSel;
				m_branchVariable.m_dialogRetire.m_stringId = 3877;
			}
			else
			{
				m_branchVariable.m_dialogRetire.m_category = FixedStringAppCategory.ID.DigestUnitSel;
				m_branchVariable.m_dialogRetire.m_stringId = 3876;
			}
		}

		SetActive(true);

		// Assigned before the first setBtnBoostClickAction below, which in Etude mode calls
		// m_digestUnitSelMain.SetPtLabelAdlib.
		m_digestUnitSelMain = digestUnitSelMain;

		// Any earlier boost choice is discarded. Setting 1 before setBtnBoostClickAction(…, 1)
		// makes that first call take its already-selected branch: it sets the SP label with "-1"
		// and plays the start button's In, skipping the Out/In transition and MaybePt.
		AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo = 1;

		// The point label starts out formatted with an empty string until MaybePt fills it in.
		m_ctrlMybePt.m_label.text = Sys.GetFixedString(m_ctrlMybePt.m_label, string.Empty);
		m_proc = new Procedure();

		m_animatorHelper = AnimatorHelper.Get(m_animator);

		// Highlights boost 1 and sets the start button's SP label before any click happens.
		setBtnBoostClickAction(m_ctrlBoostBtn.m_boost01.m_sprite, 1);
		m_btnStart.SetDelegate(SetBtnStart);
		// SetDelegate appends with +=, so every OnAwake call adds another handler to each button.
		// Each handler passes its own sprite and a fixed number from 1 to 5.
		m_ctrlBoostBtn.m_boost01.SetDelegate(() =>
		{
			setBtnBoostClickAction(m_ctrlBoostBtn.m_boost01.m_sprite, 1);
		});
		m_ctrlBoostBtn.m_boost02.SetDelegate(() =>
		{
			setBtnBoostClickAction(m_ctrlBoostBtn.m_boost02.m_sprite, 2);
		});
		m_ctrlBoostBtn.m_boost03.SetDelegate(() =>
		{
			setBtnBoostClickAction(m_ctrlBoostBtn.m_boost03.m_sprite, 3);
		});
		m_ctrlBoostBtn.m_boost04.SetDelegate(() =>
		{
			setBtnBoostClickAction(m_ctrlBoostBtn.m_boost04.m_sprite, 4);
		});
		m_ctrlBoostBtn.m_boost05.SetDelegate(() =>
		{
			setBtnBoostClickAction(m_ctrlBoostBtn.m_boost05.m_sprite, 5);
		});

		// Both color containers of the start button and of all five boost buttons begin in the On
		// state.
		m_btnStart.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
		m_btnStart.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);

		m_ctrlBoostBtn.m_boost01.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
		m_ctrlBoostBtn.m_boost01.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);

		m_ctrlBoostBtn.m_boost02.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
		m_ctrlBoostBtn.m_boost02.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);

		m_ctrlBoostBtn.m_boost03.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
		m_ctrlBoostBtn.m_boost03.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);

		m_ctrlBoostBtn.m_boost04.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
		m_ctrlBoostBtn.m_boost04.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);

		m_ctrlBoostBtn.m_boost05.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
		m_ctrlBoostBtn.m_boost05.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);

		// EventFlag decides which of the two point text controls is shown and whether the retire
		// button appears. setPtLabel writes to the same control that is chosen here.
		if (AppScene<AppSceneDigest>.Instance.EventFlag)
		{
			m_ctrlMybePt.m_ctrl01.SetActive(false);
			m_ctrlMybePt.m_ctrl02.SetActive(true);
			m_btnRetire.SetActive(true);
		}
		else
		{
			m_ctrlMybePt.m_ctrl01.SetActive(true);
			m_ctrlMybePt.m_ctrl02.SetActive(false);
			m_btnRetire.SetActive(false);
		}

		// The label text comes from the mode's string keys set above.
		m_btnStart.m_label.text = FixedStringManager.Instance.GetString(m_branchVariable.m_buttonStart.m_category, m_branchVariable.m_buttonStart.m_stringId);
		m_btnRetire.m_label.text = FixedStringManager.Instance.GetString(m_branchVariable.m_buttonRetire.m_category, m_branchVariable.m_buttonRetire.m_stringId);

		// The retire handler is attached only in event mode, matching the button being shown only
		// then.
		if (AppScene<AppSceneDigest>.Instance.EventFlag)
		{
			m_btnRetire.SetDelegate(() =>
			{
				// The dialog is built only on the first click. Its texts come from the mode's
				// retire keys, which do not change after OnAwake.
				if (m_appDialogEventRtire == null)
				{
					string text = FixedStringManager.Instance.GetString(m_branchVariable.m_dialogRetire.m_category, m_branchVariable.m_dialogRetire.m_stringId);
					string titleText = FixedStringManager.Instance.GetString(m_branchVariable.m_dialogRetireTitle.m_category, m_branchVariable.m_dialogRetireTitle.m_stringId);

					// Cancel just closes the dialog. Yes closes it and calls the mode's retire
					// request from the Out callback.
					m_appDialogEventRtire = UIDialogManager.CreateSimple_Ne_Po(UIDialog.Icon.Caution, titleText, text,
						 SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel), (obj) =>
						 {
							 m_appDialogEventRtire.Out((obj_2) =>
							 {
							 });
						 },
						SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Yes), (obj) =>
						{
							m_appDialogEventRtire.Out((obj_2) =>
							{
								m_branchVariable.m_apiRetire();
							});
						},
					App.UI.Front, "Digest");

					m_appDialogEventRtire.name = "appDialogEventRtire";
				}

				// Every click shows the same dialog instance again.
				m_appDialogEventRtire.In((obj) =>
				{
				});
			});
		}
	}

	/// <summary>
	/// Stops the current animation first, so a repeated call restarts "In" from the beginning.
	/// </summary>
	public void MaybePtIn()
	{
		AnimatorHelper.Get(m_ctrlMybePt.m_animator).Stop();
		AnimatorHelper.Get(m_ctrlMybePt.m_animator).Play("In");
	}

	/// <summary>
	/// Passes action_ as the callback of Play("Out"). setBtnBoostClickAction relies on this to
	/// chain the In animation and MaybePt after the panel leaves.
	/// </summary>
	public void MaybePtOut(Action action_)
	{
		AnimatorHelper.Get(m_ctrlMybePt.m_animator).Stop();
		AnimatorHelper.Get(m_ctrlMybePt.m_animator).Play("Out", (go) =>
		{
			action_();
		});
	}

	/// <summary>
	/// labelPt formats the main point label. label goes to ctrl02 in event mode and ctrl01
	/// otherwise, the same control OnAwake made visible.
	/// </summary>
	void setPtLabel(string labelPt, string label)
	{
		m_ctrlMybePt.m_label.text = Sys.GetFixedString(m_ctrlMybePt.m_label, labelPt);

		if (AppScene<AppSceneDigest>.Instance.EventFlag)
		{
			m_ctrlMybePt.m_ctrl02.SetLabel(label);
		}
		else
		{
			m_ctrlMybePt.m_ctrl01.SetLabel(label);
		}
	}

	/// <summary>
	/// Changes only the main point label and leaves the ctrl01/ctrl02 text as it is.
	/// </summary>
	public void SetMybePtLabel(string label)
	{
		m_ctrlMybePt.m_label.text = Sys.GetFixedString(m_ctrlMybePt.m_label, label);
	}

	public void SetMybePtColor(int colorIndex)
	{

	}

	/// <summary>
	/// Hands SetStartBtn to m_proc, which Update drives each frame.
	/// </summary>
	public void StartSetStartBtn()
	{
		m_proc.FuncUpdate = SetStartBtn;
	}

	/// <summary>
	/// Called on each boost click and once from OnAwake. First all five sprites are reset, so only
	/// the clicked one shows "Dg_BtnBoost_1". A changed selection then runs an animated update, a
	/// repeat click on boost 1 only resets the label, and in Etude mode the number is always
	/// forwarded to m_digestUnitSelMain.
	/// </summary>
	void setBtnBoostClickAction(UISprite sprite_, int btnNo_)
	{
		m_ctrlBoostBtn.m_boost01.m_sprite.spriteName = "Dg_BtnBoost_0";
		m_ctrlBoostBtn.m_boost02.m_sprite.spriteName = "Dg_BtnBoost_0";
		m_ctrlBoostBtn.m_boost03.m_sprite.spriteName = "Dg_BtnBoost_0";
		m_ctrlBoostBtn.m_boost04.m_sprite.spriteName = "Dg_BtnBoost_0";
		m_ctrlBoostBtn.m_boost05.m_sprite.spriteName = "Dg_BtnBoost_0";

		sprite_.spriteName = "Dg_BtnBoost_1";

		// This branch runs when the selection changes. SelectedBoostNo is written at once, while
		// the start button and point panel animate out; the label, color and estimate are
		// rewritten only in MaybePtOut's callback.
		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo != btnNo_)
		{
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo = btnNo_;

			m_btnStart.m_animator.Play("Out");
			MaybePtOut(() =>
			{
				m_btnStart.m_animator.Play("In");

				MaybePtIn();

				string text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 316);

				// The SP label gets the suffix "-N" for the chosen boost N, e.g. boost 3 formats
				// string 316 with "-3".
				if (btnNo_ == 1)
				{
					m_btnStart.m_labelSp.text = Sys.GetFixedString(m_btnStart.m_labelSp, text, "-1");
				}
				if (btnNo_ == 2)
				{
					m_btnStart.m_labelSp.text = Sys.GetFixedString(m_btnStart.m_labelSp, text, "-2");
				}
				if (btnNo_ == 3)
				{
					m_btnStart.m_labelSp.text = Sys.GetFixedString(m_btnStart.m_labelSp, text, "-3");
				}
				if (btnNo_ == 4)
				{
					m_btnStart.m_labelSp.text = Sys.GetFixedString(m_btnStart.m_labelSp, text, "-4");
				}
				if (btnNo_ == 5)
				{
					m_btnStart.m_labelSp.text = Sys.GetFixedString(m_btnStart.m_labelSp, text, "-5");
				}

				// Boost 1 leaves the SP label color On; any higher boost, e.g. 4, switches it to
				// Off.
				m_btnStart.m_color.ApplyColorIndex = (int)(BtnColorIndex.On);

				if (btnNo_ > 1)
				{
					m_btnStart.m_color.ApplyColorIndex = (int)(BtnColorIndex.Off);
				}

				// Recomputes the estimate for the selected deck with the new boost number, which
				// also plays the point panel's In again.
				MaybePt(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo);
			});
		}
		else if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo == 1)
		{
			// Reached when the clicked button is already selected and it is boost 1, including the
			// first call from OnAwake. A repeat click on boosts 2 to 5 only redraws the sprites.
			string text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 316);
			m_btnStart.m_labelSp.text = Sys.GetFixedString(m_btnStart.m_labelSp, text, "-1");
			m_btnStart.m_animator.Play("In");
		}

		// Runs on every click in Etude mode, whether or not the selection changed.
		if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
		{
			m_digestUnitSelMain.SetPtLabelAdlib(btnNo_);
		}
	}

	/// <summary>
	/// Start button handler. Nothing is sent unless checkDeckset passes and SP covers the boost.
	/// Otherwise it shows the SP recovery dialog or does nothing.
	/// </summary>
	public void SetBtnStart()
	{
		if (!checkDeckset())
		{
			return;
		}

		// The boost number itself is compared with the current SP. With Sp 2 and boost 3, 2 < 3
		// opens the recovery dialog and no request is made.
		if (AppUser.Sp < AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo)
		{
			recoverSP();
			return;
		}

		// Stops the per-frame SetStartBtn before the request goes out.
		m_proc.FuncUpdate = () => { };

		AppUICollider.On();

		// Calls apiEtude or apiDigest, whichever OnAwake chose.
		m_branchVariable.m_apiStart();
	}

	/// <summary>
	/// Activates the object before playing "In". A null finishDel is allowed; the wrapper skips it.
	/// </summary>
	public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		gameObject.SetActive(true);
		var onFinishDel = new GameObjectDelegate((go) =>
		{
			if (finishDel != null)
			{
				finishDel(go);
			}
		});
		m_animatorHelper.Stop();
		m_animatorHelper.Play("In", onFinishDel, updateDel);
	}

	/// <summary>
	/// Deactivation happens inside the finish wrapper, so the object stays active while "Out"
	/// plays. finDel, if given, runs after that.
	/// </summary>
	public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		var onFinishDel = new GameObjectDelegate((go) =>
		{
			gameObject.SetActive(false);
			if (finDel != null)
			{
				finDel(go);
			}
		});
		m_animatorHelper.Stop();
		m_animatorHelper.Play("Out", onFinishDel, updateDel);
	}

	void Update()
	{
		// m_proc exists only after OnAwake, so frames before it do nothing.
		if (m_proc != null)
		{
			m_proc.Update();
		}
	}

	/// <summary>
	/// The dialog is built once with an empty callback. On every call it is deactivated and then
	/// shown with In().
	/// </summary>
	void recoverSP()
	{
		if (m_uiDialogSp == null)
		{
			m_uiDialogSp = UIDialogManager.CreateRecoverSP(() =>
			{
			}, App.UI.Front, "Digest");
			m_uiDialogSp.name = "DialogSp";
		}
		m_uiDialogSp.gameObject.SetActive(false);
		m_uiDialogSp.In();
	}

	/// <summary>
	/// Looks up the deck at SelectedDeckNo and returns false at the first of card_no_1 to card_no_5
	/// that is null, or when GuestPlayerId is 0. SetBtnStart and SetStartBtn both use this result.
	/// </summary>
	bool checkDeckset()
	{
		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].deckInfo.card_no_1 == null == true)
		{
			return false;
		}

		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].deckInfo.card_no_2 == null == true)
		{
			return false;
		}

		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].deckInfo.card_no_3 == null == true)
		{
			return false;
		}

		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].deckInfo.card_no_4 == null == true)
		{
			return false;
		}

		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].deckInfo.card_no_5 == null == true)
		{
			return false;
		}

		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId == 0)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Mirrors checkDeckset on the start button: grey colors and a disabled collider when it fails,
	/// On colors and an enabled collider when it passes.
	/// </summary>
	public void SetStartBtn()
	{
		if (!checkDeckset())
		{
			m_btnStart.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.Off);
			m_btnStart.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.Off);
			m_btnStart.m_collider.enabled = false;
		}
		else
		{
			m_btnStart.m_collider.enabled = true;
			m_btnStart.m_colorL.ApplyColorIndex = (int)(BtnColorIndex.On);
			m_btnStart.m_colorS.ApplyColorIndex = (int)(BtnColorIndex.On);
		}

		// Once SP reaches SpMax, this replaces itself with a no-op, so the check stops running
		// each frame.
		if (AppUser.Sp >= AppUser.SpMax)
		{
			m_proc.FuncUpdate = () => { };
		}
	}

	/// <summary>
	/// Builds the point panel for deck unitNo_ and the current boost, picks a tier text from the
	/// total, then plays the panel's In.
	/// </summary>
	public void MaybePt(int unitNo_)
	{
		// satisfyPoint is indexed directly by SelectedBoostNo, so the table must have an entry at
		// index 1 to 5.
		long satisfyPt = AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].satisfyPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo];
		ProtectionSorceryDouble satisfyPt2 = new ProtectionSorceryDouble(satisfyPt);

		long val = (long)satisfyPt2.Summon();

		string fixedStr = "";
		// Example in Digest mode: satisfy 70 and gave 40 give a total of 110, which meets a need
		// of 100 and selects string 4411.
		long totalPoint = val + m_branchVariable.m_gavePoint;

		// In Etude mode the tiers are checked from highest to lowest: at or above m_maxPoint, then
		// at or above m_needPoint, then below.
		if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
		{
			if (totalPoint >= m_branchVariable.m_maxPoint)
			{
				fixedStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 6322);
			}
			else if (totalPoint >= m_branchVariable.m_needPoint)
			{
				fixedStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 6323);
			}
			else
			{
				fixedStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 6324);
			}
		}
		else
		{
			if (totalPoint >= m_branchVariable.m_needPoint)
			{
				fixedStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 4411);
			}
			else
			{
				fixedStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 4412);
			}
		}

		// The number shown is satisfyPt alone, without m_gavePoint; the total only decides the
		// tier text. In the example above the label reads 70.
		ProtectionSorceryDouble satisfyPt3 = new ProtectionSorceryDouble(satisfyPt);

		setPtLabel(satisfyPt3.Summon().ToString(), fixedStr);

		MaybePtIn();
	}

	#region for api

	/// <summary>
	/// Sends the Etude retire request for the current program and id, then handles its status code.
	/// </summary>
	void apiEtudeRetire()
	{
		SysRequestEtude.Retire(
		 AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId,
		 AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.id,
		 (statusCode) =>
		 {
			 switch (statusCode)
			 {
				 case Comm.Api.enStatusCode.OK:
					 AppUICollider.On();
					 // On OK, the exit is queued on the scene with AddDelegate. The queued action
					 // plays m_digestUnitSelMain's out transition and then leaves through
					 // retireNextScene(false).
					 AppScene<AppSceneDigest>.Instance.AddDelegate(() =>
					 {
						 m_digestUnitSelMain.OnOut(() =>
						 {
							 retireNextScene(false);
						 });
					 });
					 break;
				 case Comm.Api.enStatusCode.TimeOver:
					 // On TimeOver, the error dialog's close leads to retireNextScene(true), which
					 // always goes to Acting_Main.
					 AppUICollider.Off(1);
					 m_appDialogError = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 5758), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 5890), SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (go) =>
						{
							m_appDialogError.Out((obj_3) =>
							{
								retireNextScene(true);
							});
						}, App.UI.Fore, "Digest");
					 m_appDialogError.In();
					 break;
				 default:
					 // Any other status opens the shared network error dialog and stays on this
					 // screen.
					 DialogNetworkError.OpenTop(statusCode);
					 break;
			 }
		 });
	}

	/// <summary>
	/// Same flow as apiEtudeRetire, but with the Performance retire request and its own timeout
	/// strings.
	/// </summary>
	void apiDigestRetire()
	{
		SysRequestPerformance.Retire(
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId,
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.id,
			(statusCode) =>
			{
				switch (statusCode)
				{
					case Comm.Api.enStatusCode.OK:
						AppUICollider.On();
						AppScene<AppSceneDigest>.Instance.AddDelegate(() =>
						{
							m_digestUnitSelMain.OnOut(() =>
							{
								retireNextScene(false);
							});
						});

						break;
					case Comm.Api.enStatusCode.TimeOver:
						AppUICollider.Off(1);
						m_appDialogError = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 3878), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 3879), SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (go) =>
						{
							m_appDialogError.Out((obj_3) =>
							{
								retireNextScene(true);
							});

						}, App.UI.Fore, "Digest");
						m_appDialogError.In();

						break;
					default:
						DialogNetworkError.OpenTop(statusCode);
						break;
				}

			});
	}

	/// <summary>
	/// Picks the screen after a retire. The default is Acting_Main with the current program_id. A
	/// lesson is resumed instead only in event mode, without a timeout, when continue_main has both
	/// ids and its program_id equals the current one (e.g. both 7).
	/// </summary>
	void retireNextScene(bool isTimeOver = false)
	{
		var nextScreen = AppScreen.ScreenType.Acting_Main;

		if (isTimeOver == false && AppScene<AppSceneDigest>.Instance.EventFlag)
		{
			if (SysUser.Instance.u_continue != null && SysUser.Instance.u_continue.continue_main != null)
			{
				if (SysUser.Instance.u_continue.continue_main.program_id != null && SysUser.Instance.u_continue.continue_main.lesson_id != null)
				{
					if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId == SysUser.Instance.u_continue.continue_main.program_id)
					{
						nextScreen = AppScreen.ScreenType.Acting_Lesson_Game;
					}
				}
			}
		}

		switch (nextScreen)
		{
			// default shares this case, so any other value also goes to Acting_Main.
			case AppScreen.ScreenType.Acting_Main:
			default:

				var args1 = new KeyValuePair<string, object>[] 
				{ 
					new KeyValuePair<string, object>("program_id", AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId) 
				};
				AppSceneManager.Next(AppScreen.ScreenType.Acting_Main, args1);

				break;

			case AppScreen.ScreenType.Acting_Lesson_Game:

				// The resume request runs first. On a non-OK status a network error is shown and
				// no screen change happens.
				SysRequestLesson.Resume(
					SysUser.Instance.u_continue.continue_main.program_id.Value,
					SysUser.Instance.u_continue.continue_main.lesson_id.Value,
					(statusCode) =>
					{
						if (statusCode != Comm.Api.enStatusCode.OK)
						{
							DialogNetworkError.OpenTop(statusCode);
							return;
						}

						// lessonReturnFlag is passed as true along with both continuation ids.
						var args2 = new KeyValuePair<string, object>[]
						{
							new KeyValuePair<string, object>("program_id", SysUser.Instance.u_continue.continue_main.program_id.Value),
							new KeyValuePair<string, object>("lesson_id", SysUser.Instance.u_continue.continue_main.lesson_id.Value),
							new KeyValuePair<string, object>("lessonReturnFlag", true),
						};

						AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, args2);
					}
				);
				break;
		}
	}

	/// <summary>
	/// Builds the Etude start request. It collects changed units, rolls the two adlib chances,
	/// chooses the point value, stores it and sends it together with deck and guest data.
	/// </summary>
	void apiEtude()
	{
		DigestData.GuestInfo _guestPlyerInfo = MonoSingleton<DigestUnitSelDataManager>.Instance.GetGuestPlayerInfo(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId);

		//変更したユニットの番号を取得
		var unitChanges = m_digestUnitSelMain.GetChangeUnit();
		// An empty change list gives a zero-length array, and the request is still sent.
		int unitLength = unitChanges.Count;
		Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] changeData = new Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[unitLength];

		if (unitLength > 0)
		{
			for (int loopCounter = 0; loopCounter < unitLength; loopCounter++)
			{
				// Unit numbers are 1-based: unit 3 reads u_deck_performance[2].
				changeData[loopCounter] = SysUser.Instance.u_deck_performance[unitChanges[loopCounter] - 1];
			}
		}

		// Each flag is rolled once per start from the selected deck's percentage through
		// DetectFromPercent.
		AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.adlibLead = DetectFromPercent(AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].adlibRateLead);
		AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.adlibGuest = DetectFromPercent(AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].adlibRateGuest);

		// getPoint comes from one of four tables chosen by the two rolls, each indexed by
		// SelectedBoostNo. Both rolls give pointFull, lead only gives pointLead, guest only gives
		// pointGuest, and neither gives pointDefault. It is also written into satisfyPoint before
		// the request.
		long getPoint;

		//アドリブ演技の確率
		if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.adlibLead && AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.adlibGuest)
		{
			//好印象もアドリブ演技だった
			getPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].pointFull[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo];
		}
		else if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.adlibLead)
		{
			//リード演技だが、たまたまアドリブ演技
			getPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].pointLead[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo];
		}
		else if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.EventInfo.adlibGuest)
		{
			//ゲスト演技だけど、たまたまアドリブ演技
			getPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].pointGuest[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo];
		}
		else
		{
			//普通のステージ演技
			getPoint = AppScene<AppSceneDigest>.Instance.DigestDataInfo.Etude.DeckPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].pointDefault[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo];
		}

		//得られるポイントをセットバック　デジェスト通信で使える
		AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].satisfyPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo] = getPoint;

		// Sends the rolled getPoint, the boost and deck numbers, the changed units and the guest's
		// id and cardId.
		SysRequestEtude.Start(
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId,
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.id,
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo,
			 getPoint,
			 AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo,
			 changeData,
			 AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId,
			 _guestPlyerInfo.cardId,
			(statusCode) =>
			{
				switch (statusCode)
				{
					case Comm.Api.enStatusCode.OK:
						// An injustice_flag of 1 shows a dialog whose close goes to Title_Top
						// instead of the game.
						if (EtudeStart.body.injustice_flag == 1)
						{
							AppUICollider.Off(1);
							m_appDialogError = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 2693), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 2695), SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (go) =>
							{
								m_appDialogError.Out((go_) =>
								{
									AppSceneManager.Next(AppScreen.ScreenType.Title_Top);
								});

							}, App.UI.Fore, "Digest");
							m_appDialogError.In();
						}
						else
						{
							//リフレッシュ
							MonoSingleton<AppUser>.Instance.RefreshStatus();

							// The whole DigestDataInfo is passed on, including the adlib flags and
							// the satisfyPoint just written.
							var args = new KeyValuePair<string, object>[]
							{
								new KeyValuePair<string, object>("guestPlayerInfo", _guestPlyerInfo),
								// デジェスト情報
								new KeyValuePair<string, object>("digestInfo", AppScene<AppSceneDigest>.Instance.DigestDataInfo),
							};

							AppSceneManager.Next(AppScreen.ScreenType.Acting_Etude_Game, args);
						}
						break;
					// NotEnoughItem goes to Acting_Main without a program_id, unlike the TimeOver
					// case.
					case Comm.Api.enStatusCode.NotEnoughItem:
						AppUICollider.Off(1);
						m_appDialogError = UIDialogManager.CreateError(
						FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2538),
						() =>
						{
							AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
						}, App.UI.Fore, "Digest");
						m_appDialogError.In();
						break;
					// On TimeOver, closing the dialog goes to Acting_Main with the current
					// program_id.
					case Comm.Api.enStatusCode.TimeOver:
						AppUICollider.Off(1);
						m_appDialogError = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 5758), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 5890), SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (go) =>
						{
							m_appDialogError.Out((go_) =>
							{
								AppUICollider.On();
								var args = new KeyValuePair<string, object>[]
								{
									new KeyValuePair<string, object>("program_id", AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId)
								};

								AppSceneManager.Next(AppScreen.ScreenType.Acting_Main, args);
							});

						}, App.UI.Fore, "Digest");
						m_appDialogError.In();

						break;
					default:
						DialogNetworkError.OpenTop(statusCode);
						break;
				}
			});
	}

	/// <summary>
	/// Same flow as apiEtude but with no adlib roll. It sends the existing satisfyPoint for the
	/// selected deck and boost, the same value MaybePt reads.
	/// </summary>
	void apiDigest()
	{
		DigestData.GuestInfo _guestPlyerInfo = MonoSingleton<DigestUnitSelDataManager>.Instance.GetGuestPlayerInfo(AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId);

		//変更したユニットの番号を取得
		var unitChanges = m_digestUnitSelMain.GetChangeUnit();
		int unitLength = unitChanges.Count;
		Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] changeData = new Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[unitLength];

		if (unitLength > 0)
		{
			for (int loopCounter = 0; loopCounter < unitLength; loopCounter++)
			{
				changeData[loopCounter] = SysUser.Instance.u_deck_performance[unitChanges[loopCounter] - 1];
			}
		}


		SysRequestPerformance.Start(
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId,
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.id,
			AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo,
			 AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo].satisfyPoint[AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedBoostNo],
			 AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.SelectedDeckNo,
			 changeData,
			 AppScene<AppSceneDigest>.Instance.DigestDataInfo.PlayInfo.GuestPlayerId,
			 _guestPlyerInfo.cardId,

			(statusCode) =>
			{
				switch (statusCode)
				{
					case Comm.Api.enStatusCode.OK:
						if (PerformanceStart.body.injustice_flag == 1)
						{
							AppUICollider.Off(1);
							m_appDialogError = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 2693), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 2695), SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (go) =>
							{
								m_appDialogError.Out((go_) =>
								{
									AppSceneManager.Next(AppScreen.ScreenType.Title_Top);
								});

							}, App.UI.Fore, "Digest");
							m_appDialogError.In();
						}
						else
						{

							//リフレッシュ
							MonoSingleton<AppUser>.Instance.RefreshStatus();

							//各イベントのバックアップ
							AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.eventReward = PerformanceStart.body.event_point_achievement;

							// The reward and bonus values from the response are copied into
							// DigestDataInfo.EventInfo before the screen change.
							AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.seasonCharBonus = PerformanceStart.body.boost_event_point;
							// performance_flag of exactly 1 sets the emergency flag; any other
							// value clears it.
							AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.EventInfo.emergencyOpenFlag = PerformanceStart.body.performance_flag == 1;

							// The emergency ids are copied only when the flag is set and
							// performance_event_info is non-null; otherwise the earlier ids are
							// left as they were.
							if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.EventInfo.emergencyOpenFlag)
							{
								if (PerformanceStart.body.performance_event_info != null)
								{
									AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.EventInfo.emergencyProgramId = PerformanceStart.body.performance_event_info.program_id;
									AppScene<AppSceneDigest>.Instance.DigestDataInfo.Digest.EventInfo.emergencyPerformanceId = PerformanceStart.body.performance_event_info.performance_id;
								}
							}

							// Unlike the Etude path, the clear and first-clear values from the
							// response go to the next screen as well.
							var args = new KeyValuePair<string, object>[]
							{
								new KeyValuePair<string, object>("guestPlayerInfo", _guestPlyerInfo),
								// デジェスト情報
								new KeyValuePair<string, object>("digestInfo", AppScene<AppSceneDigest>.Instance.DigestDataInfo),
								new KeyValuePair<string, object>("performanceClear", PerformanceStart.body.performance_clear),
								new KeyValuePair<string, object>("performanceFirstClear", PerformanceStart.body.performance_first_clear),
							};

							AppSceneManager.Next(AppScreen.ScreenType.Acting_Digest_Game, args);
						}
						break;
					case Comm.Api.enStatusCode.NotEnoughItem:
						AppUICollider.Off(1);
						m_appDialogError = UIDialogManager.CreateError(
						FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2538),
						() =>
						{
							AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
						}, App.UI.Fore, "Digest");
						m_appDialogError.In();
						break;
					case Comm.Api.enStatusCode.TimeOver:
						AppUICollider.Off(1);
						m_appDialogError = UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 3878), FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 3879), SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), (go) =>
						{
							m_appDialogError.Out((go_) =>
							{
								AppUICollider.On();
								var args = new KeyValuePair<string, object>[]
								{
									new KeyValuePair<string, object>("program_id", AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.programId)
								};

								AppSceneManager.Next(AppScreen.ScreenType.Acting_Main, args);
							});

						}, App.UI.Fore, "Digest");
						m_appDialogError.In();

						break;
					default:
						DialogNetworkError.OpenTop(statusCode);
						break;
				}
			});
	}

	/// <summary>
	/// Returns true with the given percent chance. The percent is scaled to an integer by 10 to the
	/// power of its printed decimal digits. For 12.5: one digit, left 10, right 1000, target 125,
	/// so Random.Range(0, 1000) &lt; 125 gives 12.5%. For 30: left 1, right 100, target 30.
	/// </summary>
	public static bool DetectFromPercent(double percent)
	{
		var DecimalChar = '.';
		var decimalNum = 0;
		// decimalNum counts the digits after the '.' in percent.ToString(), and stays 0 when there
		// is none.
		if (percent.ToString().IndexOf(DecimalChar) > 0)
		{
			decimalNum = percent.ToString().Split(DecimalChar)[1].Length;
		}
		var left = (int)Mathf.Pow(10, decimalNum);

		var right = 100 * left;
		var target = (int)(left * percent);

		// Range with int arguments excludes right, so 0 percent never returns true and 100 percent
		// always does.
		return UnityEngine.Random.Range(0, right) < target;
	}

	#endregion

	/// <summary>
	/// Cast to int for ApplyColorIndex: On is 0 and Off is 1.
	/// </summary>
	private enum BtnColorIndex
	{
		On,
		Off
	}

	/// <summary>
	/// The five boost buttons, each holding its clickable object, sprite and two color containers.
	/// </summary>
	[Serializable]
	public class CtrlBoostBtn
	{
		[Serializable]
		public class BoostBtn
		{
			[SerializeField]
			public GameObject m_boost;
			[SerializeField]
			public UISprite m_sprite;
			[SerializeField]
			public UILabelColorContainerMaster m_colorL;
			[SerializeField]
			public WidgetColorContainerMaster m_colorS;

			/// <summary>
			/// Appends a click handler on m_boost through AppClickSoundEventClick; a null action is
			/// ignored when the click fires.
			/// </summary>
			public void SetDelegate(Action action)
			{
				AppClickSoundEventClick.Get(m_boost).onClick += (go) =>
				{
					if (action != null)
					{
						action();
					}
				};
			}
		}

		[SerializeField]
		public BoostBtn m_boost01;
		[SerializeField]
		public BoostBtn m_boost02;
		[SerializeField]
		public BoostBtn m_boost03;
		[SerializeField]
		public BoostBtn m_boost04;
		[SerializeField]
		public BoostBtn m_boost05;
	}

	/// <summary>
	/// The point panel: two text controls, of which OnAwake shows only one depending on EventFlag,
	/// plus a shared animator and a main label.
	/// </summary>
	[Serializable]
	public class CtrlMybePt
	{
		[Serializable]
		public class CtrlText
		{
			[SerializeField]
			public GameObject m_ctrl;
			[SerializeField]
			public UILabel m_label;

			public void SetLabel(string label)
			{
				m_label.text = label;
			}

			public void SetActive(bool enable)
			{
				m_ctrl.SetActive(enable);
			}
		}

		[SerializeField]
		public CtrlText m_ctrl01;
		[SerializeField]
		public CtrlText m_ctrl02;
		[SerializeField]
		public Animator m_animator;
		[SerializeField]
		public UILabel m_label;
	}

	/// <summary>
	/// Click handling and visibility both act on the collider's GameObject, so SetActive hides the
	/// whole button.
	/// </summary>
	[Serializable]
	public class Button
	{
		[SerializeField]
		public BoxCollider m_collider;
		[SerializeField]
		public UILabel m_label;

		/// <summary>
		/// Each call adds another handler; a null action is ignored when the click fires.
		/// </summary>
		public void SetDelegate(Action action)
		{
			AppClickSoundEventClick.Get(m_collider.gameObject).onClick += (go) =>
			{
				if (action != null)
				{
					action();
				}
			};
		}

		public void SetLabel(string label)
		{
			m_label.text = label;
		}

		public void SetActive(bool enable)
		{
			m_collider.gameObject.SetActive(enable);
		}
	}

	/// <summary>
	/// Adds the animator, the SP label and the color containers that the boost selection and
	/// SetStartBtn change.
	/// </summary>
	[Serializable]
	public class ButtonStart : Button
	{
		[SerializeField]
		public Animator m_animator;
		[SerializeField]
		public UILabel m_labelSp;
		[SerializeField]
		public UILabelColorContainer m_color;
		[SerializeField]
		public UILabelColorContainerMaster m_colorL;
		[SerializeField]
		public WidgetColorContainerMaster m_colorS;
	}
}
