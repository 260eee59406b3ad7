using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// One tween of a story scenario line: the iTween type named by the action, the loop type and count
/// given as play id and timeline, and the iTween hash as alternating keys and values.
/// </summary>
public class StoryTweenData
{
	//! @brief ハッシュのキー
	public const string Time = "time";
	public const string Delay = "delay";
	public const string Speed = "speed";
	public const string X = "x";
	public const string Y = "y";
	public const string Z = "z";
	public const string Color = "color";
	public const string R = "r";
	public const string G = "g";
	public const string B = "b";
	public const string A = "a";
	public const string Alpha = "alpha";
	public const string Islocal = "islocal";

	/// <summary>
	/// Turns a value that is not a number into the object the hash holds; without it such values
	/// stay strings.
	/// </summary>
	public static Func<string, object> CallbackGetValue;

	public string LoopType { get; private set; }

	public int LoopCount { get; private set; }

	public iTweenType Type { get; private set; }

	public List<object> HashObjects { get; private set; }

	/// <summary>
	/// datas is a list of key:value pairs separated by commas, e.g. "x:100,time:0.5,islocal:true".
	/// An unknown action gives iTweenType.Max, which plays nothing.
	/// </summary>
	public StoryTweenData(string playId, string timeline, string action, string datas)
	{
		this.LoopType = playId;
		int loopCount;
		this.LoopCount = int.TryParse(timeline, out loopCount) ? loopCount : 0;
		iTweenType type;
		this.Type = Enum.TryParse(action, true, out type) ? type : iTweenType.Max;
		this.HashObjects = new List<object>();
		if (!string.IsNullOrEmpty(datas))
		{
			foreach (string pair in datas.Split(','))
			{
				string[] keyValue = pair.Split(':');
				string key = keyValue[0].Trim().ToLowerInvariant();
				this.HashObjects.Add(key);
				this.HashObjects.Add(getValue(key, keyValue.Length > 1 ? keyValue[1].Trim() : string.Empty));
			}
		}
	}

	private static object getValue(string key, string value)
	{
		if (key == Islocal)
		{
			return bool.Parse(value);
		}
		float number;
		if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
		{
			return number;
		}
		return (CallbackGetValue != null) ? CallbackGetValue(value) : value;
	}

	/// <summary>
	/// True for the tweens that move the position; the others turn, scale or colour.
	/// </summary>
	public static bool IsPostionType(iTweenType tweenType)
	{
		switch (tweenType)
		{
		case iTweenType.MoveAdd:
		case iTweenType.MoveBy:
		case iTweenType.MoveFrom:
		case iTweenType.MoveTo:
		case iTweenType.PunchPosition:
		case iTweenType.ShakePosition:
			return true;
		default:
			return false;
		}
	}
}
