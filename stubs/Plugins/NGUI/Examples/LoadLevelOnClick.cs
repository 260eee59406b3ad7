// Stand-in for NGUI's example LoadLevelOnClick: loads a scene when clicked.
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadLevelOnClick : MonoBehaviour
{
    public string levelName;

    void OnClick()
    {
        if (!string.IsNullOrEmpty(levelName)) SceneManager.LoadScene(levelName);
    }
}
