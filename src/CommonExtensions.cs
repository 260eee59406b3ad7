/*
 * Extension helpers on GameObject and String for searching a hierarchy, walking up through
 * parents, and applying a layer or a per-component callback. Most hierarchy helpers start from
 * GetComponentsInChildren, whose result includes the object itself along with its descendants.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 共通的に使えそうな処理をとりあえずここに適当に.
/// 法則性ないからわかりにくいし名前もアレ.
/// </summary>
public static class CommonExtensions
{
    public static GameObject FindGameObject(this GameObject go, String name)
    {
        // Only active objects are searched by default, and the object itself is included, so a
        // name match on go counts too.
        Transform[] objects = go.GetComponentsInChildren<Transform>();

        for (int i = 0, max = objects.Length; i < max; i++)
        {
            Transform temp = objects[i];
            if (temp.gameObject.name == name)
            {
                return temp.gameObject;
            }
        }
        return null;
    }

    public static GameObject GetParentGameObject(this GameObject go)
    {
        if (go.transform.parent != null)
        {
            return go.transform.parent.gameObject;
        }
        return null;
    }

    public static GameObject[] GetGameObjectsInChildren(this GameObject go, Boolean includeInactive = false)
    {
        Transform[] objects = go.GetComponentsInChildren<Transform>(includeInactive);
        List<GameObject> list = new List<GameObject>();

        int count = objects.Length;
        if (count == 0)
        {
            // Returns null rather than an empty array, so callers must check before iterating.
            return null;
        }

        for (int i = 0; i < count; i++)
        {
            list.Add(objects[i].gameObject);
        }

        return list.ToArray();
    }

    public static void SetComponentsInChildren<T>(this GameObject go, Boolean includeInactive, Func<T, Boolean> del)
    {
        if (del == null)
        {
            return;
        }

        T[] components = go.GetComponentsInChildren<T>(includeInactive);
        if (components != null)
        {
            for (int i = 0, max = components.Length; i < max; i++)
            {
                var temp = components[i];
                // Returning false from the callback stops the walk; returning true moves on to the
                // next component.
                if (!del(temp))
                {
                    break;
                }
            }
        }
    }

    public static T GetComponentInParent<T>(this GameObject go) where T : UnityEngine.Object
    {
        //親をたどる
        var parentTrs = go.transform;
        // Starts at the parent, so a component on go itself is never returned; the result is null
        // when no ancestor has one.
        while (parentTrs.parent != null)
        {
            //親をたどる
            parentTrs = parentTrs.parent;

            //親から取得
            var comp = parentTrs.gameObject.GetComponent<T>();
            if (comp != null)
            {
                return comp;
            }
        }

        return (T)(object)null;
    }

    public static void SetLayerChildren(this GameObject go, int layer, Boolean includeInactive = false)
    {
        //自分自身を更新
        go.layer = layer;

        //子供を更新
        Transform[] childList = go.GetComponentsInChildren<Transform>(includeInactive);
        // The list includes go, so its layer is written twice; inactive children are skipped
        // unless includeInactive is set.
        for (int i = 0, max = childList.Length; i < max; i++)
        {
            childList[i].gameObject.layer = layer;
        }
    }

    /// <summary>
    /// 指定のレイヤーを設定
    /// </summary>
    public static void SetLayerChildren(this GameObject go, GameObject target, Boolean includeInactive = false)
    {
        if (target == null)
        {
            return;
        }
        // A null target leaves all layers unchanged.
        go.SetLayerChildren(target.layer, includeInactive);
    }

    /// <summary>
    /// 親オブジェクトのActiveを変更.
    /// </summary>
    public static void SetParentActive(this GameObject go, bool active)
    {
        if (go.transform.parent != null)
        {
            go.transform.parent.gameObject.SetActive(active);
        }
    }

    public static bool IsNullOrWhiteSpace(this String value)
    {
        // Trim removes leading and trailing whitespace, so "  " and "" both return true, as does
        // null.
        return (value == null || value.Trim() == String.Empty);
    }
}
