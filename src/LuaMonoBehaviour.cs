using UnityEngine;

/// <summary>
/// A behaviour whose script runs in the environment LuaSys.NewEnv builds for it: the script sees this
/// behaviour as mono and each injected object under that object's name.
/// </summary>
public class LuaMonoBehaviour : MonoBehaviour {

	[System.Serializable]
	public class Injection {
		public Object obj;
	}

	public Injection[] injections;
}
