/*
 * Registers one cue sheet with the app-wide cue sheet manager and plays sound effects from it by
 * cue name. Regist must run first, because it creates the SEData instance that SE returns and
 * Remove uses; before that SE is null. DownloadPaths hands callers a fresh array built from the
 * nested class's list of the sheet's acb and awb files.
 */
using System.Collections.Generic;

public class EtudeChanceSoundManager : MonoSingleton<EtudeChanceSoundManager>
{
	public class SEData
	{
		public const string EtudeSheet = "Sound012_013_001";

		public const string EtudeSheetPath = "Sound012/Sound012_013_001";

		public const string EtudeAcbPath = "Sound/Sound012/Sound012_013_001.acb";

		public const string EtudeAwbPath = "Sound/Sound012/Sound012_013_001.awb";

		/// <summary>
		/// These are the same two files as EtudeAcbPath and EtudeAwbPath.
		/// </summary>
		public static string[] DownloadPaths = new string[2]
		{
			"Sound/Sound012/Sound012_013_001.acb",
			"Sound/Sound012/Sound012_013_001.awb"
		};

		public void Regist()
		{
			MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList("Sound012_013_001", false, "Sound012/Sound012_013_001");
		}

		public void Remove()
		{
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet("Sound012_013_001");
		}

		public void CardMove()
		{
			play("Sound012_013_001", "se_Etude14", 0);
		}

		public void CardOpen()
		{
			play("Sound012_013_001", "se_Etude15", 0);
		}

		public void Point()
		{
			play("Sound012_013_001", "se_Etude05", 0);
		}

		private void play(string cueSheet_, string cueName_, int priority_, float fadeInTime = 0f, float fadeOutTime = 0f)
		{
			AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			// Fade times are set on the shared cue sheet itself, so each play call resets them, to
			// zero when the defaults are used.
			cueSheet.setFadeInTime(fadeInTime);
			cueSheet.setFadeOutTime(fadeOutTime);
			cueSheet.playSe(cueName_, priority_);
		}

		private void stop(string cueSheet_, string cueName_)
		{
			AppCueSheet cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(cueSheet_);
			cueSheet.stop(cueName_);
		}
	}

	private SEData m_seData;

	public SEData SE => m_seData;

	public static string[] DownloadPaths()
	{
		// Copying into a new list means the returned array is a separate array from
		// SEData.DownloadPaths.
		List<string> list = new List<string>();
		list.AddRange(SEData.DownloadPaths);
		return list.ToArray();
	}

	public void Regist()
	{
		// Each call creates a new SEData and registers the sheet again.
		m_seData = new SEData();
		m_seData.Regist();
	}

	public void Remove()
	{
		m_seData.Remove();
	}
}
