using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Digest unit sel ctrl btn set.
/// </summary>
[Serializable]
public partial class DigestUnitSelCtrlBtnSet {
	/// <summary>
	/// Activates or deactivates both buttons.
	/// </summary>
	public void SetActive( bool a_isActive )
	{
		// Both buttons are found as the parents of the serialized start texts, so PerformanceStart
		// and EtudeStart must be assigned and must have parents.
		mStartBtn.SetActive( a_isActive);
		mMaybePtBtn.SetActive(a_isActive);
	}

	/// <summary>
	/// Listeners are added, not replaced, so a second call makes each click raise the event twice.
	/// The events are read at click time, so handlers set on a_main after this call are still used.
	/// </summary>
	public void OnAwake( DigestUnitSelMain a_main )
	{
		Button wkBtn = mStartBtn.GetComponent<Button>();

		wkBtn.onClick.AddListener(() => {
			if ( null != a_main.EvSelectedStart )
			{
				a_main.EvSelectedStart();
			}
		});

		wkBtn = mMaybePtBtn.GetComponent<Button>();
		wkBtn.onClick.AddListener(() => {
			if ( null != a_main.EvSelectedMaybePt )
			{
				a_main.EvSelectedMaybePt();
			}
		});
	}
	/// <summary>
	/// Starts the scan state of the maybe pt button.
	/// </summary>
	public void MaybePtIn()
	{
		Animator wkAnmtr = mMaybePtBtn.GetComponent<Animator>();

		wkAnmtr.SetBool( DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_SCAN, true );
	}
	/// <summary>
	/// Stops the scan state of the maybe pt button and invokes the action.
	/// </summary>
	public void MaybePtOut(Action a_action)
	{
		Animator wkAnmtr = mMaybePtBtn.GetComponent<Animator>();

		wkAnmtr.SetBool( DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_SCAN, false );

		// The action runs at once, right after IsScan is cleared, not when the animation has
		// finished.
		if (a_action != null)
			a_action();
	}

	/// <summary>
	/// Sets the maybe pt label.
	/// </summary>
	/// <param name="a_label">Label.</param>
	public void SetMybePtLabel(string a_label)
	{
		Button wkButton = mMaybePtBtn.GetComponent<Button>();
		// Writes to the first Text found, searching the button itself before its children.
		Text wkText = wkButton.GetComponentInChildren<Text>();

		wkText.text = a_label;
	}

	/// <summary>
	/// Sets the maybe pt color.
	/// </summary>
	public void SetMybePtColor(int a_idx)
	{
		Button wkButton = mMaybePtBtn.GetComponent<Button>();

		Animator wkAnmtr = wkButton.GetComponent<Animator>();

		// The index is passed unchecked; its meaning comes from the Animator controller's Color
		// parameter.
		wkAnmtr.SetInteger(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_COLOR, a_idx);
	}
	/// <summary>
	/// Starts the set start button.
	/// </summary>
	public void StartSetStartBtn()
	{
		Button wkBtn = mStartBtn.GetComponent<Button>();
		Animator wkAnmtr = wkBtn.GetComponent<Animator>();
		wkAnmtr.SetBool(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_STANDBY, true);
	}

	/// <summary>
	/// Plays the in animation of both buttons.
	/// </summary>
	/// <param name="a_endHome">Called when the start button has finished.</param>
	/// <param name="a_endEmo">Called when the maybe pt button has finished.</param>
	public void In(GameObjectDelegate a_endHome = null, GameObjectDelegate a_endEmo = null)
	{
		//Home is not enabled if not end
		if (a_endHome != null)
		{
			// The start button's Animator and Text are switched off here only when a_endHome is
			// given; they are switched back on just before a_endHome runs.
			GameObjectUtil.SetEnabled<Animator, Text>(mStartBtn, false);
		}

		// Each call adds a new checker to each button, and a checker is destroyed only after it
		// has run a non-null callback.
		AnimationStateChecker wkAscr = mStartBtn.AddComponent<AnimationStateChecker>();
		wkAscr.Initialize(() => {
			if (null != a_endHome)
			{
				GameObjectUtil.SetEnabled<Animator, Text>(mStartBtn, true);
				a_endHome(mStartBtn);
				UnityEngine.Object.Destroy(wkAscr);
			}
		});

		AnimationStateChecker wkAscrEmo = mMaybePtBtn.AddComponent<AnimationStateChecker>();
		wkAscrEmo.Initialize(() => {
			if (null != a_endEmo)
			{
				a_endEmo(mMaybePtBtn);
				UnityEngine.Object.Destroy(wkAscrEmo);
			}
		});

		//Do reverse of StartSetStartBtn
		Animator wkAnmtr = mStartBtn.GetComponent<Animator>();
		// The start button is driven by a bool, and the maybe pt button by a one-shot trigger.
		wkAnmtr.SetBool(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_STANDBY, false);

		wkAnmtr = mMaybePtBtn.GetComponent<Animator>();
		wkAnmtr.SetTrigger(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_ANIMATOR_PARAM_IN_TRIG);
	}

