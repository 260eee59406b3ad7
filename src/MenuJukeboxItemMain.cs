/*
 * One row in the jukebox track list. OnAwake fills it from the music master and the favorites
 * list, then wires its info and audio buttons. Playback is left to the callbacks the list passes
 * in, which call back into SetBtnSprite and SetLabelTime to update the row.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;

public class MenuJukeboxItemMain : MonoBehaviour{
    [SerializeField]
    Button m_btnAudio = null;
    
    [SerializeField]
    Button m_btnInfo = null;

    [SerializeField]
    Time m_time = null;

    [SerializeField]
    Mark m_mark = null;

    [SerializeField]
    NewMark m_newMark = null;

    [SerializeField]
    UITexture m_imgJacket = null;

    [SerializeField]
    UILabel m_labelTextUILabel = null;

    [SerializeField]
    UILabel m_labelNameUILabel = null;
    
    /// <summary>
    /// Track length in whole seconds, taken from music_seconds.
    /// </summary>
    int m_cueLength;

    MenuJukeboxList.BtnType m_btnType;

    readonly string m_btnAudioPlay = "Mn_BtnAudio_0";
    readonly string m_btnAudioPause = "Mn_BtnAudio_1";

    [System.Serializable]
    public class NewMark{
        [SerializeField]
        GameObject m_newMark = null;

        public void SetActive(bool flag){
            m_newMark.SetActive(flag);
        }
    }
    
    [System.Serializable]
    public class Mark{
        [SerializeField]
        GameObject m_mark = null;

        [SerializeField]
        UILabel m_label = null;

        public bool ActiveSelf(){
            return m_mark.activeSelf;
        }

        public void SetLabel(string no){
            m_label.text = no;
        }

        public void SetActive(bool flag){
            m_mark.SetActive(flag);
        }
    }

    [System.Serializable]
    public class Time{
        [SerializeField]
        UILabel label = null;

        public void SetLabel(int cueLength, long nowLength){
            // nowLength is in milliseconds and cueLength in seconds. Only the Minutes and Seconds
            // parts are shown: cueLength 185 with nowLength 65400 gives "01:05/03:05".
            System.TimeSpan nowLength_ = new System.TimeSpan(0, 0 ,(int)(nowLength / 1000));
            System.TimeSpan cueLength_ = new System.TimeSpan(0, 0, cueLength);
            label.text = string.Format("{0:00}:{1:00}/{2:00}:{3:00}", nowLength_.Minutes, nowLength_.Seconds, cueLength_.Minutes, cueLength_.Seconds);
        }
    }

    [System.Serializable]
    public class Button{
        [SerializeField]
        UISprite m_sprite = null;

        [SerializeField]
        BoxCollider m_collider = null;

        public void SetSprite(string spriteName){
            m_sprite.spriteName = spriteName;
        }

        public void SetDelegate(System.Action action){
            // Plain assignment replaces any earlier click handler, and the click sound plays
            // before the action.
            UIEventListener.Get(m_collider.gameObject).onClick = go => { 
                MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                if(action != null){ 
                    action(); } 
            };
        }
    }
    
    public int MusicId{ get; set; }

    /// <summary>
    /// Fills the row for one track and wires its buttons. setTimeAction runs at once with this row,
    /// while normalPlay waits for an audio-button click.
    /// </summary>
    public void OnAwake(MenuJukeboxDataManager.Music music_, System.Action<int, MenuJukeboxItemMain> normalPlay, System.Action<int,MenuJukeboxItemMain> setTimeAction){
        m_btnType = MenuJukeboxList.BtnType.Play;

        MusicId = music_.music_id;

            Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject _musicObject = SysMaster.GetMusicObject(MusicId);

            m_labelNameUILabel.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Music, _musicObject.music_name_id);
            m_labelTextUILabel.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_MusicSummary, _musicObject.music_summary_id);
            m_imgJacket.mainTexture = AppSceneMenuJukebox.GetJacketTextue(MusicId);

            m_cueLength = _musicObject.music_seconds;
            SetLabelTime(0);
            SetBtnSprite(m_btnType);
            
            // new
            m_newMark.SetActive(music_.new_flag == 1);

            // favorite
            int favoriteNo_ = System.Array.IndexOf(MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList, MusicId);
            SetMark(favoriteNo_);
            if(favoriteNo_ != -1){
                // Favorited rows also add their ID to FavoriteActiveList on each OnAwake call.
                MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteActiveList.Add(MusicId);
            }
            m_btnInfo.SetDelegate(() => {
                MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicInfo(MusicId, _musicObject.music_detail_id);
            });
        
        m_btnAudio.SetDelegate(() => {
            normalPlay(MusicId, this);
        });
        setTimeAction(MusicId, this);
    }

    /// <summary>
    /// Shows the favorite number counting from one (index 0 shows "1") and hides the mark for -1.
    /// </summary>
    public void SetMark(int favoriteNo_){
        if(favoriteNo_ != -1){
            if(!m_mark.ActiveSelf()){
                m_mark.SetActive(true);
            }
            m_mark.SetLabel((favoriteNo_ + 1).ToString());
        }
        else{
            m_mark.SetActive(false);
        }
    }

    public void SetBtnSprite(MenuJukeboxList.BtnType playType){
        m_btnType = playType;
        switch (m_btnType)
        {
            case MenuJukeboxList.BtnType.Play:
            // Any value other than Pause, default included, shows the play sprite.
            default:
                m_btnAudio.SetSprite(m_btnAudioPlay);
                break;
            case MenuJukeboxList.BtnType.Pause:
                m_btnAudio.SetSprite(m_btnAudioPause);
                break;
        }
    }

    /// <summary>
    /// Takes the position in milliseconds and shows it against the stored track length.
    /// </summary>
    public void SetLabelTime(long nowLength_){
        m_time.SetLabel(m_cueLength, nowLength_);
    }
}
