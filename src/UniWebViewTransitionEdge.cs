/// <summary>
/// Enumeration for transitioning edge of the showing/hiding effect.
/// Not supposed to be public, used to communicate between plugin and uniwebview.
/// </summary>
public enum UniWebViewTransitionEdge
{
	/// <summary>
	/// None is 0, so an unset value means no transition edge.
	/// </summary>
	None,
	Top,
	Left,
	Bottom,
	Right,
}
