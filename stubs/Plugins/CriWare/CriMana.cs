// Stand-in for CRI Mana's movie playback: CriMana.Player, CriManaPlugin and the texture holder.
// Nothing here decodes a movie, so a movie has no frames: a started movie whose file is there plays until its first Update and then ends
// (PlayEnd), or plays on until stopped when it loops; a missing file gives Error.
using System;
using System.Collections;
using System.IO;
using UnityEngine;

namespace CriMana
{
	public class Player : IDisposable
	{
		public enum Status
		{
			Stop,
			Playing,
			PlayEnd,
			Error
		}

		public enum SetMode
		{
			New
		}

		string _moviePath;
		bool _loop;
		float _volume = 1f;
		bool _paused;

		public Status status { get; private set; }

		public bool isFrameAvailable { get { return false; } }

		public void SetFile(CriFsBinder binder, string moviePath, SetMode setMode)
		{
			_moviePath = moviePath;
		}

		public void Start()
		{
			status = _moviePath != null && File.Exists(CriWare.FullPath(_moviePath)) ? Status.Playing : Status.Error;
		}

		public void Update()
		{
			if (status == Status.Playing && !_paused && !_loop) status = Status.PlayEnd;
		}

		public void Stop()
		{
			status = Status.Stop;
			_paused = false;
		}

		public void Pause(bool sw) { _paused = sw; }

		public bool IsPaused() { return _paused; }

		public void Loop(bool sw) { _loop = sw; }

		public void SetVolume(float volume) { _volume = volume; }

		// No frame is ever decoded, so the material is never written.
		public bool UpdateMaterial(Material material) { return false; }

		public void Dispose() { Stop(); }
	}
}

public class CriManaPlugin
{
	public static bool isInitialized { get; private set; }
	public static bool isMultithreadedRenderingEnabled { get; private set; }
	public static string cuePointFormatDelimiter = ",";
	public static int renderingEventOffset;

	public static void SetConfigParameters(bool graphicsMultiThreaded, int numberOfDecoders, int numberOfMaxEntries)
	{
		isMultithreadedRenderingEnabled = graphicsMultiThreaded;
	}

	public static void SetConfigAdditonalParameters_VITA(bool useH264Playback, int maxWidth, int maxHeight) { }

	public static void InitializeLibrary() { isInitialized = true; }

	public static void FinalizeLibrary() { isInitialized = false; }

	public static void SetCuePointFormatDelimiter(string delimiter) { cuePointFormatDelimiter = delimiter; }

	public static void SetDecodeThreadPriorityAndroidExperimental(int priority) { }

	public static uint criManaUnity_GetAllocatedHeapSize() { return 0; }
}

public class CriManaPlayer
{
	public class FrameInfo { }
}

public class CriManaPlayerDetail
{
	// The textures a movie's frames are written into, of one size and alpha mode.
	public class TextureHolder
	{
		Texture2D[] _textures = new Texture2D[0];

		public int width { get; private set; }
		public int height { get; private set; }
		public bool isAlphaMode { get; private set; }

		public static TextureHolder Create(int width, int height, uint maxPixelSize, bool isAlphaMode)
		{
			return new TextureHolder { width = width, height = height, isAlphaMode = isAlphaMode };
		}

		public bool IsAvailable(int width, int height, uint maxPixelSize, bool isAlphaMode)
		{
			return width <= this.width && height <= this.height && isAlphaMode == this.isAlphaMode;
		}

		// One plane each for Y, U and V, and A in alpha mode.
		public IEnumerator CreateTexture()
		{
			_textures = new Texture2D[isAlphaMode ? 4 : 3];
			for (int i = 0; i < _textures.Length; i++)
			{
				_textures[i] = i == 0 || i == 3 ? new Texture2D(width, height) : new Texture2D(width / 2, height / 2);
				yield return null;
			}
		}

		public void SetTextureConfig(Material outMaterial, int width, int height, bool isAlphaMode, bool useTimeCount)
		{
			string[] names = { "_TextureY", "_TextureU", "_TextureV", "_TextureA" };
			for (int i = 0; i < _textures.Length; i++) outMaterial.SetTexture(names[i], _textures[i]);
		}

		// No frame is decoded, so there is never one to write.
		public bool UpdateTexture(Material outMaterial, int updateId, CriManaPlayer.FrameInfo frame) { return false; }

		public void DestroyTexture()
		{
			foreach (Texture2D texture in _textures) UnityEngine.Object.Destroy(texture);
			_textures = new Texture2D[0];
		}
	}
}
