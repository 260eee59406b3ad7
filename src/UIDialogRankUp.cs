/*
 * Plays a rank-up sequence: a filter animates in, a rank-up banner plays, then a list shows old
 * and new rank and LP maximum, followed by a chain of notice dialogs for each open flag and one
 * reward dialog per reward entry. Each nested part wraps an Animator driven through AnimatorHelper
 * and exposes completion callbacks that the outer class rewires at each stage. Init must run
 * before In, because Init builds the callbacks that link one notice dialog to the next. A tap on
 * the filter during the intro skips to the list. A later tap plays the list and filter out,
 * deactivates the object and calls the finish delegate.
 */
using System;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Others;
using UnityEngine;

/// <summary>
/// ランクアップ画面
/// </summary>
public class UIDialogRankUp : MonoBehaviour
{
	[Header("ランクアップ")]
	[SerializeField]
	private RankUp m_rankUp;
	/// <summary>
	/// The banner's Init returns it to its "Off" state and drops any callback left from an earlier
	/// run; Play restarts "InOut" and invokes AnimeFinishCallBack when that state ends.
	/// </summary>
	[Serializable]
	public class RankUp
	{
		public Animator     anime;

		/// <summary>
		/// The completion lambdas read this field when the animation ends, not when Play is called,
		/// so animeIn can assign it after starting playback.
		/// </summary>
		public Action AnimeFinishCallBack;

		public void Init()
		{
			this.Off();
			this.AnimeFinishCallBack = null;
		}

		public void Play()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			// Stop runs before every Play so that a state still running from an earlier call is
			// halted before the new one starts.
			animatorHelper.Stop();
			animatorHelper.Play( "InOut", ( go ) =>
			{
				if ( null != this.AnimeFinishCallBack )
				{
					this.AnimeFinishCallBack();
				}
			} );
		}

