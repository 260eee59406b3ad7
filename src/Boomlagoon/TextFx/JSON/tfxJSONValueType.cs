/*
 * JSON value kinds: string, number, object, array, boolean and null.
 */
namespace Boomlagoon.TextFx.JSON
{
	public enum tfxJSONValueType
	{
		String,
		Number,
		Object,
		Array,
		Boolean,
		Null
	}
}
