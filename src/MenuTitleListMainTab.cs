/*
 * Switches a title-list menu between a main tab and an event tab, and plays the menu's In/Out
 * animations. Whether a tab is on is stored only in its button's sprite name. IsOn compares that
 * name with the on-sprite name, and the change methods set both buttons' sprites and record the
 * result in Type. ClickMain and ClickEvent register click handlers. Each handler switches tabs and
 * calls its result callback only when the selection really changed. Init should run first so that
 * the main tab is selected and Type is set.
 */
using System;
using UnityEngine;

[System.Serializable]
///<summary>
///
///<para>メニュータイトル一覧のタブ管理を行うクラス</para>
///
///</summary>
public class MenuTitleListMainTab
{
	[UnityEngine.SerializeField]
	private MenuTitleListMainTab.AnimatorObject m_anim;

	[UnityEngine.SerializeField]
	private MenuTitleListMainTab.TabMain m_main;

	[UnityEngine.SerializeField]
	private MenuTitleListMainTab.TabEvent m_event;

	///<summary>
	///
	///<para>メイン</para>
	///
	///</summary>
	public MenuTitleListMainTab.TabMain Main
	{
		get
		{
			return m_main;
		}
	}

	///<summary>
	///
	///<para>イベント</para>
	///
	///</summary>
	public MenuTitleListMainTab.TabEvent Event
	{
		get
		{
			return m_event;
		}
	}

	///<param name="finish_">完了したら呼ぶ</param>
	public void In ( System.Action finish_  = null )
	{
		// A null finish_ is allowed and means nothing is called when the animation ends.
		m_anim.In ( finish_ ) ;
	}

	///<param name="finish_">完了したら呼ぶ</param>
	public void Out ( System.Action finish_ = null )
	{
		m_anim.Out ( finish_ ) ;
	}

	///<summary>
	///
	///<para>タイプ</para>
	///
	///</summary>
	public Sys.TitleType Type
	{
		get;
		private set;
	}

	///<summary>
	///
	///<para>初期化</para>
	///
	///</summary>
	public void Init ()
	{
		// Main is forced off first so that changeMain's IsOn check fails and the switch always
		// runs, setting Type. Without this, a main sprite already showing on would leave Type
		// unset.
		m_main.Off ( ) ;
		changeMain ( ) ;
	}

	///<summary>
	///
	///<para>メインのタブか</para>
	///
	///</summary>
	public bool IsMainTab ()
	{
		// This reads state back from the sprite name, so any other code that changes that sprite
		// also changes the result here.
		if ( m_main.IsOn ( ) )
		{
			return true ;
		}

		return false ;
	}

	///<summary>
	///
	///<para>メインボタンを押したときの処理</para>
	///
	///</summary>
	///
	///<param name="result_">成功したらコールバック</param>
	public void ClickMain ( System.Action result_ )
	{
		// Each call adds another handler and replaces none, because AddEventClick uses +=. Calling
		// this twice makes one click run result_ twice.
		m_main.ClickEvent(() =>
		{
			// Clicking the tab that is already selected makes changeMain return false, so result_
			// is skipped.
			if ( changeMain ( ) )
			{
				result_ () ;
			}
		} ) ;
	}

	///<summary>
	///
	///<para>イベントボタンを押したときの処理</para>
	///
	///</summary>
	///
	///<param name="result_">成功したらコールバック</param>
	public void ClickEvent ( System.Action result_ )
	{
		m_event.ClickEvent(() =>
		{
			if ( changeEvent ( ) )
			{
				result_ () ;
			}
		} ) ;
	}

	///<summary>
	///
	///<para>メインに変更する</para>
	///
	///</summary>
	///
	///<returns>true:メインに変更出来た, false:もうメインである</returns>
	private bool changeMain ()
	{
		// Returns early without touching either sprite or Type when main is already on.
		if ( m_main.IsOn ( ) )
		{
			return false ;
		}

		// Main is set on and event off together, so after the switch only main reads as on.
		m_main.On ( ) ;
		m_event.Off ( ) ;
		Type = Sys.TitleType.Main ;

		return true ;
	}

