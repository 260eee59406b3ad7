/*
 * Builds the jukebox music list inside a scroll view and ties each list item to playback in
 * MenuJukeboxSoundManager. OnAwake registers the play callbacks with the sound manager and copies
 * the keys of MenuJukeboxDataManager.MusicList. It then disables touch and starts the scroll view
 * with one item per music entry. The scroll view calls insideCallBack for each item, which turns
 * the item's index into a music key. Picking an item shows its select frame, records it as the
 * current music and starts playback, while play end or an invalid-right signal clears that frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DialogContWMusicListScrollMain : MonoBehaviour {

  [SerializeField]
  private GameObject m_linkItem;
  [SerializeField]
  private UIScrollViewCamera m_uIScrollViewCamera;
  private int m_currentMusicId;
  private List<int> m_musicKeyList;

  public int CurrentMusicId {
    get {
      return m_currentMusicId;
    }
    set {
      m_currentMusicId = value;
    }
  }

  public void OnAwake(Action onEnableRight, Action onInvalidRight) {
    Action onPlayStart = onEnableRight;
    // When playback ends, the sound manager passes back the item that was playing so its select
    // frame can be cleared.
    Action<DialogContWMusicListItemMain> onPlayEnd = new Action<DialogContWMusicListItemMain>(this.resetSelectFrame);
    // The sync callback is required by OnAwakeRustPlay but ignores the music id it receives.
    Action<int> onSyncPlay = (Action<int>)(musicId => { });
    // Runs the caller's invalid-right action first, then clears the frame of the affected item.
    Action<DialogContWMusicListItemMain> onInvalidRight1 = (Action<DialogContWMusicListItemMain>)(_dialogContWMusicListItemMain => {
      onInvalidRight();
      this.resetSelectFrame(_dialogContWMusicListItemMain);
    });
    MonoSingleton<MenuJukeboxSoundManager>.Instance.OnAwakeRustPlay(onPlayStart, onPlayEnd, onSyncPlay, onInvalidRight1);
    // The key list is snapshotted once here, so list index N maps to the Nth key in dictionary
    // enumeration order; OnFilter takes a fresh snapshot when the list changes.
    this.m_musicKeyList = new List<int>((IEnumerable<int>) MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Keys);
    // The list starts with touch disabled; SetTouchEnable is the only shown way to turn it back
    // on.
    this.SetTouchEnable(false);
    this.m_uIScrollViewCamera.OnStart("Prefab/UI/Menu/DialogContW_MusicList_Item.prefab", MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Count, "Jukebox", new Action<int, GameObject>(this.insideCallBack), (Action<int, GameObject>) null);
  }

  public void OnFilter() {
    // The keys are copied again before the scroll view refills, so insideCallBack reads indexes
    // against the new key set.
    this.m_musicKeyList = new List<int>((IEnumerable<int>) MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Keys);
    this.m_uIScrollViewCamera.OnFilter(MonoSingleton<MenuJukeboxDataManager>.Instance.MusicList.Count, true);
  }

  public void SetTouchEnable(bool enable) {
    this.m_uIScrollViewCamera.SetTouchEnable(enable);
  }

  private void resetSelectFrame(DialogContWMusicListItemMain dialogContWMusicListItemMain_) {
    dialogContWMusicListItemMain_.SetSelectFrame(false);
  }

  /// <summary>
  /// Called by the scroll view for each item it fills; index must be below the key list count taken
  /// in OnAwake or OnFilter.
  /// </summary>
  private void insideCallBack(int index, GameObject prefab) {
    // With keys {5, 9, 12}, index 1 gives key 9 and the item is named "music_9".
    int key = this.m_musicKeyList[index];
    DialogContWMusicListItemMain component = prefab.GetComponent<DialogContWMusicListItemMain>();
    component.name = "music_" + key;
    Action<int, DialogContWMusicListItemMain> onBacePlay = (Action<int, DialogContWMusicListItemMain>) ((musicId_, dialogContWMusicListItemMain_) => {
      dialogContWMusicListItemMain_.SetSelectFrame(true);
      // CurrentMusicId is set to the chosen item's id before playback is requested.
      this.m_currentMusicId = musicId_;
      MonoSingleton<MenuJukeboxSoundManager>.Instance.RustPlay(musicId_, dialogContWMusicListItemMain_);
    });
    component.OnAwake(key, onBacePlay);
  }
}