	/// <summary>
	/// Plays the out animation of both buttons.
	/// </summary>
	/// <param name="a_endHome">Called when the start button has finished.</param>
	/// <param name="a_endEmo">Called when the maybe pt button has finished.</param>
	public void Out(GameObjectDelegate a_endHome = null, GameObjectDelegate a_endEmo = null)
	{
		AnimationStateChecker wkAscr = mStartBtn.AddComponent<AnimationStateChecker>();
		wkAscr.Initialize(() => {
			if (null != a_endHome)
			{
				a_endHome(mStartBtn);
				UnityEngine.Object.Destroy(wkAscr);
			}
		});

		AnimationStateChecker wkAscrEmo = mMaybePtBtn.AddComponent<AnimationStateChecker>();
		wkAscrEmo.Initialize(() => {
			if (null != a_endEmo)
			{
				a_endEmo(mMaybePtBtn);
				UnityEngine.Object.Destroy(wkAscrEmo);
			}
		});


		Animator wkAnmtr = mStartBtn.GetComponent<Animator>();
		// IsOut is set true here and is never set false in this class.
		wkAnmtr.SetBool(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_OUT, true);

		wkAnmtr = mMaybePtBtn.GetComponent<Animator>();
		wkAnmtr.SetTrigger(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_ANIMATOR_PARAM_OUT_TRIGGER);
	}

	/// <summary>
	/// Puts the start button into standby and disables it.
	/// </summary>
	public void SetBtnStart()
	{
		Animator wkAnmtr = mStartBtn.GetComponent<Animator>();
		// The standby bool is set before SetEnabled switches off the Animator.
		wkAnmtr.SetBool(DigestUnitSelCtrlBtnSet.CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_STANDBY, true);

		GameObjectUtil.SetEnabled<Animator, Text>(mStartBtn, false);
	}

	/// <summary>
	/// Sets the start button.
	/// </summary>
	public void SetStartBtn()
	{
		// Same as SetBtnStart, but without setting IsStandby.
		GameObjectUtil.SetEnabled<Animator, Text>(mStartBtn, false);
	}

	/// <summary>
	/// Sets the peer detect data of the maybe pt button.
	/// </summary>
	/// <param name="a_idx">index.</param>
	public void MaybePt(int a_idx)
	{
		Button wkButton = mMaybePtBtn.GetComponent<Button>();
		PeerDetecter pDtctr = wkButton.GetComponent<PeerDetecter>();

		// a_idx is passed to GetPeerDetectData unchecked.
		pDtctr.DetectData = TotalResultManager.GetInstance().GetPeerDetectData(a_idx);
	}
	/// <summary>
	/// Detects from percent.
	/// </summary>
	/// <returns><c>true</c>, if from percent was detected, <c>false</c> otherwise.</returns>
	/// <param name="a_per">Per.</param>
	static public bool DetectFromPercent(double a_per)
	{
		// Both bounds are exclusive, so a value equal to either limit returns false. NaN also
		// returns false, since every comparison with it is false.
		return ( DIGEST_UNIT_MAYBE_PER_LOW < a_per
		 && DIGEST_UNIT_MAYBE_PER_HIGH > a_per );
	}

	/// <summary>
	/// Animator parameter of the standby state.
	/// </summary>
	static private readonly string CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_STANDBY = "IsStandby";
	/// <summary>
	/// Animator parameter of the scan state.
	/// </summary>
	static private readonly string CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_SCAN = "IsScan";
	/// <summary>
	/// Animator parameter of the color.
	/// </summary>
	static private readonly string CTRL_BTN_SEL_SCRL_COLOR = "Color";

	/// <summary>
	/// Animator trigger of the out animation.
	/// </summary>
	static private readonly string CTRL_BTN_SEL_ANIMATOR_PARAM_OUT_TRIGGER = "Out";

	/// <summary>
	/// Animator parameter of the out state.
	/// </summary>
	static private readonly string CTRL_BTN_SEL_SCRL_ANIMATOR_PARAM_IS_OUT = "IsOut";

	/// <summary>
	/// Animator trigger of the in animation.
	/// </summary>
	static private readonly string CTRL_BTN_SEL_ANIMATOR_PARAM_IN_TRIG = "In";
	#region ROM_DATA
	/// <summary>
	/// The performance start text.
	/// </summary>
	[SerializeField]
	private GameObject mPerformanceStart;

	/// <summary>
	/// The etude start text.
	/// </summary>
	[SerializeField]
	private GameObject mEtudeStart;

	/// <summary>
	/// Gets the performance start text.
	/// </summary>
	public GameObject PerformanceStart
	{
		get { return mPerformanceStart; }
	}

	/// <summary>
	/// Gets the etude start text.
	/// </summary>
	public GameObject EtudeStart
	{
		get { return mEtudeStart; }
	}

	/// <summary>
	/// Gets the start button.
	/// </summary>
	/// <value>The start button game object.</value>
	private GameObject mStartBtn 
	{
		// Recomputed on each access; it throws if PerformanceStart is unassigned or has no parent.
		get { return PerformanceStart.transform.parent.gameObject; }
	}
	/// <summary>
	/// Gets the maybe pt button.
	/// </summary>
	/// <value>The maybe pt button game object.</value>
	private GameObject mMaybePtBtn 
	{
		get { return EtudeStart.transform.parent.gameObject; }
	}
	#endregion ROM_DATA
}
