/*
 * Drives a looping cloud animation on a serialized Animator, either restarting it or jumping it
 * forward in proportion to an angle. The outer component exposes that cloud to callers.
 */
using UnityEngine;

public class ArbeitMapAreaEnvMain : MonoBehaviour
{
    [System.Serializable]
    public class UI
    {
        public Cloud cloud;

        [System.Serializable]
        public class Cloud
        {
            [SerializeField] private Animator anim;

            public void Update(float angle_ = 0.0f)
            {
                //現在のデフォルト速度で回っているものを流用することとする
                //このアニメーション速度は1.0で一周30秒
                float curFrame = 0;
                float changeFrame = 0;

                // An angle of 0 leaves curFrame at 0, which restarts the loop. Otherwise, an angle
                // of 15 adds 0.4995 to the current normalized time.
                if (angle_ != 0.0f)
                {
                    curFrame = anim.GetCurrentAnimatorStateInfo(0).normalizedTime;

                    //角度から見かけ上のアニメーションタイムを算出し、再生中のタイムからプラスして移動させる
                    changeFrame = angle_ * 0.0333f;
                    curFrame += changeFrame;
                }

                anim.Play("CloudAll_Loop", 0, curFrame);
            }
        }
    }

    [SerializeField] private UI m_ui;

    public UI.Cloud Cloud { get { return m_ui.cloud; } }
}
