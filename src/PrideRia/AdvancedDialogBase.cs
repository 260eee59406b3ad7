/*
 * Base MonoBehaviour for stacked NGUI dialogs that drives an open/close animation state machine
 * from Update. Awake names the object after a random handle. Start then applies settings given
 * through SetSettingParams, attaches the body, raises panel depths above other dialogs and picks
 * the first step. Update advances m_step by one phase per frame or per finished animation, calling
 * the abstract hooks at each edge. The static s_dialogList, kept in Start order, lets each dialog
 * take the dim filter from, or hand it back to, the one beneath it instead of fading a second
 * filter over a visible one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PrideRia
{
	public abstract class AdvancedDialogBase : MonoBehaviour
	{
		/// <summary>
		/// Settings handed in before Start. Subclasses derive from it to carry their own values,
		/// which ReflectSettingParams applies.
		/// </summary>
		public abstract class DialogBaseSettingParams
		{
			public AdvancedDialogBase.enFilterColor FilterColor;

			protected DialogBaseSettingParams()
			{
			}
		}

		public enum enDialogType
		{
			None,
			Box,
			Belt
		}

		/// <summary>
		/// Cast to int and used as the color index in SetFilterColor: Dark is 0, Thin is 1 and
		/// Clear is 2. Clear also means the dialog uses no filter.
		/// </summary>
		public enum enFilterColor
		{
			Dark,
			Thin,
			Clear
		}

		/// <summary>
		/// Phases of the Update state machine, with the open phases before the close phases. None
		/// means idle: either Start had no settings to apply, or destruction has already been
		/// requested.
		/// </summary>
		protected enum enStep
		{
			None,
			StartOpenFilterAnim,
			PlayingOpenFilterAnim,
			StartOpenDialogAnim,
			PlayingOpenDialogAnimFirst,
			PlayingOpenDialogAnim,
			Display,
			StartCloseDialogAnim,
			PlayingCloseDialogAnimFirst,
			PlayingCloseDialogAnim,
			StartCloseFilterAnim,
			PlayingCloseFilterAnim,
			Fin
		}

		/// <summary>
		/// Animator state names; Start and Update pass literals equal to these to Play.
		/// </summary>
		public const string WINDOW_ANIM_OFF = "Window_Base_Off";

		public const string WINDOW_ANIM_IN = "Window_Base_In";

		public const string WINDOW_ANIM_OUT = "Window_Base_Out";

		public const string WINDOW_ANIM_INOUT = "Window_Base_InOut";

		public const string FILTER_ANIM_IN = "Window_Filter_In";

		public const string FILTER_ANIM_OUT = "Window_Filter_Out";

		public const string FILTER_ANIM_ON = "Window_Filter_On";

		public GameObject DialogObj;

		public GameObject FilterObj;

		public Animator DialogAnimator;

		public UIPanel BasePanel;

		public UISprite BaseSprite;

		public Transform BodyParent;

		public int AddDepth;

		public int MaxDepth;

		public int MaxDepthOtherDialog;

		public Animator FilterAnimator;

		public WidgetColorContainer FilterColors;

		/// <summary>
		/// Every dialog that has run Start, in Start order, so the last entry is the topmost. A
		/// dialog's entry is removed when its close sequence finishes.
		/// </summary>
		protected static List<AdvancedDialogBase> s_dialogList = new List<AdvancedDialogBase>();

		protected AdvancedDialogBase.enStep m_step;

		protected AdvancedDialogBase.enDialogType DialogType;

		protected GameObject m_body;

		private AdvancedDialogBase.DialogBaseSettingParams m_settingParams;

		private AdvancedDialogBase.enFilterColor m_filterColor;

		/// <summary>
		/// Set when this dialog showed its filter fully on because one beneath it already had a
		/// visible filter. The open step then hides that lower filter.
		/// </summary>
		private bool m_isPrevFilterOff;

		/// <summary>
		/// False until Start has applied settings. Before that, SetBody only stores the body and
		/// Start attaches it.
		/// </summary>
		protected bool m_canSetupBody;

		protected AdvancedDialogBase.enStep Step
		{
			get
			{
				return this.m_step;
			}
		}

		/// <summary>
		/// Key passed to AdvancedDialogManager when the dialog is removed; MakeHandle assigns it.
		/// </summary>
		public int Handle
		{
			get;
			private set;
		}

		public bool IsUseFilter
		{
			get
			{
				return this.m_filterColor != AdvancedDialogBase.enFilterColor.Clear;
			}
		}

		public abstract void OnAwake();

		public abstract void OnStart();

		public abstract void OnUpdate();

		public abstract void OnExecOnOpenAnimStart();

		public abstract void OnExecOnOpenAnimStartNextFrame();

		public abstract void OnExecOnOpenAnimFinish();

		public abstract void OnExecOnCloseAnimStart();

		public abstract void OnExecOnCloseAnimStartNextFrame();

		public abstract void OnExecOnCloseAnimFinish();

		public abstract void SetForm();

		public abstract void Close();

		protected virtual void Awake()
		{
			// A name containing "(Preview)" only logs an error; setup still continues.
			bool flag = base.gameObject.name.Contains("(Preview)");
			if (flag)
			{
				string text = base.gameObject.name.Replace("(Preview)", string.Empty);
				Sys.LogError(text + "プレハブがPreviewモードになっています。Productモードに設定し直してください");
			}
			// These depth fields are reset here, so any values meant for SetDrawPriority must be
			// assigned after Awake and before Start.
			this.m_settingParams = null;
			this.m_step = AdvancedDialogBase.enStep.None;
			this.AddDepth = 0;
			this.MaxDepth = 0;
			this.MaxDepthOtherDialog = 0;
			this.m_isPrevFilterOff = false;
			this.m_filterColor = AdvancedDialogBase.enFilterColor.Dark;
			this.m_canSetupBody = false;
			this.OnAwake();
			// Called after OnAwake so a subclass can set DialogType there and have it show in the
			// object name.
			this.MakeHandle();
			base.gameObject.SetActive(true);
		}

		protected virtual void Start()
		{
			AdvancedDialogBase.s_dialogList.Add(this);
			// Without settings from SetSettingParams the step stays None and Update only calls
			// OnUpdate, so the settings must be given before Unity calls Start.
			bool flag = this.m_settingParams != null;
			if (flag)
			{
				this.ReflectSettingParams(this.m_settingParams);
				this.m_settingParams = null;
				this.SetForm();
				this.m_canSetupBody = true;
				// A body given before Start is attached here. The parent check avoids reattaching
				// a body that is already under BodyParent.
				bool flag2 = this.m_body != null && this.m_body.transform.parent != this.BodyParent;
				if (flag2)
				{
					this.SetupBody();
				}
				this.SetDrawPriority();
				bool isUseFilter = this.IsUseFilter;
				if (isUseFilter)
				{
					bool flag3 = false;
					// Stops at Count - 1 to skip this dialog, which was just added at the end.
					for (int i = 0; i < AdvancedDialogBase.s_dialogList.Count - 1; i++)
					{
						bool flag4 = AdvancedDialogBase.s_dialogList[i].FilterObj.activeSelf;
						if (flag4)
						{
							flag3 = true;
							break;
						}
					}
					bool flag5 = flag3;
					if (flag5)
					{
						// Another filter is already visible, so this one appears fully on at once
						// rather than fading in, and the fade-in step is skipped.
						this.FilterObj.SetActive(true);
						this.FilterAnimator.Play("Window_Filter_On");
						this.m_isPrevFilterOff = true;
						this.m_step = AdvancedDialogBase.enStep.StartOpenDialogAnim;
					}
					else
					{
						this.m_step = AdvancedDialogBase.enStep.StartOpenFilterAnim;
					}
				}
				else
				{
					this.m_step = AdvancedDialogBase.enStep.StartOpenDialogAnim;
				}
			}
			this.OnStart();
		}

		protected virtual void OnDestroy()
		{
			this.BasePanel = null;
			this.BaseSprite = null;
		}

		protected virtual void Update()
		{
			switch (this.m_step)
			{
			case AdvancedDialogBase.enStep.StartOpenFilterAnim:
				this.FilterObj.SetActive(true);
				this.FilterAnimator.Play("Window_Filter_In");
				this.m_step = AdvancedDialogBase.enStep.PlayingOpenFilterAnim;
				break;
			case AdvancedDialogBase.enStep.PlayingOpenFilterAnim:
			{
				// normalizedTime reaches 1 once the current state on layer 0 has played through
				// once, which is taken as the end of the animation.
				AnimatorStateInfo currentAnimatorStateInfo = this.FilterAnimator.GetCurrentAnimatorStateInfo(0);
				bool flag = currentAnimatorStateInfo.normalizedTime >= 1f;
				if (flag)
				{
					this.m_step = AdvancedDialogBase.enStep.StartOpenDialogAnim;
				}
				break;
			}
			case AdvancedDialogBase.enStep.StartOpenDialogAnim:
				this.DialogAnimator.Play("Window_Base_In");
				this.OnExecOnOpenAnimStart();
				// Hides the filter of the dialog directly below in the list, now covered by this
				// dialog's own filter.
				bool isPrevFilterOff = this.m_isPrevFilterOff;
				if (isPrevFilterOff)
				{
					this.m_isPrevFilterOff = false;
					int num = AdvancedDialogBase.s_dialogList.IndexOf(this) - 1;
					bool flag2 = num >= 0;
					if (flag2)
					{
						AdvancedDialogBase.s_dialogList[num].FilterObj.SetActive(false);
					}
				}
				this.m_step = AdvancedDialogBase.enStep.PlayingOpenDialogAnimFirst;
				break;
			// This hook runs one frame after Play was called for the open animation.
			case AdvancedDialogBase.enStep.PlayingOpenDialogAnimFirst:
				this.OnExecOnOpenAnimStartNextFrame();
				this.m_step = AdvancedDialogBase.enStep.PlayingOpenDialogAnim;
				break;
			case AdvancedDialogBase.enStep.PlayingOpenDialogAnim:
			{
				AnimatorStateInfo currentAnimatorStateInfo2 = this.DialogAnimator.GetCurrentAnimatorStateInfo(0);
				bool flag3 = currentAnimatorStateInfo2.normalizedTime >= 1f;
				if (flag3)
				{
					this.OnExecOnOpenAnimFinish();
					this.m_step = AdvancedDialogBase.enStep.Display;
				}
				break;
			}
			// No code in this class enters this step; a subclass must set m_step to this value to
			// begin closing.
			case AdvancedDialogBase.enStep.StartCloseDialogAnim:
				this.DialogAnimator.Play("Window_Base_Out");
				this.OnExecOnCloseAnimStart();
				this.m_step = AdvancedDialogBase.enStep.PlayingCloseDialogAnimFirst;
				break;
			case AdvancedDialogBase.enStep.PlayingCloseDialogAnimFirst:
				this.OnExecOnCloseAnimStartNextFrame();
				this.m_step = AdvancedDialogBase.enStep.PlayingCloseDialogAnim;
				break;
			case AdvancedDialogBase.enStep.PlayingCloseDialogAnim:
			{
				AnimatorStateInfo currentAnimatorStateInfo3 = this.DialogAnimator.GetCurrentAnimatorStateInfo(0);
				bool flag4 = currentAnimatorStateInfo3.normalizedTime >= 1f;
				if (flag4)
				{
					bool isUseFilter = this.IsUseFilter;
					if (isUseFilter)
					{
						// Searches downward from Count - 2, skipping this dialog as the last
						// entry, for the nearest lower dialog that uses a filter.
						int num2;
						for (num2 = AdvancedDialogBase.s_dialogList.Count - 2; num2 >= 0; num2--)
						{
							bool isUseFilter2 = AdvancedDialogBase.s_dialogList[num2].IsUseFilter;
							if (isUseFilter2)
							{
								break;
							}
						}
						bool flag5 = num2 >= 0;
						if (flag5)
						{
							// A lower dialog takes over the dim. Its filter is shown fully on, and
							// this dialog is removed and destroyed at once, skipping the filter
							// fade-out. The parent of that filter object is expected to hold the
							// lower dialog's component.
							GameObject filterObj = AdvancedDialogBase.s_dialogList[num2].FilterObj;
							filterObj.SetActive(true);
							filterObj.transform.parent.GetComponent<AdvancedDialogBase>().FilterAnimator.Play("Window_Filter_On");
							AdvancedDialogBase.s_dialogList.Remove(this);
							AdvancedDialogManager.GetInstance().RemoveDialogInDictionaryDialog(this.Handle);
							this.OnExecOnCloseAnimFinish();
							UnityEngine.Object.Destroy(base.gameObject);
							this.m_step = AdvancedDialogBase.enStep.None;
						}
						else
						{
							// No lower dialog uses a filter, so this dialog fades its own filter
							// out before it is removed.
							this.m_step = AdvancedDialogBase.enStep.StartCloseFilterAnim;
						}
					}
					else
					{
						// Without a filter the dialog is removed now and destroyed one frame later
						// in the Fin step.
						AdvancedDialogBase.s_dialogList.Remove(this);
						AdvancedDialogManager.GetInstance().RemoveDialogInDictionaryDialog(this.Handle);
						this.OnExecOnCloseAnimFinish();
						this.m_step = AdvancedDialogBase.enStep.Fin;
					}
				}
				break;
			}
			case AdvancedDialogBase.enStep.StartCloseFilterAnim:
				this.FilterAnimator.Play("Window_Filter_Out");
				this.m_step = AdvancedDialogBase.enStep.PlayingCloseFilterAnim;
				break;
			case AdvancedDialogBase.enStep.PlayingCloseFilterAnim:
			{
				AnimatorStateInfo currentAnimatorStateInfo4 = this.FilterAnimator.GetCurrentAnimatorStateInfo(0);
				bool flag6 = currentAnimatorStateInfo4.normalizedTime >= 1f;
				if (flag6)
				{
					// Removal is done only after the filter fade-out has played through.
					AdvancedDialogBase.s_dialogList.Remove(this);
					AdvancedDialogManager.GetInstance().RemoveDialogInDictionaryDialog(this.Handle);
					this.OnExecOnCloseAnimFinish();
					this.m_step = AdvancedDialogBase.enStep.Fin;
				}
				break;
			}
			case AdvancedDialogBase.enStep.Fin:
				// Destroy takes effect at the end of the frame; resetting the step to None keeps
				// this case from running again.
				UnityEngine.Object.Destroy(base.gameObject);
				this.m_step = AdvancedDialogBase.enStep.None;
				break;
			}
			// The subclass update runs every frame after the step logic, in every step including
			// None.
			this.OnUpdate();
		}

		public int MakeHandle()
		{
			// Adds Random.Range(0, 999999) to the object hash. The int max is exclusive, so the
			// offset runs from 0 to 999998. For example, hash 5000 with offset 12 gives handle
			// 5012 and the name Dialog_5012(Box).
			this.Handle = base.GetHashCode() + UnityEngine.Random.Range(0, 999999);
			string text = string.Empty;
			AdvancedDialogBase.enDialogType dialogType = this.DialogType;
			// None, like any type other than Box or Belt, adds no suffix.
			if (dialogType != AdvancedDialogBase.enDialogType.Box)
			{
				if (dialogType == AdvancedDialogBase.enDialogType.Belt)
				{
					text = "(Belt)";
				}
			}
			else
			{
				text = "(Box)";
			}
			base.gameObject.name = string.Format("Dialog_{0}" + text, this.Handle);
			return this.Handle;
		}

		protected virtual void ReflectSettingParams(AdvancedDialogBase.DialogBaseSettingParams settingParams)
		{
			this.SetFilterColor(settingParams.FilterColor);
		}

		public void SetSettingParams(AdvancedDialogBase.DialogBaseSettingParams settingParams)
		{
			this.m_settingParams = settingParams;
		}

		private void SetDrawPriority()
		{
			UIPanel component = this.FilterObj.GetComponent<UIPanel>();
			// Raises this dialog only when its filter panel sits below the highest depth among
			// other dialogs. For example, a filter depth of 10 with MaxDepthOtherDialog 30 gives
			// AddDepth 22, which puts the filter at 32, two above.
			bool flag = component.depth < this.MaxDepthOtherDialog;
			if (flag)
			{
				this.AddDepth = this.MaxDepthOtherDialog - component.depth + 2;
			}
			List<GameObject> list = new List<GameObject>();
			// Each object the recursive search returns has its UIPanel depth shifted by AddDepth.
			// MaxDepth records the highest resulting depth and is never below 0, since num starts
			// at 0.
			Convenience.GetChildObjectAtTypeRecursive("UIPanel", base.gameObject, ref list);
			List<GameObject>.Enumerator enumerator = list.GetEnumerator();
			int num = 0;
			while (enumerator.MoveNext())
			{
				UIPanel component2 = enumerator.Current.GetComponent<UIPanel>();
				component2.depth += this.AddDepth;
				bool flag2 = num < component2.depth;
				if (flag2)
				{
					num = component2.depth;
				}
			}
			this.MaxDepth = num;
		}

		public void SetFilterColor(AdvancedDialogBase.enFilterColor filterCol = AdvancedDialogBase.enFilterColor.Dark)
		{
			this.m_filterColor = filterCol;
			// The index into FilterColors follows the enum order, so Dark selects 0.
			this.FilterColors.ApplyColorIndex = (int)this.m_filterColor;
		}

		public virtual void SetBody(GameObject bodyObj)
		{
			// Before Start this only stores the body; after Start it attaches the body
			// immediately.
			this.m_body = bodyObj;
			bool canSetupBody = this.m_canSetupBody;
			if (canSetupBody)
			{
				this.SetupBody();
			}
		}

		protected virtual void SetupBody()
		{
			// Reparents the body under BodyParent and resets its local position, rotation and
			// scale, so it sits at BodyParent's origin at unit scale.
			this.m_body.SetActive(true);
			this.m_body.transform.parent = this.BodyParent;
			this.m_body.transform.localPosition = Vector3.zero;
			this.m_body.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
			this.m_body.transform.localScale = Vector3.one;
		}

		public GameObject GetBody()
		{
			return this.m_body;
		}
	}
}
