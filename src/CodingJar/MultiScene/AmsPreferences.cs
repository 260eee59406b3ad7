/*
 * Settings holder whose enum picks cross-scene reference handling: Unity default, no duplication,
 * or save.
 */
using UnityEngine;

namespace CodingJar.MultiScene
{
	public static class AmsPreferences
	{
		public enum CrossSceneReferenceHandling
		{
			UnityDefault,
			DoNotDuplicate,
			Save
		}
	}
}
