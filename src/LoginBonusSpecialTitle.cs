/*
 * Shows the title banner of the current limited login bonus. Init finds the master entry matching
 * the user's login count, loads its banner image and writes its start and end dates into the
 * label. In then plays In, On, Out and Off in turn, each clip started by the previous one's
 * completion callback, and CurrentState records the step. Tap jumps from In to On, or from On or
 * Out to Off, and reaching Off calls the delegate given to In.
 */
using UnityEngine;
using Main = Comm.Core.Api.Mypage.Mypage.Response.Main;
using ULoginbonusLimitedObject = Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject;
using MLoginbonusLimitedObject = Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject;

public class LoginBonusSpecialTitle : MonoBehaviour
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

	private LoginBonusSpecialTitle.State m_state;

	public LoginBonusSpecialTitle.State CurrentState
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
		// Hidden until In, so the banner can be set up ahead of time.
		base.gameObject.SetActive(false);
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
		// There is no break, so when counts repeat the last matching entry wins.
		for (int i = 0; i < count; i++)
		{
			if (login_count == loginbonusLimitedObject[i].login_limited_count)
			{
				mLoginbonusLimitedObject = loginbonusLimitedObject[i];
			}
		}
		// Resource numbers are padded to three digits, so 12 gives LoginBns01_012.png.
		string path = string.Format("Img/LoginBns01/LoginBns01_{0:000}.png", mLoginbonusLimitedObject.loginbonus_limited_resource_no);
		this.m_texture.mainTexture = AppResourceManager.Load<Texture>(path, "LoginBonus");
		string op_date = mLoginbonusLimitedObject.op_date;
		string ed_date = mLoginbonusLimitedObject.ed_date;
		// op_date and ed_date are passed unchanged, as two arguments to the label's fixed string.
		this.m_label.text = Sys.GetFixedString(this.m_label, new object[]
		{
			op_date,
			ed_date
		});
	}

	public void In(GameObjectDelegate finishDel = null)
	{
		base.gameObject.SetActive(true);
		this.m_closeDel = finishDel;
		this.inAnime();
	}

	/// <summary>
	/// Taps in Off do nothing.
	/// </summary>
	public void Tap()
	{
		switch (this.CurrentState)
		{
		case LoginBonusSpecialTitle.State.In:
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			this.onAnime();
			break;
		case LoginBonusSpecialTitle.State.On:
		case LoginBonusSpecialTitle.State.Out:
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			this.offAnime();
			break;
		}
	}

	private void inAnime()
	{
		this.CurrentState = LoginBonusSpecialTitle.State.In;
		this.stop();
		this.m_anime.Play("In", delegate (GameObject go)
		{
			this.onAnime();
		}, null);
	}

	private void onAnime()
	{
		this.CurrentState = LoginBonusSpecialTitle.State.On;
		this.stop();
		this.m_anime.Play("On", delegate (GameObject go)
		{
			this.outAnime();
		}, null);
	}

	private void outAnime()
	{
		this.CurrentState = LoginBonusSpecialTitle.State.Out;
		this.stop();
		this.m_anime.Play("Out", delegate (GameObject go)
		{
			this.offAnime();
		}, null);
	}

	private void offAnime()
	{
		this.CurrentState = LoginBonusSpecialTitle.State.Off;
		this.stop();
		// The close delegate is called right away, not when the Off clip completes.
		this.m_anime.Play("Off", null, null);
		if (this.m_closeDel != null)
		{
			this.m_closeDel.Invoke(null);
		}
	}

	/// <summary>
	/// Stops a clip only if it is still playing, before the next step starts its own.
	/// </summary>
	private void stop()
	{
		if (this.m_anime.IsPlay)
		{
			this.m_anime.Stop();
		}
	}
}
