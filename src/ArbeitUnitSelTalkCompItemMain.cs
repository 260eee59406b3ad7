/*
 * Fills one list item for a pair of characters in an area: an icon per character, the pair's
 * relation text, and a row per spot with its name and a cleared marker. Set must get exactly two
 * ids, or the item's widgets are left as they were. Spot rows beyond the area's spot count are
 * hidden. The nested serialized classes hold the widgets wired in the inspector.
 */
using System;
using UnityEngine;

public class ArbeitUnitSelTalkCompItemMain : MonoBehaviour {
	[SerializeField]private UI m_ui;
	private ArbeitUnitSelData.ArbeitData.SpotData m_spotData;
	private int m_areaId;
	public void Set(int areaId_,int[] charaIds_,string tagName_){
		m_areaId = areaId_;
		// The area id is stored even when the early return happens.
		if( isUseChara(charaIds_) == false){
			return;
		}
		setIcon(charaIds_, tagName_);
		setRelation(charaIds_);
		setSpot(charaIds_);
	}

	private void setIcon(int[] charaIds_, string tagName_){
		int cnt = m_ui.iconList.Length;
		// Icon i shows charaIds_[i], so the icons follow the order of the ids passed to Set.
		for (int i = 0; i < cnt; i++) {
			m_ui.iconList[i].SetTexture( getCharaIcon( charaIds_[i],tagName_) );
		}
	}
	private void setRelation(int[] charaIds_){
		m_ui.relation.label.text 
			= MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.GetRelationText( charaIds_ );
	}
	private void setSpot( int[] charaIds_ ){
		int max = m_ui.spotList.Length;
		// max is the number of wired rows and max2 is the area's spot count. With 5 rows and 3
		// spots, rows 0 to 2 are filled and rows 3 and 4 are hidden.
		int max2 = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.SpotCount( m_areaId );
		for (int i = 0; i < max; i++) {
			if ( i >= max2 ) {
				m_ui.spotList[i].obj.SetActive (false);
				continue;
			}
			var spotData
					= MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.GetSpotDataFromIdx (m_areaId, i);
			m_ui.spotList [i].spotName.text = spotData.spotName;
			// The marker is shown only when the data reports this pair as cleared at this spot id.
			m_ui.spotList [i].clear.Enable ( MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.IsClearPair (m_areaId,spotData.spotId,charaIds_) );
			m_ui.spotList [i].obj.SetActive (true);
		}
	}

	private bool isUseChara(int[] charaIds_){
		// check param
		if( charaIds_ == null ){
			return false;
		}
		if( charaIds_.Length != 2 ){
			return false;
		}
		return true;
	}

	private Texture getCharaIcon( int charaId_ ,string tagName_){
		string path = ArbeitUnitSelData.GetTalkCompIconPath( charaId_ );
		return AppResourceManager.Load<Texture>( path ,tagName_);
	}


	[Serializable]
	private class UI{
		public Relation relation;
		public Spot[] spotList;

		public CharactorIcon[] iconList;


		[Serializable]
		public class CharactorIcon{
			[SerializeField]private UITexture texture;
			public void SetTexture(Texture tex_){
				texture.mainTexture = tex_;
			}
		}
		[Serializable]
		public class Relation{
			[SerializeField]public UILabel label;
		}
		[Serializable]
		public class Spot{
			public GameObject obj;
			public UILabel spotName;
			public SpotClear clear;

			[Serializable]
			public class SpotClear{
				[SerializeField]private GameObject obj;
				public void Enable(bool true_){
					obj.SetActive (true_);
				}
			}
		}

		[Serializable]
		public class AnimatorObject{
			[SerializeField] private Animator m_anime;
			private AnimatorHelper m_animeHelper;
			private System.Action m_finishDel;

			public AnimatorHelper Anime {
				get { 
					if (this.m_animeHelper == null) {
						this.m_animeHelper = AnimatorHelper.Get (this.m_anime);
					}
					return this.m_animeHelper;
				}
			}
		
			public void In(System.Action finishDel = null){
				m_finishDel = finishDel;
				Anime.Play("In", (obj) =>{
					this.onFinish();
				});
			}
			public void Out(System.Action finishDel = null ){
				m_finishDel = finishDel;
				Anime.Play("Out",(obj)=>{
					this.onFinish();
				});
			}
			public void On(System.Action finishDel = null ){
				m_finishDel = finishDel;
				Anime.Play("On",(obj)=>{
					this.onFinish();
				});
			}
			public void Off(System.Action finishDel = null ){
				m_finishDel = finishDel;
				Anime.Play("Off",(obj)=>{
					this.onFinish();
				});
			}
			public void Loop(){
				Anime.Play("Loop");
			}

			private void onFinish(){
				if( m_finishDel != null ){
					m_finishDel();
				}
			}
		}
	}
}
