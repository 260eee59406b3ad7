// Stand-in for NGUI's UIViewport: fits a camera's view rectangle to two corner objects seen by another camera.
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

    Camera mCam;

    // Sets the camera's rectangle from where the corners are on the source camera's screen.
    public void Init()
    {
        if (mCam == null) mCam = GetComponent<Camera>();
        if (mCam == null || sourceCamera == null || topLeft == null || bottomRight == null) return;
        Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
        Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
        Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
        float size = fullSize * rect.height;
        mCam.rect = rect;
        mCam.orthographicSize = size;
    }

    void LateUpdate()
    {
        Init();
    }
}
