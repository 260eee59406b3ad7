// Stand-in for CRI Atom's sound playback: CriAtomEx, its ACBs, players and playbacks.
// There is no sound device and nothing here decodes an ACB, so an ACB knows none of its cues and no cue has a known length: a playback is
// Playing (paused or not) from its start until it is stopped, by itself, its player or its source, or its ACB is released, and then Removed;
// its time is the engine's game time since it started, less its pauses.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CriAtomEx
{
	public struct CueInfo
	{
		public string name;
		public long length;
	}

	public struct WaveformInfo { }
	public struct AisacControlInfo { }
	public struct GameVariableInfo { }
	public struct PerformanceInfo { }

	public enum ResumeMode { PausedPlayback }
	public enum PanType { }
	public enum Speaker { }
	public enum BiquadFilterType { }
	public enum VoiceControlMethod { }
	public enum Parameter { }
	public enum SoundRendererType { }
}

public class CriAtomExAcb : IDisposable
{
	static int s_lastHandle;

	internal readonly string path;

	public IntPtr nativeHandle { get; private set; }

	CriAtomExAcb(string path)
	{
		this.path = path;
		nativeHandle = new IntPtr(++s_lastHandle);
	}

	// Fails, as the library does, when the ACB file is not there.
	public static CriAtomExAcb LoadAcbFile(CriFsBinder binder, string acbPath, string awbPath)
	{
		string fullPath = CriWare.FullPath(acbPath);
		if (!File.Exists(fullPath))
		{
			CriWareErrorHandler.errorMessage = "Failed to load ACB file: " + fullPath;
			return null;
		}
		return new CriAtomExAcb(fullPath);
	}

	public static CriAtomExAcb LoadAcbData(byte[] acbData, CriFsBinder binder, string awbPath)
	{
		if (acbData == null || acbData.Length == 0)
		{
			CriWareErrorHandler.errorMessage = "Failed to load ACB data.";
			return null;
		}
		return new CriAtomExAcb(null);
	}

	// Releasing the ACB ends the playbacks of its cues.
	public void Dispose()
	{
		CriAtomExPlayback.RemoveAll(voice => voice.acb == this);
		nativeHandle = IntPtr.Zero;
	}

	public bool Exists(int cueId) { return false; }
	public bool Exists(string name) { return false; }

	public bool GetCueInfo(int cueId, out CriAtomEx.CueInfo cueInfo) { cueInfo = default(CriAtomEx.CueInfo); return false; }
	public bool GetCueInfo(string name, out CriAtomEx.CueInfo cueInfo) { cueInfo = default(CriAtomEx.CueInfo); return false; }
	public bool GetCueInfoByIndex(int index, out CriAtomEx.CueInfo cueInfo) { cueInfo = default(CriAtomEx.CueInfo); return false; }
	public CriAtomEx.CueInfo[] GetCueInfoList() { return new CriAtomEx.CueInfo[0]; }

	public bool GetWaveFormInfo(int cueId, out CriAtomEx.WaveformInfo waveformInfo) { waveformInfo = default(CriAtomEx.WaveformInfo); return false; }
	public bool GetWaveFormInfo(string cueName, out CriAtomEx.WaveformInfo waveformInfo) { waveformInfo = default(CriAtomEx.WaveformInfo); return false; }

	// Cues are played by name here, so none is playing under an id.
	public int GetNumCuePlaying(int cueId) { return 0; }
	public int GetNumCuePlaying(string name) { return CriAtomExPlayback.Count(voice => voice.acb == this && voice.cueName == name); }

	public int GetBlockIndex(int categoryId, string name) { return -1; }
	public int GetBlockIndex(string categoryName, string name) { return -1; }

	public int GetNumUsableAisacControls(int cueId) { return 0; }
	public int GetNumUsableAisacControls(string cueName) { return 0; }
	public bool GetUsableAisacControl(int cueId, int index, out CriAtomEx.AisacControlInfo info) { info = default(CriAtomEx.AisacControlInfo); return false; }
	public bool GetUsableAisacControl(string cueName, int index, out CriAtomEx.AisacControlInfo info) { info = default(CriAtomEx.AisacControlInfo); return false; }
	public CriAtomEx.AisacControlInfo[] GetUsableAisacControlList(int cueId) { return new CriAtomEx.AisacControlInfo[0]; }
	public CriAtomEx.AisacControlInfo[] GetUsableAisacControlList(string cueName) { return new CriAtomEx.AisacControlInfo[0]; }

	public void ResetCueTypeState(int categoryId) { }
	public void ResetCueTypeState(string categoryName) { }

	public void AttachAwbFile(CriFsBinder binder, string awbPath, string awbName) { }
	public void DetachAwbFile(string awbName) { }
}

// Keeps the settings a playback starts with; Update gives them to a playback already started.
public class CriAtomExPlayer : IDisposable
{
	public enum Status { }

	CriAtomExAcb _acb;
	string _cueName;
	float _volume = 1f;
	int _priority;
	long _startTime;
	bool _loop;
	float _attackTime;
	float _releaseTime;
	bool _paused;

