/*
 * Registers its GameObject with MultiSceneManager under the object's name and destroys itself if
 * another live object already holds that name.
 */
using UnityEngine;

namespace PrideRia
{
    public class MultiSceneRoot : MonoBehaviour
    {
        /// <summary>メインでアサートバンドルを読み込むops用</summary>
        public bool UseAssetBundle = false;

        public void Start()
        {
            MultiSceneManager manager = MultiSceneManager.GetInstance();


            if (!manager.EntryScene(gameObject.name, this.gameObject))
            {
                /// 自分のゲームオブジェクトを削除
                MultiSceneManager.Destroy(this.gameObject);
                return;
            }


            // While playing, the root starts hidden and waits for a queued Active request; in the
            // editor it stays visible.
            this.gameObject.SetActive(!Application.isPlaying);
        }
    }
}
