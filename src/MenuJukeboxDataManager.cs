/*
 * Singleton holding jukebox state that the menu shares: the music dictionary keyed by id, the
 * filter and sort settings, the ids of new music, and three favorite slots. InitLocalData reads
 * the favorites from save data and SetLocalData writes them back. The favorites array stays null
 * until InitLocalData runs, so InitLocalData must come before FavoriteList is read or SetLocalData
 * is called.
 */
using System.Collections.Generic;

public class MenuJukeboxDataManager : MonoSingleton<MenuJukeboxDataManager> {

  private int m_filterBtn6Value;
  private int m_sortType;
  private int[] m_favoriteList { get; set; }
  private List<int> m_favoriteActiveList;
  private List<int> m_newMusicIdList;
  /// <summary>
  /// The music list's scroll view maps its item indexes to this dictionary's key enumeration order.
  /// </summary>
  private Dictionary<int, MenuJukeboxDataManager.Music> m_musicList;

  public MenuJukeboxDataManager() {
    this.m_favoriteActiveList = new List<int>();
    this.m_newMusicIdList = new List<int>();
    this.m_musicList = new Dictionary<int, MenuJukeboxDataManager.Music>();
  }

  public int FilterBtn6Value {
    get {
      return this.m_filterBtn6Value;
    }
    set {
      this.m_filterBtn6Value = value;
    }
  }

  public int SortType {
    get {
      return this.m_sortType;
    }
    set {
      this.m_sortType = value;
    }
  }

  public int[] FavoriteList {
    get {
      return this.m_favoriteList;
    }
    set {
      this.m_favoriteList = value;
    }
  }

  public List<int> FavoriteActiveList {
    get {
      return this.m_favoriteActiveList;
    }
    set {
      this.m_favoriteActiveList = value;
    }
  }

  public List<int> NewMusicIdList {
    get {
      return this.m_newMusicIdList;
    }
    set {
      this.m_newMusicIdList = value;
    }
  }

  public Dictionary<int, MenuJukeboxDataManager.Music> MusicList {
    get {
      return this.m_musicList;
    }
    set {
      this.m_musicList = value;
    }
  }

  public void InitLocalData() {
    // There are always three slots, and a slot with no saved value reads as 0.
    this.m_favoriteList = new int[3];
    this.m_favoriteList[0] = AppSaveDataManager.GetInt(SysOption.localKeyJukebox1, 0);
    this.m_favoriteList[1] = AppSaveDataManager.GetInt(SysOption.localKeyJukebox2, 0);
    this.m_favoriteList[2] = AppSaveDataManager.GetInt(SysOption.localKeyJukebox3, 0);
  }

  public void SetLocalData() {
    AppSaveDataManager.SetInt(SysOption.localKeyJukebox1, this.m_favoriteList[0]);
    AppSaveDataManager.SetInt(SysOption.localKeyJukebox2, this.m_favoriteList[1]);
    AppSaveDataManager.SetInt(SysOption.localKeyJukebox3, this.m_favoriteList[2]);
    // Save is called once, after all three slots are set, and only then is the BGM manager's
    // jukebox play count reset.
    AppSaveDataManager.Save();
    MonoSingleton<AppBgmManager>.Instance.ResetJukeboxPlayNumter();
  }

  /// <summary>
  /// Plain data record for one track, stored as a value in MusicList.
  /// </summary>
  public class Music {
    public int music_id;
    public int new_flag;
    public int music_type;
  }
}
