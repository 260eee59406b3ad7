/*
 * Marks a scene's root object. The first root to wake creates the SceneTransitionManager and stays
 * active. Every root registers with the manager in Start, and any root that did not create the
 * manager then deactivates itself.
 */
using UnityEngine;

namespace PrideRia
{
	public class RootScene : MonoBehaviour
	{
		private bool m_isEntryScene;
		
		void Awake()
		{
			m_isEntryScene = false;
			
			// シーン遷移マネージャの存在チェック
			SceneTransitionManager manager = SceneTransitionManager.GetInstance();
			if( manager == null)
			{
				// シーン遷移マネージャが存在しないとき、作成する
				m_isEntryScene = true;
				new GameObject("SceneTransitionManager", typeof(SceneTransitionManager));
			}
		}
		
		// Use this for initialization
		void Start()
		{
			SceneTransitionManager.GetInstance().SetRootScene(this.gameObject);
			if( !m_isEntryScene)
			{
				// エントリーシーンでない場合、アクティブをオフにする
				this.gameObject.SetActive(false);
			}
		}
	}
}
