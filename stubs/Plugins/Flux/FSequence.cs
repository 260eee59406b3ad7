// Stand-in for Flux's FSequence: plays its containers' events on the engine's frames, at its frame rate and speed, and tells its listeners when it reaches its end.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Flux
{
	[Serializable]
	public class SequenceFinishedEvent
	{
		private readonly List<UnityAction<FSequence>> _listeners = new List<UnityAction<FSequence>>();

		public void AddListener(UnityAction<FSequence> call) { _listeners.Add(call); }
		public void RemoveListener(UnityAction<FSequence> call) { _listeners.Remove(call); }
		public void RemoveAllListeners() { _listeners.Clear(); }

		public void Invoke(FSequence sequence)
		{
			foreach (UnityAction<FSequence> call in _listeners.ToArray()) call(sequence);
		}
	}

	public class FSequence : MonoBehaviour
	{
		[SerializeField]
		private int _length = 600;
		[SerializeField]
		private int _frameRate = 60;
		[SerializeField]
		private float _defaultSpeed = 1f;
		[SerializeField]
		private bool _playOnStart;

		private SequenceFinishedEvent _onFinishedCallback = new SequenceFinishedEvent();
		private List<FContainer> _containers;
		private bool _isInit;
		private bool _isPlaying;
		private bool _isPaused;
		private bool _isFinished;
		private float _speed = 1f;
		private float _currentTime;
		private int _currentFrame = -1;

		public SequenceFinishedEvent OnFinishedCallback { get { return _onFinishedCallback; } }

		// The containers are the sequence's child objects that hold an FContainer.
		public List<FContainer> Containers
		{
			get
			{
				if (_containers == null)
				{
					_containers = ChildComponents<FContainer>(transform);
					foreach (FContainer container in _containers) container.Build(this);
				}
				return _containers;
			}
		}

		public int Length { get { return _length; } }
		public float InverseFrameRate { get { return 1f / _frameRate; } }
		public float LengthTime { get { return _length * InverseFrameRate; } }
		public float DefaultSpeed { get { return _defaultSpeed; } }
		public float Speed { get { return _speed; } set { _speed = value; } }
		public bool PlayOnStart { get { return _playOnStart; } set { _playOnStart = value; } }
		internal bool IsInit { get { return _isInit; } }
		public bool IsPlaying { get { return _isPlaying; } }
		public bool IsPaused { get { return _isPaused; } }
		public bool IsFinished { get { return _isFinished; } }
		public int CurrentFrame { get { return _currentFrame; } }
		public float CurrentTime { get { return _currentTime; } }

		void Awake()
		{
			_speed = _defaultSpeed;
		}

		void Start()
		{
			if (_playOnStart) Play();
		}

		void Update()
		{
			if (_isPlaying && !_isPaused) SetCurrentTime(_currentTime + Time.deltaTime * _speed);
		}

		// Sets up every event for its owner (their OnInit) and puts the sequence back at its start, stopped; Play does it the first time.
		public void Init()
		{
			_isInit = true;
			_isPlaying = _isPaused = _isFinished = false;
			_currentTime = 0f;
			_currentFrame = -1;
			foreach (FContainer container in Containers)
				foreach (FTimeline timeline in container.Timelines) timeline.Init();
		}

		public void Play() { Play(0f); }

		public void Play(int startFrame) { Play(startFrame * InverseFrameRate); }

		// Plays from startTime (seconds): the events up to there run at once, the rest on the frames that follow.
		public void Play(float startTime)
		{
			if (!_isInit) Init();
			if (!_isPlaying) ForEachTrack(track => track.RewindEvents());
			_isPlaying = true;
			_isPaused = _isFinished = false;
			SetCurrentTime(startTime);
		}

		public void Pause()
		{
			if (!_isPlaying || _isPaused) return;
			_isPaused = true;
			ForEachTrack(track => track.PauseEvents());
		}

		public void Resume()
		{
			if (!_isPaused) return;
			_isPaused = false;
			ForEachTrack(track => track.ResumeEvents());
		}

		public void Stop() { Stop(false); }

		// Stops the events that ran (their OnStop); with reset the sequence also goes back to its first frame.
		public void Stop(bool reset)
		{
			if (_isInit) ForEachTrack(track => track.StopEvents());
			_isPlaying = _isPaused = _isFinished = false;
			if (reset)
			{
				_currentTime = 0f;
				_currentFrame = -1;
			}
		}

		public void ReplaceOwner(Transform oldOwner, Transform newOwner)
		{
			foreach (FContainer container in Containers)
				foreach (FTimeline timeline in container.Timelines)
					if (timeline.Owner == oldOwner) timeline.SetOwner(newOwner);
		}

		// Every timeline whose owner was found by this path is given the new owner.
		public void ReplaceOwnerByPath(string path, Transform owner)
		{
			foreach (FContainer container in Containers)
				foreach (FTimeline timeline in container.Timelines)
					if (timeline.OwnerPath == path) timeline.SetOwner(owner);
		}

		void SetCurrentTime(float time)
		{
			_currentTime = Mathf.Clamp(time, 0f, LengthTime);
			_currentFrame = (int)Math.Floor(_currentTime * _frameRate + 0.0001f);
			int frame = _currentFrame;
			float current = _currentTime;
			ForEachTrack(track => track.UpdateEvents(frame, current));
			if (_isPlaying && ((_speed > 0f && _currentTime >= LengthTime) || (_speed < 0f && _currentTime <= 0f))) Finish();
		}

		void Finish()
		{
			ForEachTrack(track => track.FinishEvents());
			_isPlaying = _isPaused = false;
			_isFinished = true;
			_onFinishedCallback.Invoke(this);
		}

		void ForEachTrack(Action<FTrack> action)
		{
			foreach (FContainer container in Containers)
				foreach (FTimeline timeline in container.Timelines)
					foreach (FTrack track in timeline.Tracks) action(track);
		}

		internal static List<T> ChildComponents<T>(Transform parent) where T : Component
		{
			var found = new List<T>();
			for (int i = 0; i < parent.childCount; i++)
			{
				T component = parent.GetChild(i).GetComponent<T>();
				if (component != null) found.Add(component);
			}
			return found;
		}
	}
}
