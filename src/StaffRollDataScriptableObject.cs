/*
 * Holds the staff roll's label and BGM arrays as a ScriptableObject. Clear sets each array to one
 * null slot, and the Add methods fill a trailing null slot or grow the array by one.
 */
using UnityEngine;

public class StaffRollDataScriptableObject : ScriptableObject
{
	public StaffRollLabelData[] labelList;		//! 文字情報
	public StaffRollBGMData[] bgmList;			//! 再生音楽情報

	//-- コンストラクタ
	public StaffRollDataScriptableObject()
	{

	}
	
	//-- パブリック関数
	/// <summary>
	/// 末尾に追加
	/// </summary>
	public void AddLabel(StaffRollLabelData data_)
	{
		// A null array is left unchanged and the data is dropped.
		if (labelList == null)
		{
			return;
		}

		var length = this.labelList.Length;
		// After Clear, [null] becomes [a] on AddLabel(a), then [a, b] on AddLabel(b); only the
		// last slot is checked.
		if (length == 0 || this.labelList[length - 1] != null)
		{
			System.Array.Resize<StaffRollLabelData>(ref this.labelList, length + 1);
			this.labelList[length] = data_;
		}
		else
		{
			this.labelList[length - 1] = data_;
		}
	}

	public void AddBGM(StaffRollBGMData data_)
	{
		if (this.bgmList == null)
		{
			return;
		}

		var length = this.bgmList.Length;
		if (length == 0 || this.bgmList[length - 1] != null)
		{
			System.Array.Resize<StaffRollBGMData>(ref this.bgmList, length + 1);
			this.bgmList[length] = data_;
		}
		else
		{
			this.bgmList[length - 1] = data_;
		}
	}

	/// <summary>
	/// 値をリセット
	/// </summary>
	public void Clear()
	{
		this.labelList = new StaffRollLabelData[1];
		this.bgmList = new StaffRollBGMData[1];
	}
}
