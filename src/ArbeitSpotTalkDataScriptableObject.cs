/*
 * Holds conversation data per spot as a two-level serialized list: the asset keeps one
 * ArbeitTalkSpotList per spot, and each of those keeps one ArbeitTalkSpotData per pair. Both
 * levels use the same append: Clear creates a single null slot, and Add fills it first, then grows
 * the array by one. Add on a null array returns without storing anything.
 */
using System;
using UnityEngine;

public class ArbeitSpotTalkDataScriptableObject : ScriptableObject
{
	//スポットIDごとのトークリスト
	public ArbeitTalkSpotList[] talkList;

	public void TalkAdd(ArbeitTalkSpotList data_)
	{
		if (talkList == null)
		{
			return;
		}

		int _nowLength = talkList.Length;

		if (talkList[_nowLength - 1] == null)
		{
			talkList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref talkList, _nowLength + 1);

			talkList[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		talkList = new ArbeitTalkSpotList[1];
	}
}

[Serializable]
public class ArbeitTalkSpotList
{
	//スポットID
	public int spotId = 0;

	//各ペアのトークデータリスト
	public ArbeitTalkSpotData[] dataList;

	public void Add(ArbeitTalkSpotData data_)
	{
		if (dataList == null)
		{
			return;
		}

		int _nowLength = dataList.Length;

		if (dataList[_nowLength - 1] == null)
		{
			dataList[_nowLength - 1] = data_;
		}
		else
		{
			Array.Resize(ref dataList, _nowLength + 1);

			dataList[_nowLength] = data_;
		}
	}

	public void Clear()
	{
		dataList = new ArbeitTalkSpotData[1];
	}
}

/// <summary>
/// Holds a start set and an end set of exchanges for one pair. Each set has a character id, the
/// request and response lines, and motion and face entries for both sides; all strings default to
/// empty.
/// </summary>
[Serializable]
public class ArbeitTalkSpotData
{
	//ペアID
	public int pairId = 0;

	//リクエスト側
	//キャラーID
	public int startRequestCharaId = 0;

	//リクエストセリフ
	public string startTalkRequest = string.Empty;

	//レスポンスセリフ
	public string startTalkResponse = string.Empty;

	//モーションのセリフリクエスト
	public string startMotionRequest = string.Empty;

	//モーションの表情リクエスト
	public string startMotionFaceRequest = string.Empty;

	//モーションのレスポンス
	public string startMotionResponse = string.Empty;

	//モーションの表情レスポンス
	public string startMotionFaceResponse = string.Empty;

	//レスポンス側
	//キャラーID
	public int endRequestCharaId = 0;

	//リクエストセリフ
	public string endTalkRequest = string.Empty;

	//レスポンスセリフ
	public string endTalkResponse = string.Empty;

	//モーションのセリフリクエスト
	public string endMotionRequest = string.Empty;

	//モーションの表情リクエスト
	public string endMotionFaceRequest = string.Empty;

	//モーションのレスポンス
	public string endMotionResponse = string.Empty;

	//モーションの表情レスポンス
	public string endMotionFaceResponse = string.Empty;
}
