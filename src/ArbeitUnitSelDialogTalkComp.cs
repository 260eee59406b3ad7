/*
 * Lazily builds a wide info dialog that hosts the talk-completion scroll content for an area.
 * Every In call switches that content to the given area and opens the dialog, and the close button
 * calls Out on it.
 */
using System;
using UnityEngine;
using PrideRia;

public class ArbeitUnitSelDialogTalkComp {
	private UIDialog m_dialog;
	private UIDialogScrollView m_scrollView;
	private UIDialogArbeitUnitSelTalkCompScrollMain m_script;
	public Action<long> ClickEvent;

	private string m_tagName;
	public ArbeitUnitSelDialogTalkComp(string tagName_){
		m_tagName = tagName_;
	}
	public void In(int areaId_){
		if (m_dialog == null) {
			// The area passed here only seeds Init. Change below still runs on every call,
			// including the first.
			create (areaId_);
		}

		m_script.Change (areaId_);
		m_dialog.In ();
	}
	private void create(int areaId_){
		if( m_dialog != null ){
			GameObject.Destroy(m_dialog.gameObject);
			m_dialog = null;
		}
		// コンポーネント取得
		m_dialog = UIDialogManager.Create (UIDialog.Window.Wide,UIDialog.Icon.Info
			,FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitUnitSel,5381)
			,"Prefab/UI/ArbeitUnitSel/DialogContW_TalkComp_Scroll.prefab"
			,UIDialog.Button.S_Mi
			,SysString.GetCommon (FixedStringAppStringCmn.ID.Btn_Close)
			,(go)=>{
				m_dialog.Out ();
			}
			,App.UI.Front,m_tagName);
		m_scrollView = m_dialog.ui.GetComponent<UIDialogScrollView>();
		m_script = m_dialog.ui.GetComponent<UIDialogArbeitUnitSelTalkCompScrollMain> ();
		m_script.Init (areaId_,m_tagName);

		m_dialog.gameObject.SetActive(false);

	}
}
