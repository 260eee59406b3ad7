/*
 * Keeps a scroll bar's thumb size in step with a scroll view camera and hides the bar when the
 * whole content fits. BarCheck hands Refresh to a Procedure that is updated each frame, and
 * setBarSize clears it after running. Presses on the bar's widgets are recorded so callers can
 * poll whether the bar is held.
 */
using System;
using UnityEngine;

public class UIScrollViewCameraBar : MonoBehaviour
{
    [SerializeField, Header("自身のスクロールバー")]
    protected UIScrollBar m_scrollBar;
    [SerializeField, Header("対応するスクロールビューカメラ")]
    protected UIScrollViewCamera m_camera;
    protected UIEventListener m_frontEListener;
    protected UIEventListener m_backEListener;
    protected bool m_isOnPress = false;

    private Procedure m_proc = new Procedure();

    public void Refresh()
    {
        setBarSize();
    }

    public bool GetPressFlag()
    {
        return m_isOnPress;
    }

    public void OnValueChange(EventDelegate.Callback del)
    {
        EventDelegate.Add(m_scrollBar.onChange, del);
    }

    public void OnValueChangeDelete(EventDelegate.Callback del)
    {
        EventDelegate.Remove(m_scrollBar.onChange, del);
    }

    public float BarValue
    {
        get
        {
            return m_scrollBar.value;
        }

        set
        {
            m_scrollBar.value = value;
        }
    }

    public void BarCheck()
    {
        // The size is recalculated on a later Update rather than immediately; setBarSize resets
        // Func to null so it is not repeated.
        m_proc.Func = () =>
        {
            Refresh();
        };
    }

    void Awake()
    {
        // isDisplay reads these listeners' objects, so bar sizing must not run before Awake.
        m_frontEListener = UIEventListener.Get(m_scrollBar.foregroundWidget.gameObject);
        m_backEListener = UIEventListener.Get(m_scrollBar.backgroundWidget.gameObject);
    }

    void Start()
    {
        m_frontEListener.onPress += changePressFrag;
        m_backEListener.onPress += changePressFrag;
    }

    void Update()
    {
        m_proc.Update();
    }

    protected void setBarSize()
    {
        var bounds      = m_camera.GetBounds;
        var cameraRange = m_camera.GetCameraRange;

        if (m_camera.IsSideScroll)
        {
            // The bar size is the visible fraction, so a camera range 5 wide over bounds 20 wide
            // gives 0.25.
            m_scrollBar.barSize = cameraRange.size.x / bounds.size.x;

            // A negative bounds size forces a full bar, which isDisplay then hides.
            if (bounds.size.x < 0f)
            {
                m_scrollBar.barSize = 1f;
            }
        }
        else
        {
            m_scrollBar.barSize = cameraRange.size.y / bounds.size.y;

            if (bounds.size.y < 0f)
            {
                m_scrollBar.barSize = 1f;
            }
        }

        isDisplay();
        m_proc.Func = null;
    }

    protected void isDisplay()
    {
        // Above 0.99 the content effectively fits, so both widgets are hidden and HideCallBack
        // fires on every such refresh.
        if (0.99f < m_scrollBar.barSize)
        {
            m_scrollBar.foregroundWidget.gameObject.SetActive(false);
            m_scrollBar.backgroundWidget.gameObject.SetActive(false);

            if (HideCallBack != null)
            {
                HideCallBack();
            }
        }
        else if (m_frontEListener.gameObject.activeSelf == false && m_backEListener.gameObject.activeSelf == false)
        {
            // The widgets are shown again, and DisplayCallBack fires, only when both were hidden,
            // so repeated refreshes do not fire it again.
            m_frontEListener.gameObject.SetActive(true);
            m_backEListener.gameObject.SetActive(true);

            if (DisplayCallBack != null)
            {
                DisplayCallBack();
            }
        }
    }

    protected virtual void changePressFrag(GameObject obj, bool press)
    {
        // press is true while held and false on release.
        m_isOnPress = press;
    }

    public Action HideCallBack;
    public Action DisplayCallBack;
}
