/*
 * Exposes inspector-set references to two monologue label bases and a table.
 */
using UnityEngine;

public class StoryMonologueMain : MonoBehaviour
{
	public GameObject labelMonologueBase01;
	public GameObject labelMonologueBase02;
	public UITable monologueTable;
}
