/*
 * Drives one spot's info panel: its name, its drop-item icons, a countdown label or an
 * availability label, and a start button. SpotChange looks the spot up in the ArbeitDataManager
 * singleton and rewrites the name and icons only when the name differs. On that path it forces the
 * enabled or disabled view, then always runs UpdateTime. UpdateTime reformats the remaining time
 * and switches views when availability changes. The nested AnimatorObject plays named animator
 * states and runs a stored callback when one finishes, and BtnInfo pairs a color index with the
 * click collider.
 */
using UnityEngine;
using System;
using PrideRia;

[System.Serializable]
public class ArbeitMainSpotInfo {
	public AnimatorObject				anim;
	public GameObject					spotInfoObj;
	public UILabel						spotNameLabel;
	public UILabel						timeLabel;
	public UILabel						possibleTimeLabel;
	public BtnInfo						btnStart;
	public UITexture[]					itemTextureList;
	/// <summary>
	/// Set true only by In and false by Out, OutAndDisablePlay and Off; read through IsDisp.
	/// </summary>
	bool								m_dispFlg = false;

	[System.Serializable]
	public class BtnInfo {
		public GameObject	btn;
		public UILabel		label;
		public UISprite		sprite;
		public UILabelColorContainer	labelColor;
		public WidgetColorContainer		spriteColor;
		public BoxCollider	collider;

		/// <summary>
		/// Color index 0 goes with an active collider, and Disable pairs index 1 with a disabled
		/// collider, so a greyed button ignores clicks.
		/// </summary>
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

		/// <summary>
		/// Each call adds another handler, so calling it twice runs process_ twice per click.
		/// </summary>
		public void AddEventClick( Action process_ ) {
			UIEventListener.Get( btn ).onClick += ( go ) =>{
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
		/// Creates the helper on first read and stops it on every read, so each In, Out, On or Off
		/// halts the running state before playing its own.
		/// </summary>
		public AnimatorHelper Anime{
			get{
				if( m_animeHelper == null ){ m_animeHelper = AnimatorHelper.Get( m_anime ); }
				m_animeHelper.Stop();
				return m_animeHelper;
			}
		}

		/// <summary>
		/// The finish lambda reads m_finishDel when it fires, so it runs whichever callback was
		/// stored by the latest call.
		/// </summary>
		public void In(System.Action finishDel = null) {
			m_finishDel = finishDel;
			Anime.Play( "In", go =>{
					onFinish();
			});
		}

		public void Out(System.Action finishDel = null) {
			m_finishDel = finishDel;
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

		public void Off(System.Action finishDel = null) {
			m_finishDel = finishDel;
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

	public bool IsDisp{
		get{ return m_dispFlg; }
	}
			
	public void In(System.Action finish_ = null) {
		m_dispFlg = true;
		anim.In( finish_ );
	}

	public void Out(System.Action finish_ = null) {
		m_dispFlg = false;
		anim.Out( finish_ );
	}

	public void OutAndDisablePlay() {
		m_dispFlg = false;
		// When Out finishes, force the disabled view, whichever label was showing.
		anim.Out( () => {
			playDisable(true);
		});
	}

	public void Off(System.Action finish_ = null) {
		m_dispFlg = false;
		anim.Off( finish_ );
	}

	public void SpotChange( int spotId_ ) {
		var data = MonoSingleton<ArbeitDataManager>.Instance.Spot.GetSpotData(spotId_);
		// An unknown spot is logged and changes nothing, not even the time.
		if(data == null) {
			App.Log("spotNum "+spotId_+" is null");
			return;
		}
		bool enableFlg = MonoSingleton<ArbeitDataManager>.Instance.Spot.IsEnable(spotId_);

		// The name is the change key: a repeated name skips the name, icons and forced state, and
		// only the time is refreshed.
		if(!isEqualSpotName(data.spotName) ) {
			spotNameLabel.text = data.spotName;
			if( !enableFlg ) {
				playDisable(true);
			}else{
				playEnable(true);
			}
			var count = itemTextureList.Length;
			// Reads dropItemList by the texture count, so the spot must list at least as many drop
			// items as there are icon slots.
			for(int i = 0; i < count; ++i) {
				itemTextureList[i].mainTexture = getItemTexture(data.dropItemList[i].type, data.dropItemList[i].option_id);
			}
		}

		UpdateTime(spotId_);
	}

	public void UpdateTime( int spotId_ ) {
		var enableFlg = MonoSingleton<ArbeitDataManager>.Instance.Spot.IsEnable(spotId_);
		if(!enableFlg) {
			var remainTime = MonoSingleton<ArbeitDataManager>.Instance.Spot.GetRemainTime(spotId_);
			// Days are folded into hours so the countdown can pass 24, e.g. 1 day 2 h 5 min 9 s
			// becomes 26:05:09.
			var hour = remainTime.Hours + remainTime.Days * 24;
			var min = remainTime.Minutes;
			var second = remainTime.Seconds;


			// Switches without force only when the text changed, and then only if the availability
			// label is currently showing.
			if( setRemainTime( hour, min, second ) ) {
				playDisable();
			}

		}else{
			playEnable();
		}
	}

	bool setRemainTime( int hour_,int min_,int second_) {
		bool res = false;
		var strTime = getRemainTime(hour_, min_, second_);
		if( !timeLabel.text.Equals( strTime ) ) {
			timeLabel.text = strTime;
			res = true;
		}
		return res;
	}

	string getRemainTime( int hour_,int min_,int second_ ) {
		return string.Format( "{0:00}:{1:00}:{2:00}", hour_, min_, second_);
	}

	public void SetPossibleTime( string text_ ) {
		possibleTimeLabel.text = text_;
	}

	public void SetBtnName( string name_ ) {
		btnStart.label.text = name_;
	}

	void setSpotName( string spotName_ ) {
		spotNameLabel.text = spotName_;
	}

	bool isEqualSpotName(string spotName_) {
		if( spotNameLabel.text.Equals(spotName_) ) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Without force it acts only while the countdown is active, so repeated calls in the enabled
	/// view do nothing.
	/// </summary>
	void playEnable(bool forceFlg_ = false) {
		if( timeLabel.gameObject.activeInHierarchy || forceFlg_ ) {
			possibleTimeLabel.gameObject.SetActive( true );
			timeLabel.gameObject.SetActive( false );
			btnStart.Enable();
		}
	}

	void playDisable(bool forceFlg_ = false) {
		if( possibleTimeLabel.gameObject.activeInHierarchy || forceFlg_ ) {
			possibleTimeLabel.gameObject.SetActive( false );
			timeLabel.gameObject.SetActive( true );
			btnStart.Disable();
		}
	}


	/// <summary>
	/// Loads the icon for the item type and optional option id from the path SysPath builds, under
	/// "Arbeit".
	/// </summary>
	Texture getItemTexture( int itemType_, int? optionId_ ) {
		return AppResourceManager.Load<Texture>(SysPath.GetIcon( itemType_, optionId_), "Arbeit");
	}
}
