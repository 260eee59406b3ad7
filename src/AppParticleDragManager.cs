/*
 * Shows a flick particle effect under each of up to two fingers. Create instantiates the same
 * prefab twice on the System UI layer and hides both copies. After that, Update runs every frame:
 * it maps the first and second touches to world points through the camera that renders the System
 * layer, and hides any effect whose finger is gone. Delete hides both effects and clears the
 * references, which makes Update return early again.
 */
using UnityEngine;

public class AppParticleDragManager : MonoSingleton<AppParticleDragManager>
{
    private AppParticleDrag m_effect1;
    private AppParticleDrag m_effect2;

    public void Create(string tagName)
    {
        var obj = AppUIManager.CreateInstance("Prefab/Effect/Cmn/Eff_Flick", App.UI.System, tagName);
        m_effect1 = obj.GetComponent<AppParticleDrag>();
        m_effect1.Off();
        
        obj = AppUIManager.CreateInstance("Prefab/Effect/Cmn/Eff_Flick", App.UI.System, tagName);
        m_effect2 = obj.GetComponent<AppParticleDrag>();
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
        // A null reference means Create has not run yet or Delete has cleared it, so there is
        // nothing to move.
        if (m_effect1 == null)
            return;

        var cam = UICamera.FindCameraForLayer(AppUIManager.GetLayer(App.UI.System)).GetComponent<Camera>();

        if (Input.touchCount > 0)
        {
            var t = Input.GetTouch(0);
            // A z of 0 asks ScreenToWorldPoint for a point at zero distance in front of the
            // camera.
            var v = new Vector3(t.position.x, t.position.y, 0);
            m_effect1.On(cam.ScreenToWorldPoint(v));

            if (Input.touchCount >= 2)
            {
                t = Input.GetTouch(1);
                v = new Vector3(t.position.x, t.position.y, 0);
                m_effect2.On(cam.ScreenToWorldPoint(v));
            }

            // When a second finger lifts, its effect is hidden while the first stays shown.
            if (Input.touchCount == 1)
            {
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