	public void SetVolume(float volume) { _volume = volume; }
	public void SetVoicePriority(int priority) { _priority = priority; }
	public void SetStartTime(long startTimeMs) { _startTime = startTimeMs; }
	public void Loop(bool sw) { _loop = sw; }
	public void SetEnvelopeAttackTime(float attackTimeMs) { _attackTime = attackTimeMs; }
	public void SetEnvelopeReleaseTime(float releaseTimeMs) { _releaseTime = releaseTimeMs; }

	public void Update(CriAtomExPlayback playback)
	{
		CriAtomExPlayback.Voice voice = playback.voice;
		if (voice != null && voice.player == this) Apply(voice);
	}

	internal void SetCue(CriAtomExAcb acb, string cueName)
	{
		_acb = acb;
		_cueName = cueName;
	}

	// An unloaded ACB plays nothing: the playback is Removed at once.
	internal CriAtomExPlayback Start()
	{
		if (_acb == null || _acb.nativeHandle == IntPtr.Zero)
		{
			CriWareErrorHandler.errorMessage = "ACB is not loaded: cue " + _cueName;
			return new CriAtomExPlayback();
		}
		var voice = new CriAtomExPlayback.Voice { player = this, acb = _acb, cueName = _cueName, startedAt = Time.time, startOffset = _startTime };
		Apply(voice);
		if (_paused) voice.Pause();
		return CriAtomExPlayback.Add(voice);
	}

	internal void Stop() { CriAtomExPlayback.RemoveAll(voice => voice.player == this); }

	internal void Pause(bool sw)
	{
		_paused = sw;
		CriAtomExPlayback.ForEach(voice => voice.player == this, voice => { if (sw) voice.Pause(); else voice.Resume(); });
	}

	internal bool IsPaused() { return _paused; }

	public void Dispose() { Stop(); }

	void Apply(CriAtomExPlayback.Voice voice)
	{
		voice.volume = _volume;
		voice.priority = _priority;
		voice.loop = _loop;
		voice.attackTime = _attackTime;
		voice.releaseTime = _releaseTime;
	}
}

public struct CriAtomExPlayback
{
	public enum Status
	{
		Playing = 1,
		Removed
	}

	// What a started cue is: what it plays, with what settings, since when.
	internal sealed class Voice
	{
		public CriAtomExPlayer player;
		public CriAtomExAcb acb;
		public string cueName;
		public float volume;
		public int priority;
		public bool loop;
		public float attackTime;
		public float releaseTime;
		public long startOffset;
		public float startedAt;
		public float pausedAt;
		public float pausedFor;
		public bool paused;

		public void Pause()
		{
			if (paused) return;
			paused = true;
			pausedAt = Time.time;
		}

		public void Resume()
		{
			if (!paused) return;
			paused = false;
			pausedFor += Time.time - pausedAt;
		}
	}

	static readonly Dictionary<uint, Voice> s_voices = new Dictionary<uint, Voice>();
	static uint s_lastId;

	readonly uint _id;

	CriAtomExPlayback(uint id) { _id = id; }

	internal Voice voice { get { Voice v; return s_voices.TryGetValue(_id, out v) ? v : null; } }

	internal static CriAtomExPlayback Add(Voice voice)
	{
		s_voices[++s_lastId] = voice;
		return new CriAtomExPlayback(s_lastId);
	}

	internal static void RemoveAll(Predicate<Voice> match)
	{
		foreach (KeyValuePair<uint, Voice> entry in new List<KeyValuePair<uint, Voice>>(s_voices))
			if (match(entry.Value)) s_voices.Remove(entry.Key);
	}

	internal static int Count(Predicate<Voice> match)
	{
		int count = 0;
		foreach (Voice v in s_voices.Values) if (match(v)) count++;
		return count;
	}

	internal static void ForEach(Predicate<Voice> match, Action<Voice> action)
	{
		foreach (Voice v in s_voices.Values) if (match(v)) action(v);
	}

	public Status GetStatus() { return voice != null ? Status.Playing : Status.Removed; }

	// With no sound to fade out, the release time is not waited for.
	public void Stop(bool ignoresReleaseTime) { s_voices.Remove(_id); }

	public void Pause() { Voice v = voice; if (v != null) v.Pause(); }

	public void Resume(CriAtomEx.ResumeMode mode) { Voice v = voice; if (v != null) v.Resume(); }

	public bool IsPaused() { Voice v = voice; return v != null && v.paused; }

	// Milliseconds played, from its start time on, not counting pauses; -1 once removed.
	public long GetTime()
	{
		Voice v = voice;
		if (v == null) return -1;
		float played = (v.paused ? v.pausedAt : Time.time) - v.startedAt - v.pausedFor;
		return v.startOffset + (long)(played * 1000f);
	}
}

public class CriAtomExVoicePool
{
	public struct UsedVoicesInfo { }
	public enum VoicePoolId { }
}

public class CriAtomExAsr
{
	public struct BusAnalyzerInfo { }
}

public class CriAtomEx3dListener { }