		public void Off()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "Off" );
		}
	}

	[Header("アップリスト")]
	[SerializeField]
	private UpList m_upList;
	/// <summary>
	/// In and Out report completion through their callbacks, while On and Off only switch state and
	/// report nothing.
	/// </summary>
	[Serializable]
	public class UpList
	{
		public Animator     anime;
		public Action InAnimeFinishCallBack;
		public Action OutAnimeFinishCallBack;

		public UILabel labelRank;
		public UILabel labelLPMax;

		/// <summary>
		/// Off runs first so each showing starts from the Off state, and both callbacks are cleared
		/// so handlers from a previous rank-up cannot fire.
		/// </summary>
		public void Init( int rankBefore, int rankAfter, int LPMaxbefore, int LPMaxAfter )
		{
			this.Off();
			this.InAnimeFinishCallBack = null;
			this.OutAnimeFinishCallBack = null;
			this.SetRank( rankBefore, rankAfter );
			this.SetLPMax( LPMaxbefore, LPMaxAfter );
		}

		public void PlayIn()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "In", ( go ) =>
			{
				if ( null != this.InAnimeFinishCallBack )
				{
					this.InAnimeFinishCallBack();
				}
			} );
		}

		public void PlayOn()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "On" );
		}

		public void PlayOut()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "Out", ( go ) =>
			{
				if ( null != this.OutAnimeFinishCallBack )
				{
					this.OutAnimeFinishCallBack();
				}
			} );
		}

		public void Off()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "Off" );
		}

		public void SetRank( int before, int after )
		{
			string afterStr = "";
			// Only an increase gets the bracketed markup prefix: before 5 and after 6 gives the
			// markup followed by "6", while before 6 and after 6 gives plain "6". The before value
			// and this string are then formatted by Sys.GetFixedString against the label.
			if ( before < after )
			{
				afterStr = "[FF0099FF]" + after;
			}
			else
			{
				afterStr = "" + after;
			}
			this.labelRank.text = Sys.GetFixedString( this.labelRank, before, afterStr );
		}

		/// <summary>
		/// Uses the same rule as SetRank: the markup prefix is added only when the LP maximum
		/// grows.
		/// </summary>
		public void SetLPMax( int before, int after )
		{
			string afterStr = "";
			if ( before < after )
			{
				afterStr = "[FF0099FF]" + after;
			}
			else
			{
				afterStr = "" + after;
			}
			this.labelLPMax.text = Sys.GetFixedString( this.labelLPMax, before, afterStr );
		}
	}

	[Header("フィルター")]
	[SerializeField]
	private Filter m_filter;
	[Serializable]
	public class Filter
	{
		public Animator     anime;
		/// <summary>
		/// Taps on this collider drive the whole screen, and the outer class swaps its handler at
		/// each stage.
		/// </summary>
		public BoxCollider boxCollider;

		public Action InAnimeFinishCallBack;
		public Action OutAnimeFinishCallBack;

		public void Init()
		{
			this.Off();
			this.InAnimeFinishCallBack = null;
			this.OutAnimeFinishCallBack = null;
			// Installs a no-op handler, which replaces any close handler left from the previous
			// run.
			this.SetTouchCallBack( () => 
				{
				} );
		}

		public void SetTouchCallBack( Action OnTouch )
		{
			var eventListener = UIEventListener.Get( this.boxCollider.gameObject );
			// Assigning onClick replaces the earlier handler rather than adding to it, so only the
			// most recent handler is ever run.
			eventListener.onClick = go =>
			{
				if ( null != OnTouch )
				{
					OnTouch();
				}
			};
		}

		public void PlayIn()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "In", ( go ) =>
			{
				if ( null != this.InAnimeFinishCallBack )
				{
					this.InAnimeFinishCallBack();
				}
			} );
		}

		public void PlayOut()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "Out", ( go ) =>
			{
				if ( null != this.OutAnimeFinishCallBack )
				{
					this.OutAnimeFinishCallBack();
				}
			} );
		}

		public void Off()
		{
			var animatorHelper = AnimatorHelper.Get( this.anime );
			animatorHelper.Stop();
			animatorHelper.Play( "Off" );
		}
	}

	/// <summary>
	/// Set by In and invoked once, after the filter's Out animation, once the object has been
	/// deactivated.
	/// </summary>
	private Action m_finishDel;

	/// <summary>
	/// These flags are copied from In, and a feature's notice dialog is shown only when its flag
	/// equals exactly 1.
	/// </summary>
	private int m_story_open_flag;
	private int m_program_open_flag;
	private int m_spot_open_flag;
	private int m_friend_open_flag;
	/// <summary>
	/// When this is not null, it supplies one reward dialog per element after the feature notices.
	/// </summary>
	private ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] m_itemEventInfoObject;

	/// <summary>
	/// Holds the index of the next reward entry for dialog_05_In, and In resets it to 0.
	/// </summary>
	private int m_count;

	private string m_tagName;
	private UIDialogSimple m_uiDialogSimple;
	private UIDialogSimple m_uiDialogRankReward;
	private TouchScreen m_touchScreen;

	/// <summary>
	/// Holds the step the shared simple dialog runs after it closes. Each dialog_0N_In swaps in its
	/// own step before showing the dialog.
	/// </summary>
	private Action m_dialogFinishCallBack;
	private Action m_dialog01FinishCallBack;
	private Action m_dialog02FinishCallBack;
	private Action m_dialog03FinishCallBack;
	private Action m_dialog04FinishCallBack;
	private Action m_dialog05FinishCallBack;

	public void Init( string tagName )
	{
		m_tagName = tagName;

		this.createTouchScreen();
		MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( SysSound.GetRankUpSe().cueSheetName, false, SysSound.GetRankUpSe().cueSheetPath );
		// The fixed order is story (01), program (02), spot (03), friend (04), then rewards (05).
		// Each callback jumps to the next later step whose flag is set, so with only spot and
		// rewards set, closing 03 skips 04 and starts 05.
		this.m_dialog01FinishCallBack = () =>
			{
				if ( this.m_program_open_flag == 1 )
				{
					this.dialog_02_In();
				}
				else
				{
					if ( this.m_spot_open_flag == 1 )
					{
						this.dialog_03_In();
					}
					else
					{
						if ( this.m_friend_open_flag == 1 )
						{
							this.dialog_04_In();
						}
						else
						{
							if ( this.m_itemEventInfoObject != null )
							{
								this.dialog_05_In();
							}
						}
					}
				}
			};
		this.m_dialog02FinishCallBack = () =>
			{
				if ( this.m_spot_open_flag == 1 )
				{
					this.dialog_03_In();
				}
				else
				{
					if ( this.m_friend_open_flag == 1 )
					{
						this.dialog_04_In();
					}
					else
					{
						if ( this.m_itemEventInfoObject != null )
						{
							this.dialog_05_In();
						}
					}
				}
			};
		this.m_dialog03FinishCallBack = () =>
			{
				if ( this.m_friend_open_flag == 1 )
				{
					this.dialog_04_In();
				}
				else
				{
					if ( this.m_itemEventInfoObject != null )
					{
						this.dialog_05_In();
					}
				}
			};
		this.m_dialog04FinishCallBack = () =>
			{
				if ( this.m_itemEventInfoObject != null )
				{
					this.dialog_05_In();
				}
			};
	}

	public void In( Action finishDel, int beforeRank, int afterRank, int story_open_flag, int program_open_flag, int spot_open_flag, int friend_open_flag, ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemEventInfoObject = null )
	{
		// Milestones are reported before anything is shown.
		this.sendFox(beforeRank, afterRank);
		
		MonoSingleton<StaticMenu>.Instance.FooterBadgeCheckStory(false);
		MonoSingleton<StaticMenu>.Instance.FooterBadgeCheckActing();
		
		this.m_count = 0;
		this.gameObject.SetActive( true );
		this.m_rankUp.Init();
		// Both ranks must exist in the master data, because their lp_max values fill the list.
		MPlayerRank.MPlayerRankObject beforeObj = SysMaster.GetPlayerRankObject( beforeRank );
		MPlayerRank.MPlayerRankObject afterObj = SysMaster.GetPlayerRankObject( afterRank );
		this.m_upList.Init( beforeRank, afterRank, beforeObj.lp_max, afterObj.lp_max );
		this.m_filter.Init();

		this.m_finishDel = finishDel;

		// The flags are stored before animeIn, and animeOn reads them only later when the list
		// appears.
		this.m_story_open_flag = story_open_flag;
		this.m_program_open_flag = program_open_flag;
		this.m_spot_open_flag = spot_open_flag;
		this.m_friend_open_flag = friend_open_flag;
		this.m_itemEventInfoObject = itemEventInfoObject;

		this.animeIn();
	}

	
	private void sendFox(int beforeRank, int afterRank)
	{
		// A milestone with value V is reported when beforeRank < V <= afterRank. A milestone value
		// of 10 would be sent for a rise from 9 to 10, but not for a rise from 10 to 11.
		Action<FoxManager.ltvPointId> action = id =>
		{
			bool m_before = beforeRank < (int)id;
			bool m_now = (int)id <= afterRank;
			
			if (m_before && m_now)
			{
				MonoSingleton<FoxManager>.Instance.FoxTrackEvent((int)id, 0);
			}
		};

		action(FoxManager.ltvPointId.RANK10);
		action(FoxManager.ltvPointId.RANK50);
		action(FoxManager.ltvPointId.RANK100);
		action(FoxManager.ltvPointId.RANK200);
	}

	private void animeIn()
	{
		// This tap handler skips the intro: it hides the banner, jumps the list to its On state
		// and starts animeOn at once.
		Action clickSetCallBack = () => 
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				this.m_rankUp.Off();
				// Clearing this keeps the banner from starting when the filter's In animation ends
				// after a skip.
				this.m_filter.InAnimeFinishCallBack = null;

				this.m_upList.PlayOn();
				this.animeOn();
			};
		this.m_filter.SetTouchCallBack( clickSetCallBack );
		this.m_filter.PlayIn();
		this.m_filter.InAnimeFinishCallBack = () => 
			{
				this.m_rankUp.Play();
			};
		// On the normal path the filter In leads to the banner, the banner leads to the list In,
		// and the list In leads to animeOn.
		this.m_rankUp.AnimeFinishCallBack = () => 
			{
				this.m_rankUp.Off();
				this.m_upList.PlayIn();
			};
		this.m_upList.InAnimeFinishCallBack = () => 
			{
				this.animeOn();
			};
	}

	/// <summary>
	/// Opens the first notice dialog whose flag is set, then arms the close tap. The dialogs open
	/// on the Overlay panel while the touch screen sits on the Front panel.
	/// </summary>
	private void animeOn()
	{
		if ( this.m_story_open_flag == 1 )
		{
			this.dialog_01_In();
		}
		else
		{
			if ( this.m_program_open_flag == 1 )
			{
				this.dialog_02_In();
			}
			else
			{
				if ( this.m_spot_open_flag == 1 )
				{
					this.dialog_03_In();
				}
				else
				{
					if ( this.m_friend_open_flag == 1 )
					{
						this.dialog_04_In();
					}
					else
					{
						if ( this.m_itemEventInfoObject != null )
						{
							this.dialog_05_In();
						}
					}
				}
			}
		}

		// Closing order: the touch screen goes out, then the list Out, then the filter Out, and
		// finally the object is deactivated and the finish delegate is called.
		Action touchCallBack = () => 
			{
				this.touchScreenOut();
				this.m_upList.PlayOut();
				this.m_upList.OutAnimeFinishCallBack = () => 
					{
						this.m_filter.PlayOut();
					};
				this.m_filter.OutAnimeFinishCallBack = () => 
					{
						this.gameObject.SetActive( false );
						if ( null != this.m_finishDel )
						{
							this.m_finishDel();
						}
					};
				// The filter's handler becomes a no-op so that further taps during the Out
				// animations cannot restart the close.
				this.m_filter.SetTouchCallBack( () => {} );
			};
		this.touchScreenIn();
		this.m_filter.SetTouchCallBack( touchCallBack );
	}

	/// <summary>
	/// One simple dialog is created on first use and reused for notices 01 to 04. Its close button
	/// runs Out and then whichever m_dialogFinishCallBack is current.
	/// </summary>
	private UIDialogSimple createSimpleDialog()
	{
		if ( null == this.m_uiDialogSimple )
		{
			this.m_uiDialogSimple = UIDialogManager.CreateSimple_Mi(
				//アイコン
				UIDialog.Icon.None,
				//タイトル
				string.Empty,
				//テキスト
				string.Empty,
				//ボタンのテキスト
				SysString.GetCommon( FixedStringAppStringCmn.ID.Btn_Close ),
				//ボタンのデリゲート
				( go ) =>
					{
						this.m_uiDialogSimple.Out( ( go2 ) =>
						{
								if ( null != this.m_dialogFinishCallBack  )
								{
									this.m_dialogFinishCallBack();
								}
							} );
					},
				//UIのパネル
				App.UI.Overlay,
				//タグ
				m_tagName );
		}
		return this.m_uiDialogSimple;
	}

	/// <summary>
	/// The reward dialog's close button only calls Out, and chaining to the next reward goes
	/// through FinishOut.
	/// </summary>
	private UIDialogSimple createRankRewardDialog()
	{
		if ( null == this.m_uiDialogRankReward )
		{
			this.m_uiDialogRankReward = UIDialogManager.CreateSimple_Mi(
				//アイコン
				UIDialog.Icon.Reward,
				//タイトル
				string.Empty,
				//テキスト
				string.Empty,
				//ボタンのテキスト
				SysString.GetCommon( FixedStringAppStringCmn.ID.Btn_Close ),
				//ボタンのデリゲート
				( go ) =>
					{
						this.m_uiDialogRankReward.Out();
					},
				//UIのパネル
				App.UI.Overlay,
				//タグ
				m_tagName );
		}
		// Resetting FinishOut on every fetch keeps the previous reward's handler from running;
		// dialog_05_In then sets its own.
		this.m_uiDialogRankReward.FinishOut = null;
		return this.m_uiDialogRankReward;
	}

	private TouchScreen createTouchScreen()
	{
		// Init calls this ahead of time, so the instance exists under the current tag before
		// animeOn needs it.
		if ( null == this.m_touchScreen )
		{
			var assetPath = "Prefab/UI/Dialog/TouchScreen";
			var parentGo = AppUIManager.GetPanel( App.UI.Front ).gameObject;
			var go = AppUIManager.CreateInstance( assetPath, parentGo, m_tagName );
			this.m_touchScreen = go.GetComponent< TouchScreen >();
		}
		return this.m_touchScreen;
	}

	private void touchScreenIn()
	{
		this.createTouchScreen().In();
	}
	private void touchScreenOut()
	{
		this.createTouchScreen().Out();
	}
	private void touchScreenOff()
	{
		this.createTouchScreen().Off();
	}

	private void dialog_01_In()
	{
		this.m_dialogFinishCallBack = this.m_dialog01FinishCallBack;
		var dialog = this.createSimpleDialog();
		dialog.title.label.text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Title01 );
		dialog.Text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Text01 );
		dialog.In();
	}
	private void dialog_02_In()
	{
		this.m_dialogFinishCallBack = this.m_dialog02FinishCallBack;
		var dialog = this.createSimpleDialog();
		dialog.title.label.text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Title02 );
		dialog.Text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Text02 );
		dialog.In();
	}
	private void dialog_03_In()
	{
		this.m_dialogFinishCallBack = this.m_dialog03FinishCallBack;
		var dialog = this.createSimpleDialog();
		dialog.title.label.text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Title03 );
		dialog.Text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Text03 );
		dialog.In();
	}
	private void dialog_04_In()
	{
		this.m_dialogFinishCallBack = this.m_dialog04FinishCallBack;
		var dialog = this.createSimpleDialog();
		dialog.title.label.text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Title04 );
		dialog.Text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Text04 );
		dialog.In();
	}
	private void dialog_05_In()
	{
		// This guard stops the chain once every reward has been shown.
		if ( this.m_count >= this.m_itemEventInfoObject.Length )
		{
			return;
		}
		var dialog = this.createRankRewardDialog();
		// An empty array shows no reward notice and ends the chain here.
		var obj = this.m_itemEventInfoObject[ this.m_count ];
		var item = SysString.GetRewardItem( obj.type, obj.option_id );
		var num  = SysString.GetRewardNum( obj.type, obj.num, obj.option_id );
		var unit = SysString.GetRewardUnit( obj.type, obj.option_id );
		// The count is advanced before the dialog opens. With three entries: show [0] and set
		// count to 1, then show [1], then show [2] and set count to 3, and on close 3 < 3 is
		// false, so the chain ends.
		this.m_count++;
		dialog.title.label.text = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Title05 );
		var fixedStr = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_RankUp_Text05 );
		dialog.Text = string.Format( fixedStr, item, num, unit ); 
		dialog.FinishOut = () =>
			{
				var leng = this.m_itemEventInfoObject.Length;
				if ( this.m_count < leng )
				{
					this.dialog_05_In();
				}
			};
		dialog.In();
	}

	private enum CurrentState
	{
		In,
		On,
		Out,
	}
}
