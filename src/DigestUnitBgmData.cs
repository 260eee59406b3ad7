/// <summary>
/// Digest unit bgm data.
/// </summary>
public class DigestUnitBgmData {
	/// <summary>
	/// The type.
	/// </summary>
	public string mType;
	/// <summary>
	/// The cue sheet.
	/// </summary>
	public string mCueSheet;
	/// <summary>
	/// The streaming.
	/// </summary>
	public bool mStreaming;
}
