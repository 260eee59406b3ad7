namespace BestHTTP
{
	/// <summary>
	/// HTTP verbs stored as bytes with fixed values 0 to 5, Get first.
	/// </summary>
	public enum HTTPMethods : byte
	{
		Get = 0,
		Head = 1,
		Post = 2,
		Put = 3,
		Delete = 4,
		Patch = 5
	}
}
