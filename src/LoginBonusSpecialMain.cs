/*
 * Shows the special limited login bonus card. Init reads the current limited bonus from
 * AppSceneLoginBonus and picks the master entry whose count matches the user's login count. From
 * that entry it loads the banner, the character texture and the spoken line, then fills the reward
 * slots, with past days stamped. In plays the main In animation, then today's stamp, then
 * tomorrow's highlight, and settles in the On state, where Finish is called once. A Tap while
 * entering skips to On; a Tap while On plays the close sequence and reports through the delegate
 * given to In.
 */
using System.Collections.Generic;
using UnityEngine;
using Main = Comm.Core.Api.Mypage.Mypage.Response.Main;
using ULoginbonusLimitedObject = Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject;
using MLoginbonusLimitedObject = Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject;

public class LoginBonusSpecialMain : MonoBehaviour
{
	public enum State
	{
		In,
		On,
		Off
	}

	[SerializeField]
	private UITexture m_texture;

	[SerializeField]
	private UITextureAlphaTransition m_alphaTexture;

	[SerializeField]
	private UILabel m_labelComment;

	[SerializeField]
	private UIGrid m_grid;

	[SerializeField]
	private GameObject[] m_linkItem;

	[SerializeField]
	private GameObject[] m_linkItemParent;

	[SerializeField]
	private Animator m_animeMain;

	/// <summary>
	/// Prefab created in an empty slot by createItem; a slot that already holds a child reuses that
	/// child.
	/// </summary>
	private const string ItemPath = "Prefab/UI/LoginBonus/LoginBonus_Item";

	/// <summary>
	/// Set by createItem to the slot of the current day; In and onAll use it, so createItem must
	/// have set it first.
	/// </summary>
	private LoginBonusItem m_todayItem;
	public LoginBonusItem TodayItem
	{
		get
		{
			return this.m_todayItem;
		}
		private set
		{
			this.m_todayItem = value;
		}
	}

	/// <summary>
	/// Slot after today; stays null when today is the last shown slot, and then In, onAll and SeOff
	/// skip the highlight.
	/// </summary>
	private LoginBonusItem m_tomorrowItem;
	public LoginBonusItem TomorrowItem
	{
		get
		{
			return this.m_tomorrowItem;
		}
		private set
		{
			this.m_tomorrowItem = value;
		}
	}

	private AnimatorHelper m_anime;

	private GameObjectDelegate m_closeDel;

	private LoginBonusSpecialMain.State m_state;

	private LoginBonusSpecialMain.State m_currentState;

	public LoginBonusSpecialMain.State CurrentState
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

	private List<MLoginbonusLimitedObject> m_itemList;

	private int m_loginCount;

	/// <summary>
	/// Callback given to Init; onAll calls it once and then clears it, so a Tap skip followed by
	/// the rest of the In chain does not call it again.
	/// </summary>
	public System.Action Finish;

	public void Init(System.Action finish)
	{
		Finish = finish;

		// Cleared here so slots picked by an earlier Init are not kept if createItem does not
		// assign them.
		TomorrowItem = null;
		TodayItem = null;
		base.gameObject.SetActive(false);
		if (this.m_anime == null)
		{
			this.m_anime = AnimatorHelper.Get(this.m_animeMain);
		}
		// Chooses which entry of the response's limited bonus list this screen shows.
		int currentSpecialArrayNum = AppSceneLoginBonus.CurrentSpecialArrayNum;
		Main response = AppSceneLoginBonus.Response;
		ULoginbonusLimitedObject uLoginbonusLimitedObject = response.u_loginbonus_limited[currentSpecialArrayNum];
		this.m_itemList = SysMaster.GetLoginbonusLimitedObject(uLoginbonusLimitedObject.loginbonus_limited_id);
		this.m_loginCount = uLoginbonusLimitedObject.login_count;
		MLoginbonusLimitedObject mLoginbonusLimitedObject = null;
		int count = this.m_itemList.Count;
		// The loop does not stop at a match, so when counts repeat the last matching entry is
		// used.
		for (int i = 0; i < count; i++)
		{
			if (this.m_loginCount == this.m_itemList[i].login_limited_count)
			{
				mLoginbonusLimitedObject = this.m_itemList[i];
			}
		}

		// {0:000} pads the resource number to three digits, so 7 loads LoginBns02_007.png.
		string path = string.Format("Img/LoginBns02/LoginBns02_{0:000}.png", mLoginbonusLimitedObject.loginbonus_limited_resource_no);
		this.m_texture.mainTexture = AppResourceManager.Load<Texture>(path, "LoginBonus");
		string path2 = SysPath.GetCard20(mLoginbonusLimitedObject.card_id);
		this.m_alphaTexture.mainTexture = AppResourceManager.Load<Texture>(path2, "LoginBonus");
		string serif = mLoginbonusLimitedObject.serif;
		this.m_labelComment.text = serif;
		string rewardUnit = SysString.GetRewardUnit(mLoginbonusLimitedObject.type, mLoginbonusLimitedObject.option_id);
		this.createItem();
	}

