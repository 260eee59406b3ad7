/*
 * Keeps, for each title type, a list of title entries built by MenuTitleListData.Create, and looks
 * them up by type or by title id. Lookups give 0 or null for a type that was never passed to
 * Create, so Create must run for a type before its list is searched or downloaded. DownloadSearch
 * queues a download for each open entry of one type in the shared DownloadManager and runs it as a
 * coroutine. The nested manager polls its requests, drops finished ones, and stops on the first
 * error.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Comm;
using Comm.Api;
using System;

/// <summary>
/// 各タイトルデータ管理
/// </summary>
public class MenuTitleListDataManager : MonoSingleton<MenuTitleListDataManager> {
	/// <summary>
	/// 各リスト
	/// </summary>
	Dictionary<int, List<MenuTitleListData>> m_searchs;
	/// <summary>
	/// This is the live dictionary, keyed by the int value of Sys.TitleType, so callers that change
	/// it change this manager's state.
	/// </summary>
	public Dictionary<int, List<MenuTitleListData>> Searchs {
		get { return m_searchs; }
	}
	/// <summary>
	/// ダウンロード管理
	/// </summary>
	DownloadManager m_download;
	/// <summary>
	/// 初期化
	/// </summary>
	protected override void onAwake() {
		// Every other method uses these fields, so they are valid only once onAwake has run; the
		// one DownloadManager is shared by all DownloadSearch calls.
		m_download = new DownloadManager();
		m_searchs = new Dictionary<int, List<MenuTitleListData>>();
	}
	/// <summary>
	/// 検索されたものの数
	/// </summary>
	public int Count(Sys.TitleType type_) {
		List<MenuTitleListData> datas;
		if (m_searchs.TryGetValue((int) type_, out datas)) {
			return datas.Count;
		}
		return 0;
	}
	/// <summary>
	/// リスト取得
	/// </summary>
	/// <returns>The list.</returns>
	/// <param name="type_">Type.</param>
	public List<MenuTitleListData> GetList(Sys.TitleType type_) {
		List<MenuTitleListData> datas;
		if (m_searchs.TryGetValue((int) type_, out datas)) {
			return datas;
		}
		return null;
	}
	/// <summary>
	/// データ取得
	/// </summary>
	/// <returns>The data.</returns>
	/// <param name="titleId_">Title identifier.</param>
	public MenuTitleListData GetData(Sys.TitleType type_, int titleId_) {
		List<MenuTitleListData> datas = GetList(type_);
		if (null == datas) {
			return null;
		}
		// Linear scan where the first entry with a matching titleId wins, so any later duplicate
		// is never returned.
		for (int i = 0, imax = datas.Count; i < imax; ++i) {
			MenuTitleListData data = datas[i];
			if (titleId_ == data.titleId) {
				return data;
			}
		}
		return null;
	}
	/// <summary>
	/// 再検索
	/// </summary>
	public void ReCreate() {
		// Walks every enum value rather than the dictionary keys, skipping types that were never
		// created.
		Array arrys = Enum.GetValues(typeof(Sys.TitleType));
		for (int i = 0, imax = arrys.Length; i < imax; ++i) {
			Sys.TitleType type = (Sys.TitleType) arrys.GetValue(i);
			List<MenuTitleListData> datas;
			if (!Searchs.TryGetValue((int) type, out datas)) {
				continue;
			}
			
			for (int j = 0, jmax = datas.Count; j < jmax; ++j) {
				datas[j].ReCreate();
			}
		}
	}
	/// <summary>
	/// 作り直し
	/// </summary>
	public void Create(Sys.TitleType type_) {
		// 追加
		List<MenuTitleListData> datas;
		int key = (int) type_;
		if (!m_searchs.TryGetValue(key, out datas)) {
			m_searchs.Add(key, null);
		}
		// 作り直し
		datas = MenuTitleListData.Create(type_);
		m_searchs[key] = datas;
	}
	/// <summary>
	/// Downloads the search.
	/// </summary>
	/// <returns>The search.</returns>
	/// <param name="finish_">Finish.</param>
	public IEnumerator DownloadSearch(Sys.TitleType type_, Action finish_) {
		List<MenuTitleListData> datas;
		// finish_ is not called on this path, so a caller that waits on it is never resumed.
		if (!m_searchs.TryGetValue((int) type_, out datas)) {
			App.Log("DownloadSearch not exsit type:" + type_);
			yield break;
		}
		int len = datas.Count;
		// ダウンロード登録
		for (int i = 0; i < len; i++) {
			MenuTitleListData data = datas[i];
			// Only open titles are downloaded; locked ones are skipped.
			if (!data.state.open) {
				continue;
			}
			
			m_download.Add(data.Download());
		}
		// 開始
		yield return StartCoroutine(m_download.Start(() => {
			finish_();
			m_download.Clear();
		}));
	}
	/// <summary>
	/// 固有データの読み込み管理
	/// </summary>
	public class DownloadManager {
		/// <summary>
		/// リスト
		/// </summary>
		List<AppResourceManager.Request> m_requestList;
		/// <summary>
		/// エラーフラグ
		/// </summary>
		bool isError;
		/// <summary>
		/// True after any request fails, until Clear resets it.
		/// </summary>
		public bool IsError {
			get { return isError; }
		}
		/// <summary>
		/// 初期化
		/// </summary>
		public DownloadManager() {
			m_requestList = new List<AppResourceManager.Request>();
			isError = false;
		}
		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="requeset_">Requeset.</param>
		public void Add(AppResourceManager.Request request_) {
			m_requestList.Add(request_);
		}
		/// <summary>
		/// 追加
		/// </summary>
		/// <param name="requests_">Requests.</param>
		public void Add(AppResourceManager.Request[] requests_) {
			// Null and empty arrays are ignored, so nothing is added for them.
			if (null == requests_) {
				return;
			}
			if (requests_.Length < 1) {
				return;
			}
			m_requestList.AddRange(requests_);
		}
		/// <summary>
		/// エラーフラグ初期化
		/// </summary>
		public void Clear() {
			isError = false;
			m_requestList.Clear();
		}
		/// <summary>
		/// 開始
		/// </summary>
		/// <returns>The start.</returns>
		public IEnumerator Start(Action finish_) {
			// チェック頻度
			int rest = 20;
			// Each pass of the loop removes at most one finished request, and the coroutine yields
			// a frame after every 20 passes. With 50 requests already done, it yields after passes
			// 20 and 40 and ends at pass 50 when the list empties.
			int cnt = 0;
			while (true) {
				// リスト数け検索
				int reqLen = m_requestList.Count;
				for (int i = 0; i < reqLen; i++) {
					AppResourceManager.Request req = m_requestList[i];
					// Null entries fall through and are removed just like finished requests.
					if (null != req) {
						if (!req.IsDone) {
							continue;
						}
						// リストが取り出せたらチェック
						if (req.IsError) {
							// On the first failed request the callback runs and polling stops, and
							// the remaining requests stay in the list until Clear.
							isError = true;
							if (null != finish_) {
								finish_();
							}
							yield break;
						}
					}
					// 取り出し
					m_requestList.Remove(req);
					req = null;
					// The scan restarts after each removal because Remove shifts the later
					// indices.
					break;
				}
				// もうない
				if (m_requestList.Count < 1) {
					break;
				}
				// 負荷分散
				cnt++;
				if (rest == cnt) {
					cnt = 0;
					yield return null;
				}
			}

			// 終了
			if (null != finish_) {
				finish_();
			}
			// Waits one more frame after finish_ before the coroutine ends.
			yield return null;
		}
	}
}
