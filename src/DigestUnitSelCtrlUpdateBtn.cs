/*
 * Drives an update button that slides in and out through an Animator and reports clicks to a
 * caller. OnAwake hooks the click and hands the caller setButton, so the caller can grey out and
 * lock the button while work runs and unlock it afterwards. In and Out play the animator states of
 * those names, and Out hides the whole object only once its animation has finished.
 */
using UnityEngine;
using PrideRia;

/// <summary>
/// 更新ボタン
/// </summary>
public class DigestUnitSelCtrlUpdateBtn : MonoBehaviour
{
    /// <summary>
    /// 更新ボタンサブクラス
    /// </summary>
    [System.Serializable]
    public class Button
    {
        [SerializeField] public BoxCollider        m_collider    ;
        [SerializeField] public UILabelColorContainerMaster  m_labelColor  ;
        [SerializeField] public WidgetColorContainerMaster m_widgetColor;

        /// <summary>
        /// ボタンアクションをセットする
        /// </summary>
        public void SetDelegate(System.Action action)
        {
            // Uses += so each call adds another handler, and calling it twice makes one click run
            // the action twice.
            AppClickSoundEventClick.Get(m_collider.gameObject).onClick += (GameObject go) =>
            {
                if (action != null)
                {
                    action();
                }
            };
        }

        /// <summary>
        /// colliderとlabelを有効/無効にする
        /// </summary>
        public void SetActive(bool enable)
        {
            // Hides the collider's whole GameObject together with its children, while SetCollider
            // only stops clicks and leaves the button visible.
            m_collider.gameObject.SetActive(enable);
        }

        /// <summary>
        /// colliderだけを有効/無効にする
        /// </summary>
        public void SetCollider(bool enable)
        {
            m_collider.enabled = enable;
        }

        /// <summary>
        /// ボタンの色
        /// </summary>
        public void SetColor(int index)
        {
            // Label and widget get the same index so text and background switch together;
            // setButton uses 0 for usable and 1 for locked.
            m_labelColor.ApplyColorIndex = index;
            m_widgetColor.ApplyColorIndex = index;
        }
    }

    /// <summary>
    /// アニメ
    /// </summary>
    [SerializeField] private Animator m_animator;

    /// <summary>
    /// 更新ボタン
    /// </summary>
    [SerializeField] private Button m_btnUpdate;

    /// <summary>
    /// 有効化と無効化
    /// </summary>
    public void SetActive(bool enable)
    {
        gameObject.SetActive(enable);
    }

    public void OnAwake(System.Action <System.Action<bool>> buttonClickAction)
    {
        m_btnUpdate.SetDelegate(() =>
        {
            // Passes setButton instead of calling it, so the caller decides when to lock and
            // unlock, for example locking on click and unlocking when a timer ends.
            buttonClickAction(setButton);
        });
    }

    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        gameObject.SetActive(true);
        GameObjectDelegate onFinish = new GameObjectDelegate((GameObject go) =>
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        });
        // Stop comes before Play so an animation still running, such as an unfinished Out, is cut
        // off before In starts.
        AnimatorHelper.Get(m_animator).Stop();
        AnimatorHelper.Get(m_animator).Play("In", onFinish, updateDel);
    }

    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        GameObjectDelegate onFinish = new GameObjectDelegate((GameObject go) =>
        {
            // Deactivation happens in the finish callback, after the Out animation ends, so the
            // animation stays visible while it plays.
            gameObject.SetActive(false);
            if (finDel != null)
            {
                finDel(go);
            }
        });
        AnimatorHelper.Get(m_animator).Stop();
        AnimatorHelper.Get(m_animator).Play("Out", onFinish, updateDel);
    }

    private void setButton(bool enable)
    {
        bool colliderEnable = true;
        int colorIndex = 0;
        // With enable=false, colliderEnable becomes false and colorIndex becomes 1; with
        // enable=true the defaults true and 0 are kept.
        if (!enable)
        {
            colliderEnable = false;
            colorIndex = 1;
        }
        m_btnUpdate.SetColor(colorIndex);
        m_btnUpdate.SetCollider(colliderEnable);
    }
}
