/*
 * Abstract cell for CommonCamScrollView; receives ids on both callbacks.
 */
using UnityEngine;

public abstract class CommonCamScrollViewItem : MonoAutoHierarchy, CamScrollViewItem
{
	public abstract void InsideCallBack( int index );
	public abstract void OutsideCallBack( int index );
}
