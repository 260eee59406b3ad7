/*
 * Callback signature that receives a single Unity GameObject.
 */
using UnityEngine;

public delegate void GameObjectDelegate(GameObject go);
