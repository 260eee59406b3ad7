using System;

/// <summary>
/// チュートリアルのサブ演出
/// </summary>
public class MenuTitleListTutorialSub {
	/// <summary>
	/// チュートリアル管理
	/// </summary>
	TutorialSubManager m_tutorial;
	/// <summary>
	/// 演出に対するシーン
	/// </summary>
	public TutorialSubDef.ScreenType SceneType {
		// Fixed to the title screen regardless of which scene creates this object.
		get {
			// 演出がシーンに依存するならシーンタイプを設定
			return TutorialSubDef.ScreenType.Title;
		}
	}
	/// <summary>
	/// 初期化
	/// </summary>
	public MenuTitleListTutorialSub(string tagName_) {
		// The manager exists only when a sub tutorial is due at construction; later calls are
		// no-ops otherwise.
		if (SysRequestTutorial.IsSub(SceneType)) {
			m_tutorial = new TutorialSubManager(SceneType, tagName_);
		}
	}
	/// <summary>
	/// リソースのダウンロード
	/// </summary>
	public void DownloadResource() {
		if (isEnable()) {
			m_tutorial.DownloadResource();
		}
	}
	/// <summary>
	/// 初期化
	/// </summary>
	public void Init() {
		if (isEnable()) {
			m_tutorial.Init();
		}
	}
	/// <summary>
	/// 演出に入る
	/// </summary>
	/// <param name="result_">Result.</param>
	public void In(Action result_) {
		if (isEnable()) {
			m_tutorial.In(result_, true);
		} else { 
			// With no tutorial the callback runs at once, so callers always continue.
			result_();
		}
	}
	/// <summary>
	/// 指定シーンは有効か
	/// </summary>
	/// <returns><c>true</c>, if enable was ised, <c>false</c> otherwise.</returns>
	bool isEnable() {
		return null != m_tutorial;
	}
}
