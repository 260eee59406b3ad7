// Stand-in for NGUI's NGUITools: hierarchy helpers (children, parents, active state, cameras by layer).
using UnityEngine;

public static class NGUITools
{
    // A new empty object under the parent, on the parent's layer.
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        Attach(parent, go);
        return go;
    }

    // A copy of the prefab under the parent, on the parent's layer, at the prefab's local place.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        if (go == null) return null;
        go.name = prefab.name;
        Attach(parent, go);
        return go;
    }

    // A new object under the parent, named after the script it carries.
    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    static void Attach(GameObject parent, GameObject go)
    {
        if (parent == null) return;
        Transform t = go.transform;
        Vector3 pos = t.localPosition;
        Quaternion rot = t.localRotation;
        Vector3 scale = t.localScale;
        t.SetParent(parent.transform, false);
        t.localPosition = pos;
        t.localRotation = rot;
        t.localScale = scale;
        go.layer = parent.layer;
    }

    // The nearest component of the type on the object or above it, active or not.
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    // The UI camera that draws the layer.
    public static Camera FindCameraForLayer(int layer)
    {
        UICamera uic = UICamera.FindCameraForLayer(layer);
        return uic != null ? uic.cachedCamera : null;
    }

    public static bool GetActive(GameObject go)
    {
        return go && go.activeInHierarchy;
    }

    public static bool GetActive(Behaviour mb)
    {
        return mb && mb.enabled && mb.gameObject.activeInHierarchy;
    }
}
