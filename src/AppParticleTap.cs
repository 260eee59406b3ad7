using UnityEngine;

/// <summary>
/// Tap effect placed on a touch point by AppParticleTapManager; shown while On is called, hidden by Off.
/// </summary>
public class AppParticleTap : MonoBehaviour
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
