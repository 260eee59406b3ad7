// Stand-in for Flux's GameObjectSnapshot: the state of an object and its children (parent, place, active), to be put back as it was.
using System.Collections.Generic;
using UnityEngine;

namespace Flux
{
	public class GameObjectSnapshot
	{
		private readonly Transform _parent;
		private readonly Vector3 _localPosition;
		private readonly Quaternion _localRotation;
		private readonly Vector3 _localScale;
		private readonly bool _active;

		public GameObject Root { get; private set; }
		public List<GameObjectSnapshot> SnapshotList { get; private set; }

		public GameObjectSnapshot(GameObject root)
		{
			Root = root;
			Transform t = root.transform;
			_parent = t.parent;
			_localPosition = t.localPosition;
			_localRotation = t.localRotation;
			_localScale = t.localScale;
			_active = root.activeSelf;
			SnapshotList = new List<GameObjectSnapshot>();
			for (int i = 0; i < t.childCount; i++) SnapshotList.Add(new GameObjectSnapshot(t.GetChild(i).gameObject));
		}

		public void Restore()
		{
			if (Root == null) return;
			Transform t = Root.transform;
			t.parent = _parent;
			t.localPosition = _localPosition;
			t.localRotation = _localRotation;
			t.localScale = _localScale;
			Root.SetActive(_active);
			foreach (GameObjectSnapshot child in SnapshotList) child.Restore();
		}
	}
}
