/*
 * Holds Inspector references to a banner's indicator and image objects, with no behaviour yet.
 */
using UnityEngine;
using XLua;

public class MypageBennerItem : MonoBehaviour
{
	public GameObject indicator;
	public GameObject imgBnr;

	void Awake()
	{
	}

	void Start()
	{
	}
}
