namespace BestHTTP
{
	/// <summary>
	/// Contract for a protocol handler that reports closure and handles its events.
	/// </summary>
	public interface IProtocol
	{
		bool IsClosed { get; }

		void HandleEvents();
	}
}
