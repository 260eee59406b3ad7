using UnityEngine;

/// <summary>
/// Contract for scroll items called back with their index on being inside or outside the view.
/// </summary>
internal interface CamScrollViewItem {
	void InsideCallBack( int index );
	void OutsideCallBack( int index );
}
