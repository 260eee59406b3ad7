/*
 * Static helpers for scene objects and numbers. They search a GameObject's descendants by
 * component type or by name, convert seconds to frames, map a value linearly between two ranges,
 * and reset or set a transform's local values. The name searches also accept Unity's "(Clone)"
 * suffix, so a prefab's instance matches the prefab's name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace PrideRia
{
    public class Convenience
    {
        /// <summary>
        /// Plain serializable pair of integers, so it can be edited in the inspector as a field.
        /// </summary>
        [Serializable]
        public class Size
        {
            public int Width;
            public int Height;
        }

        /// <summary>
        /// Appends every descendant (not the parent itself) that carries a component named by type,
        /// in depth-first order. The list is added to and never cleared, so results from earlier
        /// calls stay in it. Returns true if at least one match was added.
        /// </summary>
        public static bool GetChildObjectAtTypeRecursive(string type, GameObject parentObj, ref List<GameObject> childObjs)
        {
            bool ok = false;
            _GetChildObjectAtTypeRecursive(type, parentObj, ref childObjs, ref ok);
            return ok;
        }

        /// <summary>
        /// Recursive worker: for each child, checks the child, then descends into it before moving
        /// on to the next sibling. ok is only ever set to true, so one match anywhere makes the
        /// public result true.
        /// </summary>
        private static void _GetChildObjectAtTypeRecursive(string type, GameObject parentObj, ref List<GameObject> childObjs, ref bool ok)
        {
            GameObject childObj;
            for (int i = 0; i < parentObj.transform.childCount; ++i)
            {
                childObj = parentObj.transform.GetChild(i).gameObject;
                if (childObj.GetComponent(type) != null)
                {
                    childObjs.Add(childObj);
                    ok = true;
                }
                _GetChildObjectAtTypeRecursive(type, childObj, ref childObjs, ref ok);
            }
            return;
        }

        /// <summary>
        /// Depth-first search that returns the first match in pre-order. Each child is tested
        /// against childName and against childName + "(Clone)" before its own children are
        /// searched, so a closer match under an earlier sibling wins over a later sibling.
        /// </summary>
        public static bool GetChildObjectAtNameRecursive(string childName, GameObject parentObj, out GameObject childObj)
        {
            GameObject obj;
            for (int i = 0; i < parentObj.transform.childCount; ++i)
            {
                obj = parentObj.transform.GetChild(i).gameObject;
                if (obj.name == childName)
                {
                    childObj = obj;
                    return true;
                }
                if (obj.name == childName + "(Clone)")
                {
                    childObj = obj;
                    return true;
                }
                if (GetChildObjectAtNameRecursive(childName, obj, out childObj))
                {
                    return true;
                }
            }
            // Reached only after every subtree has been searched without a match; the out value is
            // null.
            childObj = null;
            return false;
        }

        // 子まで走査しないので注意
        private static bool GetChildObjectAtName(string childName, GameObject parentObj, out GameObject childObj)
        {
            GameObject obj = null;
            for (int i = 0; i < parentObj.transform.childCount; ++i)
            {
                obj = parentObj.transform.GetChild(i).gameObject;
                if (obj.name == childName || obj.name == childName + "(Clone)")
                {
                    childObj = obj;
                    return true;
                }
            }
            childObj = null;
    
            // Reached only when no direct child matches. It asserts with the missing name after
            // childObj has been set to null.
            Sys.Assert(false, "GetChildObjectAtName, 指定された名前の子オブジェクト[" + childName + "]が見つかりませんでした");

            return false;
        }

        // 秒からフレームを求める
        public static int GetFrameAtSec(float sec)
        {
            // Truncates toward zero. For example, 0.5 s at 30 fps gives 15 frames. When
            // targetFrameRate is left at its default negative value, the display refresh rate is used.
            int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : Screen.currentResolution.refreshRate;
            return (int)(sec * fps);
        }

        // 範囲戻し関数
        public static float RangeConversion(float value, Vector2 afterRange, Vector2 beforeRange)
        {
            // Ax + B に変換する
            float A = (afterRange.y - afterRange.x) / (beforeRange.y - beforeRange.x);
            // Maps beforeRange linearly onto afterRange; values outside beforeRange are
            // extrapolated, not clamped. Example: value 0.5, beforeRange (0,1), afterRange (0,100)
            // gives A = 100, B = 0, result 50. beforeRange.x and beforeRange.y must differ,
            // because their difference is the divisor of A.
            float B = afterRange.x - beforeRange.x * A;
            float newValue = A * value + B;
            return newValue;
        }

        /// <summary>
        /// Resets the local position, the rotation and the scale to the identity, relative to the
        /// parent.
        /// </summary>
        public static void InitTransform(Transform transform)
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.Euler(0, 0, 0);
            transform.localScale = Vector3.one;
        }

        /// <summary>
        /// Sets the local position, not the world position.
        /// </summary>
        public static void SetVector3(Transform dest, float x, float y, float z)
        {
            Vector3 src;
            src.x = x;
            src.y = y;
            src.z = z;
            dest.localPosition = src;
        }
    }
}
