/*
 * Serializable sound data that also carries a character number.
 */
using System;
using UnityEngine;

[Serializable]
public class FluxVoiceScriptableData : FluxSoundScriptableData
{
	public int charaNumber;

	public FluxVoiceScriptableData()
	{
	}
}
