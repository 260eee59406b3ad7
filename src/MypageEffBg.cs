/*
 * Holds Inspector references to the two background particle systems, with no behaviour yet.
 */
using UnityEngine;

public class MypageEffBg : MonoBehaviour
{
	public ParticleSystem triangle;		// 三角パーティクル
	public ParticleSystem sakura;		// 桜パーティクル

	void Awake()
	{
	}

	void Start()
	{
	}
}
