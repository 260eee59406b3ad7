// Stand-in for Flux's tracks: the events (components on the track's object) of one kind for the timeline's owner, run in the order of their start frames.
using System.Collections.Generic;
using UnityEngine;

namespace Flux
{
	public enum FTrackCacheType
	{
		None,
		Editor,
		Runtime
	}

	public class FTrack : MonoBehaviour
	{
		private List<FEvent> _events = new List<FEvent>();
		private FTimeline _timeline;

		public List<FEvent> Events { get { return _events; } }
		public FSequence Sequence { get { return _timeline.Sequence; } }
		public Transform Owner { get { return _timeline.Owner; } }

		internal void Init(FTimeline timeline)
		{
			_timeline = timeline;
			_events = new List<FEvent>(GetComponents<FEvent>());
			_events.Sort((a, b) => a.FrameRange.Start.CompareTo(b.FrameRange.Start));
			for (int i = 0; i < _events.Count; i++) _events[i].Init(this, i);
		}

		internal void UpdateEvents(int frame, float time)
		{
			foreach (FEvent ev in _events)
			{
				if (frame < ev.FrameRange.Start)
				{
					// Played back to before the event: it is undone, to run again when reached.
					if (ev.HasTriggered) ev.Stop();
					continue;
				}
				ev.UpdateEvent(frame, time);
			}
		}

		internal void FinishEvents() { foreach (FEvent ev in _events) ev.Finish(); }
		internal void StopEvents() { foreach (FEvent ev in _events) ev.Stop(); }
		internal void RewindEvents() { foreach (FEvent ev in _events) ev.Rewind(); }
		internal void PauseEvents() { foreach (FEvent ev in _events) ev.Pause(); }
		internal void ResumeEvents() { foreach (FEvent ev in _events) ev.Resume(); }
	}

	public class FCommentTrack : FTrack { }

	public class FSequenceTrack : FTrack { }

	// The renderer's material properties that its events set; with no renderer to draw, they are kept here.
	public class FRendererTrack : FTrack
	{
		private MaterialPropertyBlock _matPropertyBlock = new MaterialPropertyBlock();

		internal MaterialPropertyBlock PropertyBlock { get { return _matPropertyBlock; } }
	}
}
