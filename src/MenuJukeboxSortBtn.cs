/*
 * Drives the two buttons above the jukebox list. The main button opens the filter, and its label
 * names the current filter. The sub button toggles sort order, and its sprite shows that order.
 * OnAwake must run first, because it creates the animator helper, wires the click handlers and
 * fills the labels that SetBtnMainLabel reads.
 */
using System;
using UnityEngine;

// ジュークボックスリストのソートボタン.
public class MenuJukeboxSortBtn : MonoBehaviour
{
    [SerializeField]
    private Animator m_animator;
    [SerializeField]
    private Button m_btnMain;
    [SerializeField]
    private Button m_btnSub;

    private AnimatorHelper m_animatorHelper;
    /// <summary>
    /// Indexed by FilterBtn6Value, so that value must stay within 0 to 2.
    /// </summary>
    private string[] m_labelList = new string[3];

    [Serializable]
    public class Button
    {
        [SerializeField]
        private UILabel m_label;
        [SerializeField]
        private UISprite m_sprite;
        [SerializeField]
        private BoxCollider m_collider;

        public void SetLabel(string label)
        {
            m_label.text = label;
        }

        public void SetSprite(string spriteName)
        {
            m_sprite.spriteName = spriteName;
        }

        public void SetDelegate(Action action)
        {
            // Handlers are added with +=, so calling SetDelegate twice makes one click run the
            // action twice. A null action is ignored.
            AppClickSoundEventClick.Get(m_collider.gameObject).onClick += delegate
            {
                if (action != null)
                {
                    action();
                }
            };
        }
    }

    // Awake.
    public void OnAwake(Action onFilterClick, Action onSortClick)
    {
        m_animatorHelper = AnimatorHelper.Get(m_animator);
        m_btnMain.SetDelegate(onFilterClick);
        m_btnSub.SetDelegate(onSortClick);

        // Slots 0, 1 and 2 hold the labels for filter values 0, 1 and 2.
        m_labelList[0] = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 173);
        m_labelList[1] = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2053);
        m_labelList[2] = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2054);
        // Both buttons start out showing the data manager's current sort and filter.
        SetBtnSubSprite();
        SetBtnMainLabel();
    }

    // In完了.
    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        base.gameObject.SetActive(true);
        GameObjectDelegate gameObjectDelegate = delegate (GameObject go)
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", gameObjectDelegate, updateDel);
    }

    // Out完了.
    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        GameObjectDelegate gameObjectDelegate = delegate (GameObject go)
        {
            base.gameObject.SetActive(false);
            if (finDel != null)
            {
                finDel(go);
            }
        };
        m_animatorHelper.Stop();
        m_animatorHelper.Play("Out", gameObjectDelegate, updateDel);
    }

    public void SetBtnMainLabel()
    {
        m_btnMain.SetLabel(m_labelList[MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value]);
    }

    public void SetBtnSubSprite()
    {
        string spriteName = null;
        // A SortType of 1 shows SortBtn_Up; any other value shows SortBtn_Dw.
        if (MonoSingleton<MenuJukeboxDataManager>.Instance.SortType == 1)
        {
            spriteName = "SortBtn_Up";
        }
        else
        {
            spriteName = "SortBtn_Dw";
        }
        m_btnSub.SetSprite(spriteName);
    }
}
