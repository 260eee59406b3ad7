using BestHTTP.WebSocket.Frames;

namespace BestHTTP.WebSocket.Extensions
{
	/// <summary>
	/// AddNegotiation runs on the request, and ParseNegotiation checks the response before the
	/// framing methods.
	/// </summary>
	public interface IExtension
	{
		/// <summary>
		/// Called at HTTPRequest constructing, called on UnityMainThread.
		/// </summary>
		/// <param name="request"></param>
		void AddNegotiation(HTTPRequest request);

		/// <summary>
		/// Called before WebSocketResponse's handshake processing. Returned bool must be true if the response matches to the request.
		/// </summary>
		/// <param name="resp"></param>
		/// <returns></returns>
		bool ParseNegotiation(WebSocketResponse resp);

		/// <summary>
		/// Returns the header byte for a frame, starting from inFlag, so an extension can set its
		/// own bits.
		/// </summary>
		byte GetFrameHeader(WebSocketFrame writer, byte inFlag);

		/// <summary>
		/// Encodes the given frame's data and returns with the encoded data
		/// </summary>
		byte[] Encode(WebSocketFrame writer);

		/// <summary>
		/// Decodes the given serverSentData with the given header and returns with the decoded chunk
		/// </summary>
		byte[] Decode(byte header, byte[] data);
	}
}
