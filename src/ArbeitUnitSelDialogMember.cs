/*
 * Lazily builds a Work-type actor selection dialog on the first In call, reuses it after that, and
 * forwards each chosen card unit number to ClickEvent. Touch on the dialog's scroll view is off
 * from each In call until the dialog's open callback turns it back on.
 */
using System;
using UnityEngine;

public class ArbeitUnitSelDialogMember {
	private UIDialogSelectActorArbeit m_dialog;
	private UIDialogScrollView m_scrollView;
	public Action<long> ClickEvent;

	private string m_tagName;
	public ArbeitUnitSelDialogMember(string tagName_){
		m_tagName = tagName_;
	}
	public void In(long cardUnitNo_){
		if (m_dialog == null) {
			create ();
		}

		m_scrollView.scrollViewCamera.SetTouchEnable (false);
		m_scrollView.scrollViewCamera.Refresh ();
		var selectCardUnitNo = cardUnitNo_;
		// Any value below 1, for example 0, reaches the dialog as -1.
		if (selectCardUnitNo < 1) {
			selectCardUnitNo = -1;
		}
		m_dialog.In (selectCardUnitNo, UIDialogMemberChange.UnitType.Work, 0, (obj) => {
			m_scrollView.scrollViewCamera.SetTouchEnable (true);
			m_scrollView.scrollViewCamera.Refresh ();
		});
	}
	private void create(){
		if( m_dialog != null ){
			GameObject.Destroy(m_dialog.gameObject);
			m_dialog = null;
		}

		m_dialog = UIDialogManager.CreateSelectActorArbeit((selectCardUnitNo_)=>{
			ClickEvent(selectCardUnitNo_);
		},()=>{
		},App.UI.Front,m_tagName);

		m_scrollView = m_dialog.ui.GetComponent<UIDialogScrollView>();
		m_dialog.gameObject.SetActive(false);
	}
}
