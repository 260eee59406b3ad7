/*
 * Fills one story group's panel of six character buttons. It sets the title and its colour, picks
 * a character id for each slot, and gives each slot a texture. A click on a slot starts the
 * caller's coroutine for that group and id. Regular groups take their ids from the team's
 * character list, while groups at or above the ensemble id use a fixed set of five ids. The sixth
 * slot shows only when a sixth id was filled in; otherwise its collider object is switched off.
 */
using PrideRia;
using System;
using UnityEngine;

public class StoryMini01ItemMain : MonoBehaviour
{
	/// <summary>
	/// One slot: a pop-up object with a label, plus a clickable collider with its texture.
	/// </summary>
	[Serializable]
	public class Button
	{
		[Serializable]
		public class CtrlPop
		{
			[SerializeField]
			public GameObject m_gameObject;

			[SerializeField]
			public UILabel m_label;
		}

		[Serializable]
		public class CtrlButton
		{
			[SerializeField]
			public BoxCollider m_collider;

			[SerializeField]
			public UITexture m_texture;

			/// <summary>
			/// Adds the action to the collider's click event; the null check runs at click time, so
			/// a null action makes clicks do nothing.
			/// </summary>
			public void SetDelegate(Action action)
			{
				AppClickSoundEventClick.Get(m_collider.gameObject).onClick += delegate(GameObject go)
				{
					if (action != null)
					{
						action();
					}
				};
			}
		}

		[SerializeField]
		public CtrlPop m_pop;

		[SerializeField]
		public CtrlButton m_button;
	}

	[SerializeField]
	private WidgetColorContainer m_titleColorContainer;

	[SerializeField]
	private UILabel m_labelTitle;

	/// <summary>
	/// The method below indexes slots 0 to 5 directly, so this array needs at least six entries.
	/// </summary>
	[SerializeField]
	private Button[] m_chrButton;

	public void SetMiniItem01(StorySelectMain.SetMini02Delegate setMini02_, int groupId_)
	{
		// A slot left at -1 has no character; only the sixth slot is checked for this value.
		int[] _idList = new int[6]
		{
			-1,
			-1,
			-1,
			-1,
			-1,
			-1
		};
		m_labelTitle.text = AppScene<AppSceneStory>.Instance.teamInfo[groupId_].teamName;
		// The colour index is one below the group id, so group 3 uses colour 2.
		m_titleColorContainer.ApplyColorIndex = groupId_ - 1;
		int num;
		// Groups below the ensemble id are regular teams; their character list fills slots in
		// order, so it must not hold more than six ids.
		if (groupId_ < AppScene<AppSceneStory>.Instance.ensembleId)
		{
			num = AppScene<AppSceneStory>.Instance.teamInfo[groupId_].charaList.Count;
			for (int i = 0; i < num; i++)
			{
				m_chrButton[i].m_pop.m_gameObject.SetActive(false);
				_idList[i] = AppScene<AppSceneStory>.Instance.teamInfo[groupId_].charaList[i];
			}
		}
		else
		{
			// Ensemble groups use fixed ids 5 to 9 for the first five slots and leave the sixth
			// empty.
			num = 4;
			_idList[0] = 5;
			_idList[1] = 6;
			_idList[2] = 7;
			_idList[3] = 8;
			_idList[4] = 9;
			_idList[5] = -1;
			for (int j = 0; j < 5; j++)
			{
				m_chrButton[j].m_pop.m_gameObject.SetActive(false);
			}
		}
		if (groupId_ < AppScene<AppSceneStory>.Instance.ensembleId)
		{
			// Slots 0 to 4 always get a texture, even when a regular team left their id at -1.
			m_chrButton[0].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyBackTexture(_idList[0]);
			m_chrButton[1].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyBackTexture(_idList[1]);
			m_chrButton[2].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyBackTexture(_idList[2]);
			m_chrButton[3].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyBackTexture(_idList[3]);
			m_chrButton[4].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyBackTexture(_idList[4]);
		}
		else
		{
			m_chrButton[0].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(_idList[0]);
			m_chrButton[1].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(_idList[1]);
			m_chrButton[2].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(_idList[2]);
			m_chrButton[3].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(_idList[3]);
			m_chrButton[4].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyEnsembleTexture(_idList[4]);
		}
		// Each handler reads its slot's id from the captured array when clicked and passes an
		// empty completion callback to the coroutine.
		AppClickSoundEventClick.Get(m_chrButton[0].m_button.m_collider.gameObject).onClick += delegate
		{
			StartCoroutine(setMini02_(groupId_, _idList[0], delegate
			{
			}));
		};
		AppClickSoundEventClick.Get(m_chrButton[1].m_button.m_collider.gameObject).onClick += delegate
		{
			StartCoroutine(setMini02_(groupId_, _idList[1], delegate
			{
			}));
		};
		AppClickSoundEventClick.Get(m_chrButton[2].m_button.m_collider.gameObject).onClick += delegate
		{
			StartCoroutine(setMini02_(groupId_, _idList[2], delegate
			{
			}));
		};
		AppClickSoundEventClick.Get(m_chrButton[3].m_button.m_collider.gameObject).onClick += delegate
		{
			StartCoroutine(setMini02_(groupId_, _idList[3], delegate
			{
			}));
		};
		AppClickSoundEventClick.Get(m_chrButton[4].m_button.m_collider.gameObject).onClick += delegate
		{
			StartCoroutine(setMini02_(groupId_, _idList[4], delegate
			{
			}));
		};
		// The sixth slot is used only when a regular team had six characters, and it takes its
		// texture from a different source than slots 0 to 4.
		if (_idList[5] != -1)
		{
			m_chrButton[5].m_button.m_texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyMiniTexture(_idList[5]);
			AppClickSoundEventClick.Get(m_chrButton[5].m_button.m_collider.gameObject).onClick += delegate
			{
				StartCoroutine(setMini02_(groupId_, _idList[5], delegate
				{
				}));
			};
		}
		else
		{
			m_chrButton[5].m_button.m_collider.gameObject.SetActive(false);
		}
	}
}
