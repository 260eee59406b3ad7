using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Digest unit sel ctrl chr.
/// </summary>
[Serializable]
public class DigestUnitSelCtrlChr {

	/// <summary>
	/// Activate the GameObject.
	/// </summary>
	public void SetActive( bool a_isActive )
	{
		mCtrlChr.SetActive( a_isActive);
	}

	/// <summary>
	/// Adds a listener on each call; calling it twice plays the sound and sends the update twice
	/// per click.
	/// </summary>
	public void OnAwake()
	{
		Button wkBtn = mBtnCattura.GetComponent<Button>();

		wkBtn.onClick.AddListener(() => {
			//Send Subject
			mBtnCattura.GetComponent<AudioSource>().Play();
			FesViewController.GetInstance().Subject = FesViewController.FeSubject.E0007_13_004;
			FesViewController.GetInstance().Main = FesViewController.FeMain.E0007;
			// Called after Subject and Main are both set, so it runs with the new values.
			FesViewController.GetInstance().UpdateAfterDelegate();
		});
	}
	/// <summary>
	/// Plays the in animation.
	/// </summary>
	/// <param name="a_endIn">Called when the in animation has finished.</param>
	/// <param name="a_endLoop">Called when the loop state is reached.</param>
	public void In(GameObjectDelegate a_endIn = null, GameObjectDelegate a_endLoop = null)
	{
		// One checker serves both the end of the in animation and the Loop04_004 state, and either
		// callback destroys it.
		AnimationStateChecker wkAscr = mCtrlChr.AddComponent<AnimationStateChecker>();
		wkAscr.Initialize(() => {
			if ( null != a_endIn )
			{
				a_endIn( mCtrlChr );

				GameObject.Destroy( wkAscr );
			}
		});
		wkAscr.AddStateChange(() => {
			if ( null != a_endLoop )
			{
				a_endLoop( mCtrlChr );

				GameObject.Destroy( wkAscr );
			}
		}, AnimationState.Loop04_004 );

		Animator wkAnmtr = mCtrlChr.GetComponent<Animator>();
		// IsIn is never set false here, so after Out both IsIn and IsOut stay true.
		wkAnmtr.SetBool( DigestUnitSelCtrlChr.CTRL_CHR_SEL_ANIMATOR_PARAM_IS_IN, true );
	}

	/// <summary>
	/// Plays the out animation.
	/// </summary>
	/// <param name="a_endOut">Called when the out animation has finished.</param>
	/// <param name="a_endClose">Called when the close state is reached.</param>
	public void Out(GameObjectDelegate a_endOut = null, GameObjectDelegate a_endClose = null)
	{
		AnimationStateChecker wkAscr = mCtrlChr.AddComponent<AnimationStateChecker>();
		// Unlike In, this callback keeps the checker so that the Close04_004 state can still be
		// caught.
		wkAscr.Initialize(() => {
			if ( null != a_endOut )
			{
				a_endOut( mCtrlChr );
			}
		});
		wkAscr.AddStateChange(() => {
			if ( null != a_endClose )
			{
				a_endClose( mCtrlChr );

				GameObject.Destroy( wkAscr );
			}
		}, AnimationState.Close04_004 );

		Animator wkAnmtr = mCtrlChr.GetComponent<Animator>();

		wkAnmtr.SetBool( DigestUnitSelCtrlChr.CTRL_CHR_SEL_ANIMATOR_PARAM_IS_OUT, true );
	}
	/// <summary>
	/// Animator parameter of the in state.
	/// </summary>
	static private readonly string CTRL_CHR_SEL_ANIMATOR_PARAM_IS_IN = "IsIn";
	/// <summary>
	/// Animator parameter of the out state.
	/// </summary>
	static private readonly string CTRL_CHR_SEL_ANIMATOR_PARAM_IS_OUT = "IsOut";

	#region ROM PARAMS
	/// <summary>
	/// The character panel.
	/// </summary>
	[SerializeField]
	private GameObject mCtrlChr;

	/// <summary>
	/// The button.
	/// </summary>
	[SerializeField]
	private GameObject mBtnCattura;

	#endregion ROM PARAMS
}
