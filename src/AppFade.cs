/*
 * Drives a full-screen fade through one animator and keeps a FadeType recording whether the cover
 * is off, shown, or moving in or out. FadeIn plays In and then settles in On. FadeOut plays Out
 * and then settles in Off, which hides the root.
 */
using UnityEngine;

public class AppFade : MonoSingleton<AppFade>
{
	public enum FadeType
	{
		Off,
		On,
		Out,
		In
	}
	
	[SerializeField]
	private Animator m_animator;
	
	[SerializeField]
	private GameObject m_root;
	
	private AppFade.FadeType m_fadeType;
	
	protected override void onAwake()
	{
		m_root.SetActive(false);
	}
	
	private void fadeOn()
	{
		m_fadeType = FadeType.On;
		m_root.SetActive(true);
		
		var animator = AnimatorHelper.Get(m_animator);
		
		animator.Stop();
		animator.Play("On");
	}
	
	private void fadeOff()
	{
		m_fadeType = FadeType.Off;
		m_root.SetActive(false);
		
		var animator = AnimatorHelper.Get(m_animator);
		
		animator.Stop();
		animator.Play("Off");
	}
	
	private void fadeIn(System.Action finishedDel)
	{
		m_fadeType = FadeType.In;
		
		m_root.SetActive(true);
		
		var animator = AnimatorHelper.Get(m_animator);
		
		// The caller's callback runs before fadeOn, so inside it m_fadeType is still In and IsDone
		// is false.
		animator.Play("In", delegate(GameObject go)
		{
			if (finishedDel != null)
			{
				finishedDel();
			}
			
			this.fadeOn();
		});
	}
	
	private void fadeOut(System.Action finishedDel)
	{
		m_fadeType = FadeType.Out;
		
		m_root.SetActive(true);
		
		var animator = AnimatorHelper.Get(m_animator);
		
		// Here too the callback runs while the state is still Out, before fadeOff hides the root.
		animator.Play("Out", delegate(GameObject go)
		{
			if (finishedDel != null)
			{
				finishedDel();
			}
			
			this.fadeOff();
		});
	}
	
	public static bool IsFade
	{
		get
		{
			return MonoSingleton<AppFade>.Instance.m_fadeType != AppFade.FadeType.Off;
		}
	}
	
	/// <summary>
	/// True when no In or Out transition is running.
	/// </summary>
	public static bool IsDone
	{
		get
		{
            return MonoSingleton<AppFade>.Instance.m_fadeType == AppFade.FadeType.Off || MonoSingleton<AppFade>.Instance.m_fadeType == AppFade.FadeType.On;
		}
	}
	
	public static void FadeIn(System.Action finishedDel = null)
	{
		MonoSingleton<AppFade>.Instance.fadeIn(finishedDel);
	}
	
	public static void FadeOut(System.Action finishedDel = null)
	{
		MonoSingleton<AppFade>.Instance.fadeOut(finishedDel);
	}
	
	public static void FadeOn()
	{
		MonoSingleton<AppFade>.Instance.fadeOn();
	}
	
	public static void FadeOff()
	{
		MonoSingleton<AppFade>.Instance.fadeOff();
	}
}