	private void createItem()
	{
		Main response = AppSceneLoginBonus.Response;
		int num = this.m_itemList.Count;
		// Past six logins the view slides to show only the entries from index 6 on. For example,
		// 10 entries and login count 8 give num = 4, which shows entries 6 to 9.
		num = ((this.m_loginCount <= 6) ? num : (num - 6));
		// m_linkItemParent is read with the same index, so it must be at least as long as
		// m_linkItem; slots at or past num are hidden.
		int num2 = this.m_linkItem.Length;
		for (int i = 0; i < num2; i++)
		{
			GameObject gameObject = this.m_linkItem[i];
			GameObject gameObject2 = this.m_linkItemParent[i];
			if (i <= num - 1)
			{
				gameObject.SetActive(true);
				gameObject2.SetActive(true);
				Transform transform;
				if (gameObject.transform.childCount == 0)
				{
					transform = AppUIManager.CreateInstance(ItemPath, gameObject, "LoginBonus").transform;
				}
				else
				{
					transform = gameObject.transform.GetChild(0).transform;
				}
				LoginBonusItem component = transform.GetComponent<LoginBonusItem>();
				MLoginbonusLimitedObject mLoginbonusLimitedObject = this.m_itemList[(this.m_loginCount <= 6) ? i : (6 + i)];
				string icon = SysPath.GetIcon(mLoginbonusLimitedObject.type, mLoginbonusLimitedObject.option_id);
				component.SetTexture(icon);
				// num3 is the login count in slot terms. With count 8 it is 2: slot 1 is today,
				// slot 0 is stamped, slot 2 is tomorrow and slot 3 stays off. With count 3 there
				// is no slide, so slot 2 is today.
				int num3;
				if (this.m_loginCount > 6)
				{
					num3 = this.m_loginCount - 6;
				}
				else
				{
					num3 = this.m_loginCount;
				}
				// Today and tomorrow both start off because In animates them later.
				if (i == num3 - 1)
				{
					this.TodayItem = component;
					component.Off(null);
				}
				else if (i == num3)
				{
					this.TomorrowItem = component;
					component.Off(null);
				}
				else if (i < num3 - 1)
				{
					component.OnStamp(null);
				}
				else
				{
					component.Off(null);
				}
			}
			else
			{
				gameObject.SetActive(false);
				gameObject2.SetActive(false);
			}
		}
		// Repositioning after the activation changes lays out the slots in their current state.
		this.m_grid.enabled = true;
		this.m_grid.Reposition();
	}

	/// <summary>
	/// Ends the tomorrow slot's highlight, then runs action; with no tomorrow slot, action runs at
	/// once.
	/// </summary>
	public void SeOff(System.Action action)
	{
		if (this.TomorrowItem != null)
		{
			this.TomorrowItem.OnLightlineSeOff(action);
		}
		else
		{
			action.Invoke();
		}
	}

	/// <summary>
	/// Each step is started from the completion callback of the one before it, and the chain ends
	/// in onAll.
	/// </summary>
	public void In(GameObjectDelegate finishDel = null)
	{
		base.gameObject.SetActive(true);
		this.m_currentState = LoginBonusSpecialMain.State.In;
		this.m_closeDel = finishDel;
		this.inMain(delegate
		{
			this.inStamp(delegate
			{
				if (this.TomorrowItem != null)
				{
					this.inLight(new System.Action(this.onAll));
				}
				else
				{
					this.onAll();
				}
			});
		});
	}

	/// <summary>
	/// In State.In a tap jumps to the settled On view. In On it sets Off before closing, so later
	/// taps do nothing. In Off a tap is ignored.
	/// </summary>
	public void Tap()
	{
		switch (this.CurrentState)
		{
		case LoginBonusSpecialMain.State.In:
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			this.onAll();
			break;
		case LoginBonusSpecialMain.State.On:
			this.CurrentState = LoginBonusSpecialMain.State.Off;
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			this.SeOff(new System.Action(this.offAnime));
			break;
		}
	}

	private void inMain(System.Action finishDel = null)
	{
		this.CurrentState = LoginBonusSpecialMain.State.In;
		this.m_anime.Play("In", delegate (GameObject go)
		{
			if (finishDel != null)
			{
				finishDel.Invoke();
			}
		}, null);
	}

	private void inStamp(System.Action finishDel = null)
	{
		this.TodayItem.InStamp(delegate
		{
			if (finishDel != null)
			{
				finishDel.Invoke();
			}
		});
	}

	private void inLight(System.Action finishDel = null)
	{
		this.TomorrowItem.InLightline(delegate
		{
			if (finishDel != null)
			{
				finishDel.Invoke();
			}
		});
	}

	/// <summary>
	/// Stops whatever In step is running and shows the end state directly, so it serves both as the
	/// normal end of the chain and as the target of a skip.
	/// </summary>
	private void onAll()
	{
		this.CurrentState = LoginBonusSpecialMain.State.On;
		this.m_anime.Stop();
		this.m_anime.Play("On", null, null);
		this.TodayItem.OnStamp(null);
		if (this.TomorrowItem != null)
		{
			this.TomorrowItem.OnLightline(null);
		}
		if (this.Finish != null)
		{
			this.Finish.Invoke();
			this.Finish = null;
		}
	}

	/// <summary>
	/// m_closeDel, the delegate given to In, runs only when the Off clip completes, and it receives
	/// null in place of the GameObject.
	/// </summary>
	private void offAnime()
	{
		GameObjectDelegate resultDel = delegate (GameObject go)
		{
			if (this.m_closeDel != null)
			{
				this.m_closeDel.Invoke(null);
			}
		};
		this.m_anime.Stop();
		this.m_anime.Play("Off", resultDel, null);
	}
}
