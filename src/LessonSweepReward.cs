using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// This shows the items gained from a lesson sweep as up to eight icon slots, merging entries that
/// share a type and an option ID.
/// </summary>
public class LessonSweepReward : MonoBehaviour {

	/// <summary>
	/// ドロップアイテム枠1
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop01;
	/// <summary>
	/// ドロップアイテム枠1
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop01LabelNum;
	/// <summary>
	/// ドロップアイテム枠1
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop;

	/// <summary>
	/// ドロップアイテム枠2
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop02;
	/// <summary>
	/// ドロップアイテム枠2
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop02LabelNum;
	/// <summary>
	/// ドロップアイテム枠2
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop;

	/// <summary>
	/// ドロップアイテム枠3
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop03;
	/// <summary>
	/// ドロップアイテム枠3
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop03LabelNum;
	/// <summary>
	/// ドロップアイテム枠3
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop;

	/// <summary>
	/// ドロップアイテム枠4
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop04;
	/// <summary>
	/// ドロップアイテム枠4
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop04LabelNum;
	/// <summary>
	/// ドロップアイテム枠4
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop;

	/// <summary>
	/// ドロップアイテム枠5
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop05;
	/// <summary>
	/// ドロップアイテム枠5
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop05LabelNum;
	/// <summary>
	/// ドロップアイテム枠5
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop;

	/// <summary>
	/// ドロップアイテム枠6
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop06;
	/// <summary>
	/// ドロップアイテム枠6
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop06LabelNum;
	/// <summary>
	/// ドロップアイテム枠6
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop;

	/// <summary>
	/// ドロップアイテム枠7
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop07;
	/// <summary>
	/// ドロップアイテム枠7
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop07LabelNum;
	/// <summary>
	/// ドロップアイテム枠7
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop;

	/// <summary>
	/// ドロップアイテム枠8
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop08;
	/// <summary>
	/// ドロップアイテム枠8
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop08LabelNum;
	/// <summary>
	/// ドロップアイテム枠8
	/// </summary>
	public GameObject ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop;

	/// <summary>
	/// 授業一括実行報酬欄
	/// </summary>
	public GameObject ctrlInfoBeltReward;

	/// <summary>
	/// ドロップアイテム枠プレハブ戦
	/// </summary>
	public class lessonClearItem
	{
		public int type;
		public int num;
		/// <summary>
		/// Entries without an option ID are merged by type like the others.
		/// </summary>
		public int? optionId;
	}

	/// <summary>
	/// 一括実行報酬プレハブを初期化
	/// </summary>
	public void Init()
	{
		//値がなければ終了
		if( AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear == null )
		{
			//一括実行報酬欄消す
			ctrlInfoBeltReward.gameObject.SetActive(false);
			
			// With no lesson_clear data the whole reward row stays hidden and the slots are left
			// as they were.
			return;
		}
		
		//アイテム初期化
		ctrlInfoBeltSetCtrlDropItemDrop01.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop02.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop03.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop04.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop05.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop06.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop07.SetActive(false);
		ctrlInfoBeltSetCtrlDropItemDrop08.SetActive(false);
		
		List<lessonClearItem> lessonClearItems = new List<lessonClearItem>();
		
		//一括実行で獲得できるアイテム数の取得
		if (AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear != null
		    && AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear.item_event_info != null )
		{
			int length = AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear.item_event_info.Length;
			
			//一括実行で獲得できるアイテムデータを格納
			App.Log("mission length : " + length);
			
			for( int i=0;i<length;i++ )
			{
				//ドロップアイテム枠をインスタンス
				lessonClearItem item = new lessonClearItem();
				item.type = AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear.item_event_info[i].type;
				item.num = AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear.item_event_info[i].num;
				item.optionId = AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.lesson_clear.item_event_info[i].option_id;

				//ログチェック
				App.Log("type : " + item.type);
				App.Log("num : " + item.num);
				App.Log("option_id : " + item.optionId);


				int listNum = lessonClearItems.Count;

				// The first entry is added even when its optionId is null. Later entries are
				// merged by comparing against it.
				if( listNum == 0 )
				{
					//データ項目が0個ならそのまま追加
					lessonClearItems.Add(item);
				}
				else
				{
					//データ項目が一個もしくはそれ以上ある場合はダブリを整理しながらデータ格納
					bool isData = false;

					for( int index = 0 ; index < listNum ; index++ )
					{
						// Duplicates are found by type and option ID, so two different item types that
						// share an option ID keep separate slots.
						if( lessonClearItems[index].type == item.type && lessonClearItems[index].optionId == item.optionId)
						{
							// isData ends as true only when no earlier entry matched, because any
							// match breaks out of the loop with it set to false.
							isData = false;

							//オプションIDが同じ場合は個数をまとめる
							lessonClearItems[index].num += item.num;
							break;
						}
						else
						{
							isData = true;
						}
					}

					//新規データ
					if( isData == true )
					{
						//違う場合は追加
						lessonClearItems.Add(item);
					}
				}
			}		
		}
		
		
		
		//アイテムを実際に表示
		List<GameObject> dropItems = new List<GameObject>();
		List<GameObject> dropItemIcons = new List<GameObject>();
		List<GameObject> dropItemNums = new List<GameObject>();
		
		int itemsNum = Mathf.Min(lessonClearItems.Count, 8);
		
		// Slots are filled in list order, from slot 1 upward. Only the first eight merged entries
		// are shown, one per slot.
		for (int i = 1; i <= itemsNum; i++)
		{
			switch (i)
			{
			case 1:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop01);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop01LabelNum);
				break;
			case 2:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop02);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop02LabelNum);
				break;
			case 3:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop03);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop03LabelNum);
				break;
			case 4:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop04);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop04LabelNum);
				break;
			case 5:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop05);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop05LabelNum);
				break;
			case 6:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop06);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop06LabelNum);
				break;
			case 7:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop07);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop07LabelNum);
				break;
			case 8:
				dropItems.Add(ctrlInfoBeltSetCtrlDropItemDrop08);
				dropItemIcons.Add(ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop);
				dropItemNums.Add(ctrlInfoBeltSetCtrlDropItemDrop08LabelNum);
				break;
			}
			
			//アイテム枠をアクティブに
			dropItems[i - 1].SetActive(true);
			
			//アイテムアイコンをセット
			dropItemIcons[i - 1].GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetIcon(lessonClearItems[i - 1].type,lessonClearItems[i - 1].optionId), "LessonUnitSel");
			
			//アイテム個数2個以上であればアイテム個数表示
			if (lessonClearItems[i - 1].num  > 1) {
				// The count label is only filled when the amount is above 1. A single item hides
				// its label, so the slot shows the icon alone.
				dropItemNums[i - 1].GetComponent<UILabel>().text = string.Format( SysString.GetCommon(FixedStringAppStringCmn.ID.Quantity), lessonClearItems[i - 1].num);
			}
			else {
				// The label is deactivated and never reactivated here, so reusing this object
				// would keep it hidden even for a later count above 1.
				dropItemNums[i - 1].SetActive(false);
			}
			
		}
		
		//報酬項目表示
		ctrlInfoBeltReward.gameObject.SetActive(true);
		
	}
}
