/*
 * Drives the talk-completion scroll list for one selected character, pairing it with every other
 * user main-type character. It also builds two "cleared/total" strings for the area. Create must
 * run first, because Change uses the scroll camera that Create stores. Change rebuilds the partner
 * list, recounts, and refilters the scroll view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MWorkspot;
using Comm.Core.Api.GenericObjects.User;

public class ArbeitUnitSelTalkCompItemManager {
	private RelationList m_relationList;
	private List<MCharaObject> excludeCharaList = new List<MCharaObject>();
	private int m_areaId;
	private int m_charaId;

	private string m_compChara;
	private string m_compAll;

	private RelationList List { get { return this.m_relationList; } }
	public string CompAllNum { get { return this.m_compAll; } }
	public string CompCharaNum { get { return this.m_compChara; } }

	public void Create(int areaId_, UIScrollViewCamera camera_,string tagName_){
		m_relationList = new RelationList (camera_);
		// The first item count is the partner list length, which is zero until Change has run.
		// setItem fills each item by index.
		List.camera.OnStart(
			"Prefab/UI/ArbeitUnitSel/DialogContW_TalkComp_Item.prefab",
			excludeCharaList.Count,
			tagName_,
			(idx_,obj_) =>{
				this.setItem(idx_,obj_,tagName_);
			},
			null
		);
	}

	public void Change(int areaId_, int charaId_,bool ascend){
		change( areaId_ , charaId_, ascend );
		List.camera.OnFilter(excludeCharaList.Count, true);
	}

	public string CharaFullName(bool isSpace_=true){
		var result = SysString.GetCharaFullName (m_charaId);
		if (isSpace_ == false) {
			// Removes full-width spaces when isSpace_ is false.
			result = result.Replace("　", string.Empty);
		}
		return result;
	}

	public class RelationList{
		public UIScrollViewCamera camera;
		public RelationList(UIScrollViewCamera camera_){
			camera = camera_;
		}
	}




	private void change(int areaId_, int charaId_ , bool ascend = true){
		changeArea (areaId_);
		changeChara (charaId_,ascend);
		changeCompChara (areaId_,charaId_);
	}

	private void changeArea(int areaId_){
		App.Log ("changeArea( " + areaId_ + " )");
		// Returns early when the area is unchanged, so the area-wide count is recomputed only when
		// the area switches.
		if (m_areaId == areaId_) {
			return;
		}
		m_areaId = areaId_;
		changeCompAll (areaId_);
	}

	private void changeChara(int charaId_,bool ascend_){
		m_charaId = charaId_;
		// Rebuilt on every call: all user main-type characters except the selected one, in the
		// data's order, or reversed when ascend_ is false.
		excludeCharaList.Clear ();

		// 除外charaIds作成
		var unionCharaList = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetUserTypeMain ();
		var max = unionCharaList.Count;
		for (int i = 0; i < max; i++) {
			if (charaId_ == unionCharaList [i].chara_id) {
				continue;
			}
			excludeCharaList.Add (unionCharaList [i]);
		}
		if (ascend_ == false) {
			excludeCharaList.Reverse ();
		}
	}

	private void changeCompChara(int areaId_,int charaId_){
		var spotMaster = getMasterSpotList (areaId_);
		var spotCnt = spotMaster.Length;

		var charaMasterList = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetMasterTypeMain ();
		var charaMasterCnt = charaMasterList.Count;

		// The total counts every other master character at every spot. For example, 4 spots and 6
		// characters give 4 × 5 = 20. Cleared pairs are counted only over user characters.
		int allCnt = spotCnt * (charaMasterCnt-1);
		var spotList = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.GetSpotList (areaId_);
		var max = spotList.Count;
		int clearCnt = 0;
		for (int i = 0; i < max; i++) {
			var spotData = spotList [i];
			clearCnt += compCnt (spotData.areaId,spotData.spotId,charaId_);
		}
		m_compChara = clearCnt + "/" + allCnt;
	}
	private void changeCompAll(int areaId_){
		var charaMasterList = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetMasterTypeMain ();
		var charaMasterCnt = charaMasterList.Count;
		var charaUserList = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetUserTypeMain ();
		var charaUserCnt = charaUserList.Count;
		var spotMaster = getMasterSpotList (areaId_);
		var spotCnt = spotMaster.Length;
		// Unordered pairs per spot times the number of spots. For example, 6 characters give 6 × 5
		// / 2 = 15 pairs per spot, so 4 spots give 60.
		int allCnt = spotCnt * (charaMasterCnt * (charaMasterCnt - 1) / 2); // nC2 の組み合わせを取得
		List<int> excludeCharaIds = new List<int> ();
		int clearCnt = 0;
		// At each spot, every user character counts cleared pairs only with characters not yet
		// visited, then joins the exclusion list, so each unordered pair counts once. For example,
		// with A, B and C: A checks B and C, B checks C, and C checks none.
		for (int k = 0; k < spotCnt; k++) {
			var spot = spotMaster [k];
			for( int i = 0 ; i < charaUserCnt ; i ++ ){
				clearCnt += compCnt (spot.workarea_id, spot.workspot_id, charaUserList[i].chara_id,excludeCharaIds);
				excludeCharaIds.Add (charaUserList[i].chara_id);
			}
			excludeCharaIds.Clear ();
		}
		m_compAll = clearCnt + "/" + allCnt;
	}

	/// <summary>
	/// Counts the user characters, other than the target and any in excludeCharaIds_ when it is
	/// given, whose pair with the target is cleared at the spot.
	/// </summary>
	private int compCnt(int areaId_, int spotId_, int targetCharaId_ , List<int> excludeCharaIds_ = null  ){
		var compCnt = 0;
		var charaList = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetUserTypeMain ();
		var max = charaList.Count;
		for (int i = 0; i < max; i++) {
			var charaId = charaList [i].chara_id;
			if( targetCharaId_ == charaId ){
				continue;
			}

			// 除外リストに含まれているIDか
			if( excludeCharaIds_ != null ){
				if( excludeCharaIds_.Contains(charaId) == true ){
					continue;
				}
			}

			// クリアしていたら加算
			var clear
					= MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.IsClearPair (areaId_,spotId_,new int[] { targetCharaId_, charaId } );
			if ( clear ) {
				compCnt++;
			}
		}
		return compCnt;
	}
	private void setItem( int idx_ , GameObject obj_ ,string tagName_){
		ArbeitUnitSelTalkCompItemMain script = obj_.GetComponent<ArbeitUnitSelTalkCompItemMain> ();
		script.Set (m_areaId,new int[]{ m_charaId , getCharaIdFromIdx( idx_ ) },tagName_);
	}

	private int getCharaIdFromIdx(int idx_){
		// An index past the partner list gives 0 as the partner id.
		if (idx_ >= excludeCharaList.Count) {
			return 0;
		}
		return excludeCharaList [idx_].chara_id;
	}
	private MWorkspotObject[] getMasterSpotList(int areaId_){
		// Keeps the workspot master entries whose area matches, in master order.
		List<MWorkspotObject> list = new List<MWorkspotObject> ();
		int max = SysMaster.Instance.m_workspot.Length;
		for (int i = 0; i < max; i++) {
			var master = SysMaster.Instance.m_workspot [i];
			if( master.workarea_id != areaId_ ){
				continue;
			}
			list.Add (master);
		}
		return list.ToArray ();
	}
}
