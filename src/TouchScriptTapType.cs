/// <summary>
/// Touch gestures: a tap, or a flick in one of four directions.
/// </summary>
public enum TouchScriptTapType
{
	Tap,
	FlickUp,
	FlickDown,
	FlickLeft,
	FlickRight
}
