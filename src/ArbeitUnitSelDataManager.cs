/*
 * Holds the arbeit unit-selection data as a MonoSingleton and drives its loading. onAwake creates
 * the data object, DownloadList gathers the asset paths to fetch, and Create runs the data's build
 * steps and then loads the shared card icon prefab.
 */
using System.Collections.Generic;
using UnityEngine;


public class ArbeitUnitSelDataManager : MonoSingleton<ArbeitUnitSelDataManager>
{
	private ArbeitUnitSelData m_data;
	public ArbeitUnitSelData Data { get { return m_data; } }

	public GameObject IconPrefab { get; private set; }

	private string m_tagName;

	public ArbeitUnitSelDataManager()
	{
		m_tagName = "ArbeitUnitSel";
	}

	/// <summary>
	/// Creates the data object used by DownloadList and Create.
	/// </summary>
	protected override void onAwake()
	{
		m_data = new ArbeitUnitSelData(m_tagName);
	}

	/// <summary>
	/// Combines the card icon prefab, the fixed screen paths, reward item icons and character
	/// icons. Entries are not de-duplicated.
	/// </summary>
	public string[] DownloadList()
	{
		var list = new List<string>
		{
			"Prefab/UI/CardIcon/CardIcon.prefab",
		};

		list.AddRange(ArbeitUnitSelData.Paths);
		list.AddRange(Data.GetPathItemIcons());
		list.AddRange(Data.GetPathTalkCompIcons());

		return list.ToArray();
	}

	/// <summary>
	/// Passes on each value the data build yields, then loads the icon prefab under the same tag
	/// and yields true at the end.
	/// </summary>
	public System.Collections.IEnumerator Create()
	{
		var iter = m_data.Create();

		while (iter.MoveNext())
		{
			yield return iter.Current;
		}

		IconPrefab = AppResourceManager.Load<GameObject>("Prefab/UI/CardIcon/CardIcon.prefab", m_tagName);

		yield return true;
		yield break;
	}

    /// <summary>
    /// [hotfix]CreateからArbeitUnitSelDataManagerの初期化でデータが反映されないための応急処置専用関数
    /// </summary>
    public void hfOnAwake()
    {
        // Calls the base class onAwake, not the override above, so it does not create m_data.
        base.onAwake();
    }

}
