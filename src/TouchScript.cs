/*
 * Base component for touch-driven objects: subclasses override only the empty virtual handlers
 * they need, and read the current touch position, the current camera and its UICamera through the
 * protected properties.
 */
using UnityEngine;

// 自定义UITouchScript
public class TouchScript : MonoBehaviour
{
    protected Vector2 m_currentTouchPos
    {
        get {
            return UICamera.currentTouch.pos;
        }
    }

    protected Camera m_camera
    {
        get
        {
            return UICamera.currentCamera;
        }
    }

    protected UICamera m_uiCamera
    {
        get
        {
            // ReferenceEquals compares the camera by reference, so GetComponent runs only when
            // UICamera.currentCamera changes, and the cached UICamera is returned otherwise.
            if (object.ReferenceEquals(m_camera, m_cameraPrev))
            {
               return m_uiCameraPrev;
            }
            else
            {
                m_cameraPrev = m_camera;
                m_uiCameraPrev = m_camera.gameObject.GetComponent<UICamera>();
                return m_uiCameraPrev;
            }
        }
    }

    /// <summary>
    /// Together these two fields hold the last camera seen and its UICamera component for
    /// m_uiCamera.
    /// </summary>
    private Camera m_cameraPrev;
    private UICamera m_uiCameraPrev;

    public TouchScriptTapType type;

    protected Vector2 m_touchPoint;

    public virtual void onClick()
    {
    }

    public virtual void onDoubleClick()
    {
    }

    public virtual void onHover(bool isOver)
    {
    }

    public virtual void onPress(bool isDown)
    {
    }

    public virtual void onDragStart()
    {
        
    }
    
    public virtual void onDragOver(GameObject draggedObject)
    {
       
    }
    
    public virtual void onDragOut()
    {
       
    }
    
    public virtual void onDrag(Vector2 delta)
    {
    }
    
    public virtual void onDragEnd()
    {
    }
    
    public virtual void onSubmit()
    {
    }
    
    public virtual void onSelect(bool selected)
    {
    }
    
    public virtual void onScroll(float delta)
    {
    }
    
    public virtual void onDrop(GameObject go)
    {
    }
    
    public virtual void onKey(KeyCode key) { }
    
    public virtual void onTooltip(bool show) { }
}
