/*
 * Wraps a sub-tutorial manager for the arbeit screen. In initializes the manager only on the first
 * call, then shows it with the given result callback.
 */
using System;

public class ArbeitUnitSelTutorialSub {
	private TutorialSubManager m_tutorial;

	private bool isInit;
	public TutorialSubDef.ScreenType SceneType{get{return TutorialSubDef.ScreenType.Arbeit; }} 

	public ArbeitUnitSelTutorialSub(string tagName_){
		m_tutorial = new TutorialSubManager(SceneType,tagName_);
	}

	public void DownloadResource(){
		m_tutorial.DownloadResource();
	}
	public void In(System.Action result_){
		init ();
		m_tutorial.In (result_,false);
	}

	private void init(){
		if( isInit == false ){
			isInit = true;
			m_tutorial.Init ();
		}
	}
}
