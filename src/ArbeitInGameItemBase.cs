/*
 * Pools GameObjects per prefab so subclasses reuse inactive instances rather than making new ones.
 * getGameObject reactivates the first inactive instance of a prefab, or creates and records a new
 * one. poolObjectActive switches every pooled object on or off. arrayAdd grows the component
 * arrays kept beside the pools.
 */
using System;
using System.Collections.Generic;

public class ArbeitInGameItemBase
{
    /// <summary>
    /// tkitem pool
    /// </summary>
    private Dictionary<int, List<UnityEngine.GameObject>> m_poolGameObjects;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <returns></returns>
    public ArbeitInGameItemBase()
    {
        // Keyed by prefab instance ID; each list holds every instance made from that prefab,
        // whether active or not.
        m_poolGameObjects = new Dictionary<int, List<UnityEngine.GameObject>>();
    }

    /// <summary>
    /// get tkitem for target object
    /// </summary>
    /// <param name="prefab_"></param>
    /// <param name="parentObj_"></param>
    /// <param name="position_"></param>
    /// <param name="rotate_"></param>
    /// <returns></returns>
    protected UnityEngine.GameObject getGameObject(UnityEngine.GameObject prefab_, UnityEngine.GameObject parentObj_, UnityEngine.Vector3 position_, UnityEngine.Quaternion rotate_)
    {
        int idx = prefab_.GetInstanceID();
        List<UnityEngine.GameObject> pool;
        // On the first request for a prefab, an empty list is added and fetched back, so pool is
        // never null below.
        if (!m_poolGameObjects.TryGetValue(idx, out pool))
        {
            m_poolGameObjects.Add(idx, new List<UnityEngine.GameObject>());
            m_poolGameObjects.TryGetValue(idx, out pool);
        }
        UnityEngine.GameObject target = null;
        int max = pool.Count;
        for (int i = 0; i < max; ++i)
        {
            // Destroyed objects compare equal to null under Unity's == and are skipped.
            if (pool[i] == null)
            {
                continue;
            }
            target = pool[i];
            // A reused object keeps its current parent; parentObj_ only matters when a new one is
            // made.
            if (!target.activeInHierarchy)
            {
                target.transform.localPosition = position_;
                target.transform.rotation = rotate_;
                target.SetActive(true);
                return target;
            }
        }
        // No inactive instance was found, so a new child of parentObj_ is made and appended to
        // this prefab's list.
        target = NGUITools.AddChild(parentObj_, prefab_);
        target.transform.localPosition = position_;
        target.transform.rotation = rotate_;
        m_poolGameObjects[idx].Add(target);
        return target;
    }

    /// <summary>
    /// set pool object active
    /// </summary>
    /// <param name="on_"></param>
    protected void poolObjectActive(bool on_)
    {
        List<int> keys = new List<int>(m_poolGameObjects.Keys);
        int max = keys.Count;
        for (int i = 0; i < max; ++i)
        {
            int idx = keys[i];
            List<UnityEngine.GameObject> pool = m_poolGameObjects[idx];
            int poolCount = pool.Count;
            for (int j = 0; j < poolCount; ++j)
            {
                pool[j].SetActive(on_);
            }
        }
    }

    /// <summary>
    /// array add
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="datalist_"></param>
    /// <param name="addData_"></param>
    protected void arrayAdd<T>(ref T[] datalist_, T addData_)
    {
        if (datalist_ != null)
        {
            int max = datalist_.Length;
            // Only the last slot is checked: a null there is filled, otherwise the array grows by
            // one, so [a] becomes [a, x] and [null] becomes [x]. A null array is left unchanged.
            if (datalist_[max - 1] != null)
            {
                Array.Resize(ref datalist_, max + 1);
                datalist_[max] = addData_;
            }
            else
            {
                datalist_[max - 1] = addData_;
            }
        }
    }
}