	///<summary>
	///
	///<para>イベントに変更する</para>
	///
	///</summary>
	///
	///<returns>true:イベントに変更出来た, false:もうイベントである</returns>
	private bool changeEvent ()
	{
		if ( m_event.IsOn ( ) )
		{
			return false ;
		}

		// This mirrors changeMain, with the two tabs swapped.
		m_event.On ( ) ;
		m_main.Off ( ) ;
		Type = Sys.TitleType.Event ;

		return true ;
	}

	[System.Serializable]
	public class TabMain : Tab
	{
		protected override Sys.TitleType m_type
		{
			get
			{
				return Sys.TitleType.Main ;
			}
		}
	}

	[System.Serializable]
	public class TabEvent : Tab
	{
		protected override Sys.TitleType m_type
		{
			get
			{
				return Sys.TitleType.Event ;
			}
		}
	}

	[System.Serializable]
	public abstract class Tab
	{
		[UnityEngine.SerializeField]
		private MenuTitleListMainTab.Tab.TabInfo m_tab;

		/// <summary>
		/// Sprite-name pattern for tab buttons, where the {0:0} format prints the number with no
		/// decimals. TabOn formats it with 1 to give "TabBtn_1", and TabOff formats it with 0 to
		/// give "TabBtn_0".
		/// </summary>
		private readonly string TabSprite = "TabBtn_{0:0}";

		///<summary>
		///
		///<para>タイプ</para>
		///
		///</summary>
		protected abstract Sys.TitleType m_type
		{
			get;
		}

		///<summary>
		///
		///<para>TabOn名</para>
		///
		///</summary>
		public string TabOn
		{
			get
			{
				return string.Format(TabSprite, 1);
			}
		}

		///<summary>
		///
		///<para>TabOff名</para>
		///
		///</summary>
		public string TabOff
		{
			get
			{
				return string.Format(TabSprite, 0);
			}
		}

		///<summary>
		///
		///<para>ボタンテキスト変更</para>
		///
		///</summary>
		///
		///<param name="value">テキスト</param>
		public string TabText
		{
			set
			{
				// This writes straight to the button's label, so the label reference must be
				// assigned in the inspector.
				m_tab.btn.label.text = value;
			}
		}

		///<summary>
		///
		///<para>ボタンを押下した時のイベントを設定</para>
		///
		///</summary>
		///
		///<param name="act_">設定したい Process</param>
		public void ClickEvent ( System.Action act_ )
		{
			m_tab.btn.AddEventClick ( act_ ) ;
		}

		///<summary>
		///
		///<para>オンかどうか</para>
		///
		///</summary>
		///
		///<returns>true:On, false:Off</returns>
		public bool IsOn ()
		{
			// Any sprite name other than the on name counts as off, including names that fit
			// neither pattern.
			if ( m_tab.btn.sprite.spriteName.Equals ( TabOn ) )
			{
				return true ;
			}

			return false ;
		}

		///<summary>
		///
		///<para>オンにする</para>
		///
		///</summary>
		public void On ()
		{
			m_tab.btn.sprite.spriteName = TabOn ;
		}

		///<summary>
		///
		///<para>オフにする</para>
		///
		///</summary>
		public void Off ()
		{
			m_tab.btn.sprite.spriteName = TabOff ;
		}

		///<summary>
		///
		///<para>ポップ設定</para>
		///
		///</summary>
		///
		///<param name="num_">通知数</param>
		public void SetPop ( int num_ )
		{
			// A count of zero or less hides the badge, and any positive count shows it. For
			// example, 3 sets the badge text to "3" and activates it.
			if ( num_ > 0 )
			{
				m_tab.popNum.text = num_.ToString ( ) ;
				m_tab.pop.SetActive ( true ) ;
				return ;
			}

			m_tab.pop.SetActive ( false ) ;
		}

		[System.Serializable]
		public class TabInfo
		{
			public MenuTitleListMainTab.Tab.BtnInfo btn = null ;

			public GameObject pop = null ;

			public UILabel popNum = null ;
		}

		[System.Serializable]
		public class BtnInfo
		{
			public GameObject btn;

			public UILabel label;

			public UISprite sprite;

			public PrideRia.UILabelColorContainer labelColor;

			public PrideRia.WidgetColorContainer spriteColor;

			public BoxCollider collider;

