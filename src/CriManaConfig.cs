using System;

/// <summary>
/// Serializable so Unity can store and edit these values. The nested Vita block is created with the
/// config, so it is not null after construction.
/// </summary>
[Serializable]
public class CriManaConfig
{
	/// <summary>
	/// Whether graphics are handled multi threaded.
	/// </summary>
	public bool graphicsMultiThreaded = false;

	/// <summary>
	/// Number of decoder threads to use at most.
	/// </summary>
	public int numberOfDecoders = 8;

	/// <summary>
	/// The maximum number of entries to use for playing movies.
	/// </summary>
	public int numberOfMaxEntries = 4;

	/// <summary>
	/// Vita specific configuration parameters.
	/// </summary>
	public VitaH264PlaybackConfig vitaH264PlaybackConfig = new VitaH264PlaybackConfig();

	/// <summary>
	/// Serializable so it can be stored inside CriManaConfig. The defaults limit H.264 movies to
	/// 960 by 544.
	/// </summary>
	[Serializable]
	public class VitaH264PlaybackConfig
	{
		/// <summary>
		/// True if using H.264 playback.
		/// </summary>
		public bool useH264Playback = false;

		/// <summary>
		/// Max width for H.264 mana videos.
		/// </summary>
		public int maxWidth = 960;

		/// <summary>
		/// Max height for H.264 mana videos.
		/// </summary>
		public int maxHeight = 544;
	}
}
