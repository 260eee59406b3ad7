/*
 * Shows the reward item of the current limited login bonus. Init finds the master entry matching
 * the login count, loads its icon and writes the item name, amount and unit into the label. In
 * plays the clips In, On, Out and Off in turn, each started from the previous one's completion
 * callback, and CurrentState records the step. Tap skips ahead, from In to On, or from On or Out
 * straight to Off. Reaching Off calls the delegate given to In.
 */
using UnityEngine;
using Main = Comm.Core.Api.Mypage.Mypage.Response.Main;
using ULoginbonusLimitedObject = Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject;
using MLoginbonusLimitedObject = Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject;

public class LoginBonusSpecialPresent : MonoBehaviour
{
	public enum State
	{
		In,
		On,
		Out,
		Off
	}

	[SerializeField]
	private UITexture m_texture;

	[SerializeField]
	private UILabel m_label;

	[SerializeField]
	private Animator m_animeMain;

	private AnimatorHelper m_anime;

	private GameObjectDelegate m_closeDel;

	private LoginBonusSpecialPresent.State m_state;

	public LoginBonusSpecialPresent.State CurrentState
	{
		get
		{
			return this.m_state;
		}
		private set
		{
			this.m_state = value;
		}
	}

	public void Init()
	{
		base.gameObject.SetActive(false);
		// The helper is fetched once and kept across repeated Init calls.
		if (this.m_anime == null)
		{
			this.m_anime = AnimatorHelper.Get(this.m_animeMain);
		}
		int currentSpecialArrayNum = AppSceneLoginBonus.CurrentSpecialArrayNum;
		Main response = AppSceneLoginBonus.Response;
		ULoginbonusLimitedObject uLoginbonusLimitedObject = response.u_loginbonus_limited[currentSpecialArrayNum];
		var loginbonusLimitedObject = SysMaster.GetLoginbonusLimitedObject(uLoginbonusLimitedObject.loginbonus_limited_id);
		int login_count = uLoginbonusLimitedObject.login_count;
		MLoginbonusLimitedObject mLoginbonusLimitedObject = null;
		int count = loginbonusLimitedObject.Count;
		// Keeps the last entry whose count equals the login count.
		for (int i = 0; i < count; i++)
		{
			if (login_count == loginbonusLimitedObject[i].login_limited_count)
			{
				mLoginbonusLimitedObject = loginbonusLimitedObject[i];
			}
		}
		string icon = SysPath.GetIcon(mLoginbonusLimitedObject.type, mLoginbonusLimitedObject.option_id);
		this.m_texture.mainTexture = AppResourceManager.Load<Texture>(icon, "LoginBonus");
		string rewardItem = SysString.GetRewardItem(mLoginbonusLimitedObject.type, mLoginbonusLimitedObject.option_id, SysString.ChardNameType.Default);
		string rewardNum = SysString.GetRewardNum(mLoginbonusLimitedObject.type, mLoginbonusLimitedObject.num, mLoginbonusLimitedObject.option_id);
		string rewardUnit = SysString.GetRewardUnit(mLoginbonusLimitedObject.type, mLoginbonusLimitedObject.option_id);
		// The three strings are joined into a single argument for the label's fixed string.
		this.m_label.text = Sys.GetFixedString(this.m_label, new object[]
		{
			rewardItem + rewardNum + rewardUnit
		});
	}

	public void In(GameObjectDelegate finishDel = null)
	{
		base.gameObject.SetActive(true);
		// Stored for offAnime, which calls it with null.
		this.m_closeDel = finishDel;
		this.inAnime();
	}

	/// <summary>
	/// Taps in Off are ignored.
	/// </summary>
	public void Tap()
	{
		switch (this.CurrentState)
		{
		case LoginBonusSpecialPresent.State.In:
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			this.onAnime();
			break;
		case LoginBonusSpecialPresent.State.On:
		case LoginBonusSpecialPresent.State.Out:
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			this.offAnime();
			break;
		}
	}

	private void inAnime()
	{
		this.CurrentState = LoginBonusSpecialPresent.State.In;
		this.stop();
		this.m_anime.Play("In", delegate (GameObject go)
		{
			this.onAnime();
		}, null);
	}

	private void onAnime()
	{
		this.CurrentState = LoginBonusSpecialPresent.State.On;
		this.stop();
		this.m_anime.Play("On", delegate (GameObject go)
		{
			this.outAnime();
		}, null);
	}

	private void outAnime()
	{
		this.CurrentState = LoginBonusSpecialPresent.State.Out;
		this.stop();
		this.m_anime.Play("Out", delegate (GameObject go)
		{
			this.offAnime();
		}, null);
	}

	private void offAnime()
	{
		this.CurrentState = LoginBonusSpecialPresent.State.Off;
		this.stop();
		this.m_anime.Play("Off", null, null);
		// The close delegate runs right after Off starts, not when the clip finishes.
		if (this.m_closeDel != null)
		{
			this.m_closeDel.Invoke(null);
		}
	}

	/// <summary>
	/// Each step stops a clip that is still playing before it starts its own, so a skip by Tap
	/// replaces the current clip.
	/// </summary>
	private void stop()
	{
		if (this.m_anime.IsPlay)
		{
			this.m_anime.Stop();
		}
	}
}
