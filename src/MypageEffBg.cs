using UnityEngine;

public class MypageEffBg : MonoBehaviour
{
	/// <summary>
	/// Particle references held for the scene; this component does not play or stop them itself.
	/// </summary>
	public ParticleSystem triangle;		// #8460の三角パーティクル
	public ParticleSystem sakura;		// #8459の桜パーティクル

	void Awake()
	{
	}

	void Start()
	{
	}
}
