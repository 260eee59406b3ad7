/*
 * Controls a title bar: a title label, a back button that plays a close cue before its handler, an
 * animator wrapper, and a panel label that scrolls through two fixed strings like a ticker.
 * ScrollAnimation returns an endless enumerator that advances one step per MoveNext, each step
 * yielding null. In a Unity coroutine that means once per frame. m_scrollInfolabelWidth holds the
 * width of the current string so the loop can tell when the text has moved fully out to the left.
 */
using UnityEngine;
using System.Collections;
using PrideRia;

[System.Serializable]
public class ArbeitMainTitle {
	public AnimatorObject				anim;
	public UILabel						label;
	public ScrollPanel					panel;
	public BtnInfo						btnBack;

	/// <summary>
	/// Refreshed each time a new string is set, because the exit check depends on that string's
	/// width.
	/// </summary>
	int                                 m_scrollInfolabelWidth = 0;

	[System.Serializable]
	public class ScrollPanel {
		public UIPanel		panel;
		public UILabel		label;

		public void Set( string text_ ) {
			label.text     =   text_;
		}
	}

	[System.Serializable]
	public class BtnInfo {
		public GameObject	btn;
		public UILabel		label;
		public UISprite		sprite;
		public UILabelColorContainerMaster	labelColor;
		public WidgetColorContainerMaster	spriteColor;
		public BoxCollider	collider;

		public void Enable() {
			labelColor.ApplyColorIndex = 0;
			spriteColor.ApplyColorIndex = 0;
			collider.enabled = true;
		}

		public void Disable() {
			labelColor.ApplyColorIndex = 1;
			spriteColor.ApplyColorIndex = 1;
			collider.enabled = false;
		}

		public void AddEventClick( System.Action process_ ) {
			// Handlers accumulate per call, and each one plays the close cue before process_.
			UIEventListener.Get( btn ).onClick += ( go ) =>{
				MonoSingleton<AppBasicCueSheet>.Instance.ClosePlay();
				process_();
			};
		}
	}

	[System.Serializable]
	public class AnimatorObject {
		[SerializeField] Animator			m_anime;
		AnimatorHelper 	m_animeHelper	;
        System.Action 	m_finishDel		;

		/// <summary>
		/// Unlike the spot-info wrapper, this getter does not stop the helper, so a new state is
		/// played over the running one.
		/// </summary>
		public AnimatorHelper Anime{
			get{
				if( m_animeHelper == null ){ m_animeHelper = AnimatorHelper.Get( m_anime ); }
				return m_animeHelper;
			}
		}

		public void In(System.Action finishDel = null) {
            m_finishDel = finishDel;
			Anime.Play( "In", go =>{
					onFinish();
			});
		}

		public void Out(System.Action finishDel = null) {
            m_finishDel     = finishDel;
			Anime.Play( "Out", go =>{
					onFinish();
			});
		}

		public void On(System.Action finishDel = null) {
			m_finishDel = finishDel;
			Anime.Play( "On", go =>{
					onFinish();
			});
		}

		public void Open(System.Action finishDel = null) {
			m_finishDel = finishDel;
			// Open plays the animator state named "Off".
			Anime.Play( "Off", go =>{
					onFinish();
			});
		}

		void onFinish() {
			if(m_finishDel != null) {
				m_finishDel();
			}
		}
	}

	public void In(System.Action finish_ = null) {
		anim.In( finish_ );
	}

	public void Out(System.Action finish_ = null) {
		anim.Out( finish_ );
	}

	public void SetTitle( string title_) {
		label.text = title_;
	}

	public void SetTitleScroll( string name_) {
        panel.label.text = name_;
	}

	public IEnumerator ScrollAnimation() {
		// Cycles strings 1403 and 1404 of the ArbeitMain category.
		return panelInfoScroll( new string[]{ FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.ArbeitMain,1403 ), FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.ArbeitMain,1404) } );
	}

	IEnumerator panelInfoScroll( string[] titleList_ ) {
		float xBasePos      = 0;
		float timeOffset    = 0f;
		var index           = 0;
		int num             = titleList_.Length;

		// With an empty list the while loop never runs and the enumerator ends at once.
		if( num > 0 ) {
			panel.Set(titleList_[index]);
			m_scrollInfolabelWidth = panel.label.width;
		}

		xBasePos = panel.label.transform.localPosition.x;
		var addPos  = new Vector3( 2.0f, 0.0f, 0.0f );
		var scrollPos = new Vector3( 20.0f, 0.0f, 0.0f );

		while( num > 0 ) {
			// Slide-in phase: while right of base+10 the label moves left 20 units per frame,
			// snapping to base if the next step would pass it.
			if( panel.label.transform.localPosition.x > ( xBasePos + 10.0f ) ) {
				if( panel.label.transform.localPosition.x - scrollPos.x > xBasePos ) {
					panel.label.transform.localPosition -= scrollPos;
				}else{
					panel.label.transform.localPosition = new Vector3( xBasePos, panel.label.transform.localPosition.y, panel.label.transform.localPosition.z );
				}
			}else {
				// Hold phase: after 2 seconds the label creeps left 2 units per frame.
				if( timeOffset > 2.0f ) {
					panel.label.transform.localPosition -= addPos;
					// Exits once fully past base-width-10; with base 0 and width 300, below -310.
					// It then restarts at base*-2, which for base -50 is x 100 and slides in
					// again. The y and z values are zeroed, and the index wraps.
					if( panel.label.transform.localPosition.x < ( xBasePos - m_scrollInfolabelWidth - 10.0f ) ) {
						panel.label.transform.localPosition = new Vector3( xBasePos * -2.0f, 0.0f, 0.0f );
						timeOffset = 0.0f;
						index++;
						if( num <= index ) {
							index = 0;
						}
						panel.Set(titleList_[index]);
						m_scrollInfolabelWidth = panel.label.width;
					}
				}
			}
			// Accumulates through the slide-in too, and is reset only when a new string starts.
			timeOffset += Time.deltaTime;
			yield return null;
		}
	}
}
