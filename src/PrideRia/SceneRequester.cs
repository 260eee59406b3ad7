/*
 * Asks the MultiSceneManager object to load SceneName additively when it is not yet present, and
 * to activate it when IsActive is set; this happens once per request flag. SceneTransitionManager
 * broadcasts PostActiveSceneRoot when a root goes from inactive to active. That message clears the
 * flag, so the next Update repeats the check.
 */
using UnityEngine;

namespace PrideRia
{
	public class SceneRequester : MonoBehaviour
	{
        public bool IsCommonRequested { get; private set; }
		public bool IsActive;
		public string SceneName;
		
		void PostActiveSceneRoot()
		{
			IsCommonRequested = false;
		}
		
		void Update()
		{
			if( !IsCommonRequested)
			{
				// 未リクエストの時
				// シーン名からシーンをロードする
				GameObject obj = GameObject.Find("MultiSceneManager");
				MultiSceneManager sceneManager = obj.GetComponent<MultiSceneManager>();

                // すでにシーンがロードされているかチェック
                bool isLoaded = sceneManager.isExistScene(SceneName);
                if (isLoaded)
                {
                    if (IsActive)
                    {
                        sceneManager.Request(SceneName, MultiSceneManager.RequestOp.Active);
                    }
                }
                else
                {
                    bool isSuccess = sceneManager.Request(SceneName, MultiSceneManager.RequestOp.LoadAddSync);

			        // リクエストが完了してアクティブを指定した場合、アクティブにする
                    if (isSuccess)
                    {
                        if (IsActive)
                        {
				            sceneManager.Request(SceneName, MultiSceneManager.RequestOp.Active);
                        }
                    }
                }

				// The flag is set even when the load request fails, so a failed load is not
				// retried every frame.
				IsCommonRequested = true;
			}
		}
		
		/// <summary>
		/// 親シーンのアクティブ状態をセットします。
		/// </summary>
		public void SetActiveState( bool isActive)
		{
			// シーン名からシーンをロードする
			GameObject obj = GameObject.Find("MultiSceneManager");
			MultiSceneManager sceneManager = obj.GetComponent<MultiSceneManager>();
			
			// シーンのロードチェック
			bool isLoaded = sceneManager.isExistScene(SceneName);
			// If the scene is not loaded, nothing changes, not even IsActive.
			if( isLoaded)
            {
				
				IsActive = isActive;
				
				if( IsActive)
				{
					sceneManager.Request(SceneName, MultiSceneManager.RequestOp.Active);
				}
				else
				{
					sceneManager.Request(SceneName, MultiSceneManager.RequestOp.Inactive);
				}
			}
		}
	}
}
