/*
 * Maps each talk pair id to its left and right character ids and a relation string, kept in one
 * ScriptableObject array built by Clear followed by RelationAdd calls.
 */
using System;
using UnityEngine;

public class ArbeitTalkMasterDataScriptableObject : ScriptableObject
{
	//リクエストレスポンスペアごとの関連データ
	public ArbeitTalkRelationData[] relationList;

	public void RelationAdd(ArbeitTalkRelationData data_)
	{
		if (relationList == null)
		{
			return;
		}

		int _nowLength = relationList.Length;

		if (relationList[_nowLength - 1] == null)
		{
			relationList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref relationList, _nowLength + 1);

			relationList[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		relationList = new ArbeitTalkRelationData[1];
	}
}

[Serializable]
public class ArbeitTalkRelationData
{
	//ペアID
	public int pairId = 0;

	//左キャラID
	public int charaLeftId = 0;
	//右キャラID
	public int charaRightId = 0;

	//関係性
	public string relation = string.Empty;
}
