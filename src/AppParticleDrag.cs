using UnityEngine;

/// <summary>
/// Drag effect placed on a touch point by AppParticleDragManager; shown while On is called, hidden by Off.
/// </summary>
public class AppParticleDrag : MonoBehaviour
{
    public void On(Vector3 position)
    {
        transform.position = position;
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
    }

    public void Off()
    {
        if (gameObject.activeSelf)
        {
            gameObject.SetActive(false);
        }
    }
}
