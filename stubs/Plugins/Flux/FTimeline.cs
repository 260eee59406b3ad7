// Stand-in for Flux's containers and timelines: a container groups timelines (its child objects), a timeline holds the tracks (its child objects) that act on one owner.
using System.Collections.Generic;
using UnityEngine;

namespace Flux
{
	public class FContainer : MonoBehaviour
	{
		private List<FTimeline> _timelines = new List<FTimeline>();
		private FSequence _sequence;

		public List<FTimeline> Timelines { get { return _timelines; } }
		public FSequence Sequence { get { return _sequence; } }

		internal void Build(FSequence sequence)
		{
			_sequence = sequence;
			_timelines = FSequence.ChildComponents<FTimeline>(transform);
			foreach (FTimeline timeline in _timelines) timeline.Build(this);
		}
	}

	public class FTimeline : MonoBehaviour
	{
		[SerializeField]
		private Transform _owner;
		[SerializeField]
		private string _ownerPath;

		private List<FTrack> _tracks = new List<FTrack>();
		private FContainer _container;

		public Transform Owner { get { return _owner; } }
		public string OwnerPath { get { return _ownerPath; } }
		public List<FTrack> Tracks { get { return _tracks; } }
		public FSequence Sequence { get { return _container.Sequence; } }

		// Sets the object the tracks act on; once the sequence has started, the tracks' events are set up again for it.
		public void SetOwner(Transform owner)
		{
			_owner = owner;
			_ownerPath = PathOf(owner);
			if (_container != null && Sequence.IsInit) Init();
		}

		internal void Build(FContainer container)
		{
			_container = container;
			if (_owner == null && !string.IsNullOrEmpty(_ownerPath))
			{
				GameObject found = GameObject.Find(_ownerPath);
				if (found != null) _owner = found.transform;
			}
			_tracks = FSequence.ChildComponents<FTrack>(transform);
		}

		internal void Init()
		{
			foreach (FTrack track in _tracks) track.Init(this);
		}

		static string PathOf(Transform t)
		{
			if (t == null) return null;
			return t.parent == null ? "/" + t.name : PathOf(t.parent) + "/" + t.name;
		}
	}
}
