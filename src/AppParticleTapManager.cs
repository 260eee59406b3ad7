/*
 * Works the same way as the drag manager but with the tap prefab. Create makes two hidden copies
 * on the System layer, Update moves them to the first two touch points and hides them when fingers
 * lift, and Delete clears the references, which stops Update.
 */
using UnityEngine;

public class AppParticleTapManager : MonoSingleton<AppParticleTapManager>
{
    private AppParticleTap m_effect1;
    private AppParticleTap m_effect2;

    public void Create(string tagName)
    {
        var obj = AppUIManager.CreateInstance("Prefab/Effect/Cmn/Eff_Tap", App.UI.System, tagName);
        m_effect1 = obj.GetComponent<AppParticleTap>();
        m_effect1.Off();
        
        obj = AppUIManager.CreateInstance("Prefab/Effect/Cmn/Eff_Tap", App.UI.System, tagName);
        m_effect2 = obj.GetComponent<AppParticleTap>();
        m_effect2.Off();
    }

    public void Delete()
    {
        m_effect1.Off();
        m_effect1 = null;

        m_effect2.Off();
        m_effect2 = null;
    }

    private void Update()
    {
        if (m_effect1 == null)
            return;

        var cam = UICamera.FindCameraForLayer(AppUIManager.GetLayer(App.UI.System)).GetComponent<Camera>();

        if (Input.touchCount > 0)
        {
            var t = Input.GetTouch(0);
            var v = new Vector3(t.position.x, t.position.y, 0);
            // The camera's forward vector times 10 is added in screen space before conversion. For
            // a camera looking along +Z, forward is (0,0,1), so a touch at (200,300) becomes
            // (200,300,10), a point 10 units in front of the camera.
            m_effect1.On(cam.ScreenToWorldPoint(v + cam.transform.forward * 10));

            if (Input.touchCount >= 2)
            {
                t = Input.GetTouch(1);
                v = new Vector3(t.position.x, t.position.y, 0);
                m_effect2.On(cam.ScreenToWorldPoint(v + cam.transform.forward * 10));
            }

            if (Input.touchCount == 1)
            {
                // A single finger left on the screen hides the second effect.
                m_effect2.Off();
            }
        }
        else 
        {
            m_effect1.Off();
            m_effect2.Off();
        }
    }
}
