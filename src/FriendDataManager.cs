using System;
using System.Collections.Generic;

/// <summary>
/// フレンドデータ管理
/// </summary>
public class FriendDataManager
{
	/// <summary>
	/// フレンド
	/// </summary>
	private List<FriendData> m_friends;
	/// <summary>
	/// フレンド
	/// </summary>
	public List<FriendData> Friends { get { return m_friends; } }
	/// <summary>
	/// 申請中
	/// </summary>
	private List<FriendData> m_asks;
	/// <summary>
	/// 申請中
	/// </summary>
	public List<FriendData> Asks { get { return m_asks; } }
	/// <summary>
	/// 申請待ち
	/// </summary>
	private List<FriendData> m_waits;
	/// <summary>
	/// 申請待ち
	/// </summary>
	public List<FriendData> Waits { get { return m_waits; } }
	/// <summary>
	/// 検索
	/// </summary>
	private List<FriendData> m_searchs;
	/// <summary>
	/// 検索
	/// </summary>
	public List<FriendData> Searchs { get { return m_searchs; } }

	/// <summary>
	/// 削除ボタン
	/// </summary>
	public Action FriendDel { private get; set; }
	/// <summary>
	/// 拒否ボタン
	/// </summary>
	public Action WaitDel { private get; set; }

	/// <summary>
	/// 全て再作成する
	/// </summary>
	public void RenewAll()
	{
		// This invokes FriendDel and WaitDel, so both must be assigned before RenewAll or any
		// response handler runs.
		RenewFriends();
		RenewAsks();
		RenewWaits();
		RenewInfoSearchs();
	}
	/// <summary>
	/// フレンドを再作成
	/// </summary>
	public void RenewFriends()
	{
		m_friends = FriendData.CreateFriends();
		// Called without a null check, so it runs after every rebuild of the friend list,
		// including delete, agree, request and good responses.
		FriendDel();
	}
	/// <summary>
	/// 申請中を再作成
	/// </summary>
	public void RenewAsks()
	{
		m_asks = FriendData.CreateAsks();
	}
	/// <summary>
	/// 申請待ちを再作成
	/// </summary>
	public void RenewWaits()
	{
		m_waits = FriendData.CreateWaits();
		WaitDel();
	}
	/// <summary>
	/// 情報検索を再作成
	/// </summary>
	public void RenewInfoSearchs()
	{
		m_searchs = FriendData.CreateInfoSearchs();
	}

	/// <summary>
	/// フレンド削除応答
	/// </summary>
	public void ResponseDelete()
	{
		RenewFriends();
	}
	/// <summary>
	/// 申請取消応答
	/// </summary>
	public void ResponseCancel()
	{
		RenewAsks();
	}
	/// <summary>
	/// 申請拒否応答
	/// </summary>
	public void ResponseDeny()
	{
		RenewWaits();
	}
	/// <summary>
	/// 申請同意応答
	/// </summary>
	public void ResponseAgree()
	{
		// Agreeing moves a player from waits to friends, so both lists are rebuilt.
		RenewFriends();
		RenewWaits();
	}
	/// <summary>
	/// 申請中応答
	/// </summary>
	public void ResponseRequest(uint playerId)
	{
		// The search list is edited locally rather than rebuilt; only the first entry with a
		// matching playerId is removed.
		int max = m_searchs.Count;
		for (int i = 0; i < max; i++)
		{
			var search = m_searchs[i];
			if (search.playerId != playerId) continue;

			m_searchs.Remove(search);
			// Remove shortens the list, so the loop must stop here; continuing against the old max
			// would index past the end.
			break;
		}
		RenewFriends();
		RenewAsks();
	}
	/// <summary>
	/// 情報検索応答
	/// </summary>
	public void ResponseInfoSearch()
	{
		RenewInfoSearchs();
	}
	/// <summary>
	/// 良いねの応答
	/// </summary>
	public void ResponseGood()
	{
		RenewFriends();
	}

	/// <summary>
	/// フレンドのダウンロード
	/// </summary>
	public void DownloadFriend()
	{
		// The list is null until RenewFriends has run at least once; the other Download methods
		// likewise need their Renew first.
		int max = m_friends.Count;
		for (int i = 0; i < max; i++) m_friends[i].Download();
	}
	/// <summary>
	/// 申請中のダウンロード
	/// </summary>
	public void DownloadAsk()
	{
		int max = m_asks.Count;
		for (int i = 0; i < max; i++) m_asks[i].Download();
	}
	/// <summary>
	/// 申請待ちのダウンロード
	/// </summary>
	public void DownloadWait()
	{
		int max = m_waits.Count;
		for (int i = 0; i < max; i++) m_waits[i].Download();
	}
	/// <summary>
	/// 検索のダウンロード
	/// </summary>
	public void DownloadSearch()
	{
		int max = m_searchs.Count;
		for (int i = 0; i < max; i++) m_searchs[i].Download();
	}
	/// <summary>
	/// アイテムのダウンロード
	/// </summary>
	/// <param name="type"></param>
	public void Download(AppSceneFriend.ItemType type)
	{
		// Types other than these four download nothing.
		switch (type)
		{
			case AppSceneFriend.ItemType.Friend: DownloadFriend(); break;
			case AppSceneFriend.ItemType.Ask: DownloadAsk(); break;
			case AppSceneFriend.ItemType.Wait: DownloadWait(); break;
			case AppSceneFriend.ItemType.Search: DownloadSearch(); break;
		}
	}
}
