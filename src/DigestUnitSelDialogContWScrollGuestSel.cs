/*
 * Provides the content of the helper selection dialog, a scrolling helper list with an update
 * button. A scroll view camera drives the list. It receives one template item and the current
 * helper count, and calls back when items enter or leave the visible area.
 * ScrollViewCameraOnFilter resets it to the new count after helpers are fetched again, and the
 * update button hands the caller setButton on click.
 */
using UnityEngine;
using PrideRia;

/// <summary>
/// 助っ人選択画面
/// </summary>
public class DigestUnitSelDialogContWScrollGuestSel : MonoBehaviour
{
    /// <summary>
    /// ボタンクラス
    /// </summary>
    [System.Serializable]
    public class Button
    {
        [SerializeField] public BoxCollider m_collider;
        [SerializeField] public UILabelColorContainerMaster m_labelColor;
        [SerializeField] public WidgetColorContainerMaster m_widgetColor;

        public void SetDelegate(System.Action action)
        {
            // Each call adds a handler with +=, so running OnAwake twice makes one click fire the
            // action twice.
            AppClickSoundEventClick.Get(m_collider.gameObject).onClick += (GameObject go) =>
            {
                if (action != null)
                {
                    action();
                }
            };
        }

        public void SetActive(bool enable)
        {
            m_collider.gameObject.SetActive(enable);
        }

        public void SetCollider(bool enable)
        {
            m_collider.enabled = enable;
        }

        public void SetColor(int index)
        {
            m_labelColor.ApplyColorIndex = index;
            m_widgetColor.ApplyColorIndex = index;
        }
    }
    /// <summary>
    /// 更新ボタン
    /// </summary>
    [SerializeField]
    private Button m_btnUpdate;

    /// <summary>
    /// アイテム生成先
    /// </summary>
    [SerializeField] private GameObject m_linkItem;

    [SerializeField] private GameObject m_blankText;

    [SerializeField] private UIScrollViewCamera m_scrollViewCamera;

    public void OnAwake(System.Action<System.Action<bool>> buttonClickAction)
    {
        m_btnUpdate.SetDelegate(() =>
        {
            // The caller receives setButton to lock the button while a refetch runs and unlock it
            // afterwards.
            buttonClickAction(setButton);
        });
    }

    /// <summary>
    /// ダイアログが開かれた時の処理
    /// <param name="insideCallBack">スクロール領域に入ったときのデリゲート</param>
    /// <param name="outsideCallBack">スクロール領域から出たときのデリゲート</param>
    /// </summary>
    public void ScrollViewCameraOnStart(System.Action<int, GameObject> insideCallBack, System.Action<int, GameObject> outsideCallBack)
    {
        // Builds a single item under m_linkItem with a card icon whose texture comes from
        // SysPath.GetCardIcon(0); it is handed to OnStart together with the count.
        GameObject item = AppUIManager.CreateInstance("Prefab/UI/Dialog/DialogContW_Item_GuestSel.prefab", m_linkItem, "Digest");
        UIDialogGuestItem guestItem = item.GetComponent<UIDialogGuestItem>();
        GameObject iconObject = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", guestItem.linkIcon, "Digest");
        UICardIcon cardIcon = iconObject.GetComponentInChildren<UICardIcon>();
        string texturePath = SysPath.GetCardIcon(0);
        cardIcon.SetTexture(AppResourceManager.Load<Texture>(texturePath, "Digest"));
        // The count is read from DigestUnitSelDataManager, so SetGuestList must have run first;
        // both callbacks receive an int and a GameObject.
        m_scrollViewCamera.OnStart(item, DigestUnitSelDataManager.Instance.GuestInfoList.Count, "Digest", insideCallBack, outsideCallBack);
    }

    /// <summary>
    /// 助っ人再取得後のフィルター処理
    /// </summary>
    public void ScrollViewCameraOnFilter()
    {
        // Passes only the new count and false, so GuestInfoList must already be rebuilt before
        // this runs.
        m_scrollViewCamera.OnFilter(DigestUnitSelDataManager.Instance.GuestInfoList.Count, false);
    }

    private void setButton(bool enable)
    {
        bool colliderEnable = true;
        int colorIndex = 0;
        // enable=false turns the collider off with color index 1; enable=true keeps it on with
        // index 0.
        if (!enable)
        {
            colliderEnable = false;
            colorIndex = 1;
        }
        m_btnUpdate.SetColor(colorIndex);
        m_btnUpdate.SetCollider(colliderEnable);
    }
}