			///<summary>
			///
			///<para>有効にする</para>
			///
			///</summary>
			public void Enable ()
			{
				// Colour index 0 is the enabled look and index 1 the disabled look. The collider
				// is toggled with it so the disabled button stops receiving hits.
				labelColor.ApplyColorIndex = 0 ;
				spriteColor.ApplyColorIndex = 0 ;
				collider.enabled = true ;
			}

			///<summary>
			///
			///<para>無効にする</para>
			///
			///</summary>
			public void Disable ()
			{
				labelColor.ApplyColorIndex = 1 ;
				spriteColor.ApplyColorIndex = 1 ;
				collider.enabled = false ;
			}

			///<summary>
			///
			///<para>タブボタンを押したときに呼ばれる</para>
			///
			///<para>タブボタン押下時の共通の処理をここに足す</para>
			///
			///</summary>
			///
			///<param name="process_">実行したいProcess</param>
			public void AddEventClick ( System.Action process_ )
			{
				// Handlers pile up on the listener and are never removed. Each click plays the tab
				// sound cue before running process_.
				UIEventListener.Get ( btn ).onClick += ( GameObject go ) =>
				{
					MonoSingleton<AppBasicCueSheet>.Instance.TabPlay ( ) ;
					process_ () ;
				} ;
			}
		}

		public enum TabState
		{
			///<summary>
			///
			///<para>オフ</para>
			///
			///</summary>
			Off,
			///<summary>
			///
			///<para>オン</para>
			///
			///</summary>
			On
		}
	}

	[System.Serializable]
	public class AnimatorObject
	{
		[UnityEngine.SerializeField]
		private Animator m_anime;

		/// <summary>
		/// Created on first use by the Anime getter rather than serialized.
		/// </summary>
		private AnimatorHelper m_animeHelper ;

		private System.Action m_finishDel;

		///<summary>
		///
		///<para>アニメーター</para>
		///
		///</summary>
		public AnimatorHelper Anime
		{
			get
			{
				// Built once from m_anime and then cached, so later changes to m_anime are not
				// picked up.
				if ( m_animeHelper == null )
				{
					m_animeHelper = AnimatorHelper.Get ( m_anime ) ;
				}

				return m_animeHelper ;
			}
		}

		///<summary>
		///
		///<para>インする時のアニメ呼び出し</para>
		///
		///<para>Default</para>
		///
		///</summary>
		///
		///<param name="finishDel">完了したら呼ぶ</param>
		public void In ( System.Action finishDel = null )
		{
			// Only one callback is stored, and it is shared by all four animations. If a new
			// animation starts before an earlier one finishes, any later completion calls the
			// newest callback.
			m_finishDel = finishDel ;
			Anime.Play ( "In" , ( GameObject go ) => onFinish ( ) , null ) ;
		}

		///<summary>
		///
		///<para>アウトする時のアニメ呼び出し</para>
		///
		///</summary>
		///
		///<param name="finishDel">完了したら呼ぶ</param>
		public void Out ( System.Action finishDel = null )
		{
			m_finishDel = finishDel ;
			Anime.Play ( "Out" , ( GameObject go ) => onFinish ( ) , null ) ;
		}

		///<summary>
		///
		///<para>オンのアニメ呼び出し</para>
		///
		///</summary>
		///
		///<param name="finishDel">アニメ終了後に呼び出すコールバック</param>
		public void On ( System.Action finishDel = null )
		{
			m_finishDel = finishDel ;
			Anime.Play ( "On" , ( GameObject go ) => onFinish ( ) , null ) ;
		}

		///<summary>
		///
		///<para>オフのアニメ呼び出し</para>
		///
		///</summary>
		///
		///<param name="finishDel">アニメ終了したら呼び出すProcess</param>
		public void Off ( System.Action finishDel = null )
		{
			m_finishDel = finishDel ;
			Anime.Play ( "Off" , ( GameObject go ) => onFinish ( ) , null ) ;
		}

		///<summary>
		///
		///<para>アニメの終了を通知する</para>
		///
		///</summary>
		private void onFinish ()
		{
			// The callback can be null because every play method defaults its parameter to null.
			if ( m_finishDel != null )
			{
				m_finishDel () ;
			}
		}
	}
}
