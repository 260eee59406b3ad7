/*
 * Hides its GameObject after a set lifetime: SetLifeTime stores the seconds, and Run resets the
 * clock and starts the timing coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

public class ArbeitLifeTimeActiveScript : MonoBehaviour
{
	private float m_lifeTime;

	private float m_currentTime;

	public void SetLifeTime(float lifeTime_)
	{
		this.m_lifeTime = lifeTime_;
	}

	public void Run(Action finish_ = null)
	{
		this.m_currentTime = 0f;
		this.StartCoroutine(this.timeUpdate(finish_));
	}

	private IEnumerator timeUpdate(Action finish_)
	{
		yield return 0;
		// Because the test is <=, the wait runs slightly past the lifetime; the optional callback
		// runs before the object is deactivated.
		while (this.m_currentTime <= this.m_lifeTime)
		{
			this.m_currentTime += Time.deltaTime;
			yield return null;
		}
		if (finish_ != null)
		{
			finish_();
		}
		this.gameObject.SetActive(false);
	}
}
