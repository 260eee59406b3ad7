/*
 * Static helpers drive an AVPro MediaPlayer component found on a given GameObject. Each helper
 * looks up the component itself. A null object or a missing component turns the call into a no-op,
 * a false result or a null return. MovieShow is the only one that loads media, and it picks a
 * local file when one exists and falls back to StreamingAssets otherwise.
 */
using System.IO;
using RenderHeads.Media.AVProVideo;
using UnityEngine;

/// <summary>
/// AVProリニューアル
/// </summary>
public class MovieAVProUtils
{
	/// <summary>
	/// ムービーを表示
	/// </summary>
	/// <param name="obj">ムービーを表示するスクリーン</param>
	/// <param name="moviePath">ムービーのパス</param>
	/// <param name="autoPlay">オートで再生するか</param>
	public static MediaPlayer MovieShow(
		GameObject obj,
		string moviePath,
		bool autoPlay = true)
	{
		// A null screen object returns null without touching any player.
		if (obj == null)
		{
			return null;
		}

		var player = obj.GetComponent<MediaPlayer>();
		// Unity's bool conversion is false for a missing or destroyed component. In that case the
		// possibly null reference is returned below.
		if (player)
		{
			// 開発用に仮フォルダでもOK、本番は専用フォルダに入れる
			if (File.Exists(AppAssetManager.PathPrivate + "resource/" + moviePath))
			{
				// For example, "movie/op_movie.mp4" is opened from PathPrivate +
				// "resource/movie/op_movie.mp4" as an absolute path when that file exists.
				// Otherwise the fallback path is "AssetBundle/movie/op_movie.mp4" under
				// StreamingAssets.
				player.m_VideoPath = AppAssetManager.PathPrivate + "resource/" + moviePath;
				player.m_VideoLocation = MediaPlayer.FileLocation.AbsolutePathOrURL;
			}
			else
			{
				player.m_VideoPath = "AssetBundle/" + moviePath;
				player.m_VideoLocation = MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder;
			}
			// The path and location fields are set first and then passed here, so the player's
			// fields match what was opened. With autoPlay false, MoviePlay must start playback.
			player.OpenVideoFromFile(player.m_VideoLocation, player.m_VideoPath, autoPlay);
		}

		return player;
	}

    /// <summary>
    /// 再生
    /// </summary>
    public static void MoviePlay(GameObject obj)
	{
		if (obj != null)
		{
			var player = obj.GetComponent<MediaPlayer>();
			if (player)
			{
				// Control is used without a null check. This relies on a video having been opened
				// through MovieShow.
				player.Control.Play();
			}
		}
	}

	/// <summary>
	/// 一時停止
	/// </summary>
	public static void MoviePause(GameObject obj)
	{
		if (obj != null)
		{
			var player = obj.GetComponent<MediaPlayer>();
			if (player)
			{
				player.Control.Pause();
			}
		}
	}

	/// <summary>
	/// 先頭に戻る
	/// </summary>
	public static void MovieRewind(GameObject obj)
	{
		if (obj != null)
		{
			var player = obj.GetComponent<MediaPlayer>();
			if (player)
			{
				player.Control.Rewind();
			}
		}
	}

	/// <summary>
	/// 再生中か
	/// </summary>
	public static bool MovieIsPlaying(GameObject obj)
	{
		if (obj != null)
		{
			var player = obj.GetComponent<MediaPlayer>();
			if (player)
			{
                // Returns false rather than throwing when the object or component is missing.
                return player.Control.IsPlaying();
			}
		}
		return false;
	}

	/// <summary>
	/// 一時停止中か
	/// </summary>
	public static bool MovieIsPause(GameObject obj)
	{
		if (obj != null)
		{
			var player = obj.GetComponent<MediaPlayer>();
			if (player)
			{
				return player.Control.IsPaused();
			}
		}
		return false;
	}

    /// <summary>
    /// ムービーストップ
    /// </summary>
    public static void StopMovieShow(GameObject obj)
    {
        if (obj != null)
        {
            var player = obj.GetComponent<MediaPlayer>();
            if (player)
            {
                // CloseVideo unloads the media rather than pausing it. Playing again needs a new
                // MovieShow call.
                player.CloseVideo();
            }
        }
    }

    private static string m_platformDir = "android" + "/";
}
