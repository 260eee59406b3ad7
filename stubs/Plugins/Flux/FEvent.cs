// Stand-in for Flux's FEvent: a span of frames on a track; the sequence triggers it at its first frame, updates it on each frame it spans and finishes it at its last.
using System;
using UnityEngine;

namespace Flux
{
	[AttributeUsage(AttributeTargets.Class)]
	public class FEventAttribute : Attribute
	{
		public readonly string menu;
		public readonly Type trackType;

		public FEventAttribute(string menu) : this(menu, typeof(FTrack)) { }

		public FEventAttribute(string menu, Type trackType)
		{
			this.menu = menu;
			this.trackType = trackType;
		}
	}

	public class FEvent : MonoBehaviour
	{
		[SerializeField]
		private FrameRange _frameRange;

		private FTrack _track;
		private int _id;
		private bool _hasTriggered;
		private bool _hasFinished;

		public FrameRange FrameRange { get { return _frameRange; } set { _frameRange = value; } }

		public FTrack Track { get { return _track; } }
		public FSequence Sequence { get { return _track.Sequence; } }
		public Transform Owner { get { return _track.Owner; } }

		public float StartTime { get { return _frameRange.Start * Sequence.InverseFrameRate; } }
		public float EndTime { get { return _frameRange.End * Sequence.InverseFrameRate; } }
		public float LengthTime { get { return _frameRange.Length * Sequence.InverseFrameRate; } }

		internal bool HasTriggered { get { return _hasTriggered; } }

		// The event's place on its track, counted from 0 in the order of their start frames.
		public int GetId() { return _id; }

		public virtual string Text { get { return null; } set { } }

		internal void Init(FTrack track, int id)
		{
			_track = track;
			_id = id;
			_hasTriggered = _hasFinished = false;
			OnInit();
		}

		// Runs the event for the sequence's frame: trigger at its first frame, then update, or finish from its last frame on.
		internal void UpdateEvent(int frame, float time)
		{
			if (_hasFinished) return;
			if (!_hasTriggered)
			{
				_hasTriggered = true;
				OnTrigger(time - StartTime);
			}
			if (frame >= _frameRange.End) Finish();
			else OnUpdateEvent(time - StartTime);
		}

		internal void Finish()
		{
			if (!_hasTriggered || _hasFinished) return;
			_hasFinished = true;
			OnFinish();
		}

		internal void Stop()
		{
			if (_hasTriggered) OnStop();
			Rewind();
		}

		internal void Rewind() { _hasTriggered = _hasFinished = false; }

		internal void Pause() { if (_hasTriggered && !_hasFinished) OnPause(); }
		internal void Resume() { if (_hasTriggered && !_hasFinished) OnResume(); }

		protected virtual void OnInit() { }
		protected virtual void OnTrigger(float timeSinceTrigger) { }
		protected virtual void OnUpdateEvent(float timeSinceTrigger) { }
		protected virtual void OnFinish() { }
		protected virtual void OnStop() { }
		protected virtual void OnPause() { }
		protected virtual void OnResume() { }
		protected virtual void SetDefaultValues() { }
	}
}
