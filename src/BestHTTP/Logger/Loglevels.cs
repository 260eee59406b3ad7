using System;

namespace BestHTTP.Logger
{
	/// <summary>
	/// Byte-sized log levels running from All at 0 through None at 5.
	/// </summary>
	public enum Loglevels : byte
	{
		All,
		Information,
		Warning,
		Error,
		Exception,
		None
	}
}
