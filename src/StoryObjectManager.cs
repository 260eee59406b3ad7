/*
 * Destroys a game object, either deferred until the end of the frame or immediately.
 */
using UnityEngine;

public class StoryObjectManager : MonoBehaviour
{
    public void destroy(GameObject obj_)
    {
        GameObject.Destroy(obj_);
        obj_ = null;
    }

    public void destroyImmediate(GameObject obj_)
    {
        GameObject.DestroyImmediate(obj_);
        obj_ = null;
    }
}
