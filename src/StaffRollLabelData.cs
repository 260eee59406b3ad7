/*
 * Holds one line of staff roll text for serialization.
 */
using UnityEngine;
using System;

[Serializable]
public class StaffRollLabelData
{
	public string body;

	//-- コンストラクタ
	public StaffRollLabelData() {}
}
