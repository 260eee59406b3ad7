/// <summary>
/// Tween kinds from ColorFrom at 0; Max, at 21, equals the count of members before it.
/// </summary>
public enum iTweenType 
{
	ColorFrom = 0,
	ColorTo,
	MoveAdd,
	MoveBy,
	MoveFrom,
	MoveTo,
	PunchPosition,
	PunchRotation,
	PunchScale,
	RotateAdd,
	RotateBy,
	RotateFrom,
	RotateTo,
	ScaleAdd,
	ScaleBy,
	ScaleFrom,
	ScaleTo,
	ShakePosition,
	ShakeRotation,
	ShakeScale,
	Stop,
	Max
}
