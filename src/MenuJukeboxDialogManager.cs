/*
 * Drives the jukebox menu's five pop-up dialogs: a three-way filter picker, a music info panel, a
 * download prompt, a set-music confirmation and a scrollable music list. Each In* method builds
 * its dialog through UIDialogManager.Create the first time it is called, keeps it in a field, and
 * reuses it later. Button handlers are bound only at creation, so each call stores its own
 * callbacks in fields that those handlers read. Shared state also flows through
 * MenuJukeboxDataManager, which holds the committed filter value and the local music data.
 */
using System;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;

public class MenuJukeboxDialogManager : MonoSingleton<MenuJukeboxDialogManager>
{
    /// <summary>
    /// Each dialog stays null until its In* method first runs, and is reused on later calls instead
    /// of being rebuilt.
    /// </summary>
    UIDialog m_appDialogMusicFilter;
    UIDialog m_appDialogMusicInfo;
    UIDialog m_appDialogMusicDownload;
    UIDialog m_appDialogSetMusic;
    UIDialog m_appDialogMusicListScroll;

    DialogContWMusicInfoMain m_dialogContWMusicInfoMain;
    DialogContWMusicListScrollMain m_dialogContWMusicListScrollMain;
    DialogContLSetMusicMain m_dialogContLSetMusicMain;

    UIDialogSortBtn6Item m_dialogSortBtn6Item;

    /// <summary>
    /// Button lambdas passed to UIDialogManager.Create are built once, so they would otherwise keep
    /// the first caller's arguments; each In* call overwrites these fields so the already-bound
    /// handlers reach the latest callbacks.
    /// </summary>
    System.Action<int> m_registerAction;
    System.Action m_downloadAction;
    System.Action m_downloadCancelAction;
    System.Action m_btn6ItemAction;
    System.Action m_setMusicItemAction;
    System.Action m_changeLabelAction;
    System.Action m_setMarkAction;

    /// <summary>
    /// Filter index picked in the open dialog but not yet committed (0, 1 or 2, one per visible
    /// button); it reaches MenuJukeboxDataManager.FilterBtn6Value only through the second button.
    /// </summary>
    int m_filterBtn6Value;
    
    /// <summary>
    /// Opens the filter dialog. Both callbacks may be null; they are stored for the commit button,
    /// and changeLabel also runs once right away when the stored filter value is 0, 1 or 2.
    /// </summary>
    public void InDialogMusicFilter(System.Action setMusicItem = null, System.Action changeLabel = null){
        // Texts for the first three filter buttons; buttons four to six are disabled further down,
        // so only indices 0 to 2 can be picked.
        string[] label = new string[]{
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 173),
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2053),
            PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2054)
        };

        if(m_appDialogMusicFilter == null){
            m_appDialogMusicFilter = UIDialogManager.Create(
                UIDialog.Window.Middle, 
                UIDialog.Icon.None, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2052), 
                "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab", 
                UIDialog.Button.S_Ne_Po, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920), 
                (obj) => { 
                    // Discards the pending pick: once the close animation ends, the current
                    // highlight is cleared and the pending value is reloaded from the committed
                    // one.
                    m_appDialogMusicFilter.Out(obj_2 => {
                        m_btn6ItemAction();
                        m_filterBtn6Value = MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value;
                    });
                }, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919), 
                (obj) => { 
                    // Commits the pending pick to the data manager after the dialog closes, then
                    // runs whichever refresh callbacks the latest caller supplied.
                    m_appDialogMusicFilter.Out(obj_2 => {
                        MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value = m_filterBtn6Value;
                        if(m_setMusicItemAction != null){
                            m_setMusicItemAction();
                        }
                        if(m_changeLabelAction != null){
                            m_changeLabelAction();
                        }
                    });
                }, 
                App.UI.Front, 
                "Jukebox"
            );
            m_appDialogMusicFilter.name = "DialogMusicFilter";
            
            m_dialogSortBtn6Item = m_appDialogMusicFilter.ui.GetComponent<UIDialogSortBtn6Item>();
            m_dialogSortBtn6Item.SetFilterBtn1Text(label[0]);
            m_dialogSortBtn6Item.SetFilterBtn2Text(label[1]);
            m_dialogSortBtn6Item.SetFilterBtn3Text(label[2]);
            m_dialogSortBtn6Item.EnableFilterBtn4(false);
            m_dialogSortBtn6Item.EnableFilterBtn5(false);
            m_dialogSortBtn6Item.EnableFilterBtn6(false);

            // m_btn6ItemAction always holds the undo for the button now highlighted, so the three
            // buttons behave as a radio group. Example: button 2 is lit, and button 3 is clicked;
            // the stored action unlights 2, button 3 lights, the pending value becomes 2, and the
            // action now unlights 3.
            m_btn6ItemAction = () => {};
            m_dialogSortBtn6Item.GetFilterBtn1EListener().onClick += go => {
                m_btn6ItemAction();
                m_dialogSortBtn6Item.SetFilterBtn1SpriteOn(true);
                m_filterBtn6Value = 0;
                m_btn6ItemAction = () => {
                    m_dialogSortBtn6Item.SetFilterBtn1SpriteOn(false);
                };
            };
            m_dialogSortBtn6Item.GetFilterBtn2EListener().onClick += go => {
                m_btn6ItemAction();
                m_dialogSortBtn6Item.SetFilterBtn2SpriteOn(true);
                m_filterBtn6Value = 1;
                m_btn6ItemAction = () => {
                    m_dialogSortBtn6Item.SetFilterBtn2SpriteOn(false);
                };
            };
            m_dialogSortBtn6Item.GetFilterBtn3EListener().onClick += go => {
                m_btn6ItemAction();
                m_dialogSortBtn6Item.SetFilterBtn3SpriteOn(true);
                m_filterBtn6Value = 2;
                m_btn6ItemAction = () => {
                    m_dialogSortBtn6Item.SetFilterBtn3SpriteOn(false);
                };
            };
        }

        // Each opening starts from the committed value, discarding any pick left over from an
        // earlier session.
        m_filterBtn6Value = MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value;
        m_setMusicItemAction = setMusicItem;
        m_changeLabelAction = changeLabel;

        // Lights the button that matches the committed value and seeds m_btn6ItemAction with its
        // undo. If the value is outside 0 to 2, no button is lit and changeLabel is not called.
        if(MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value == 0){
            if(changeLabel != null){
                changeLabel();
            }
            m_dialogSortBtn6Item.SetFilterBtn1SpriteOn(true);
            m_btn6ItemAction = () => {
                m_dialogSortBtn6Item.SetFilterBtn1SpriteOn(false);
            };
        }
        if(MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value == 1){
            if(changeLabel != null){
                changeLabel();
            }
            m_dialogSortBtn6Item.SetFilterBtn2SpriteOn(true);
            m_btn6ItemAction = () => {
                m_dialogSortBtn6Item.SetFilterBtn2SpriteOn(false);
            };
        }
        if(MonoSingleton<MenuJukeboxDataManager>.Instance.FilterBtn6Value == 2){
            if(changeLabel != null){
                changeLabel();
            }
            m_dialogSortBtn6Item.SetFilterBtn3SpriteOn(true);
            m_btn6ItemAction = () => {
                m_dialogSortBtn6Item.SetFilterBtn3SpriteOn(false);
            };
        }
        m_dialogSortBtn6Item.Label.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 924);

        // As in every opener here, the dialog object is set inactive right before In() is called.
        m_appDialogMusicFilter.gameObject.SetActive(false);
        m_appDialogMusicFilter.In();
    }
    
    /// <summary>
    /// Shows the info panel for one track: musicId selects the texture and musicDetailId the text.
    /// </summary>
    public void InDialogMusicInfo(int musicId, int musicDetailId){
        if(m_appDialogMusicInfo == null){
            m_appDialogMusicInfo = UIDialogManager.Create(
                UIDialog.Window.Wide, 
                UIDialog.Icon.None, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2047), 
                "Prefab/UI/Menu/DialogContW_MusicInfo.prefab", 
                UIDialog.Button.L_Mi, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), 
                (obj) => { 
                    // Touch is cut before the close animation, so the content cannot be used while
                    // it leaves.
                    m_dialogContWMusicInfoMain.SetTouchEnable(false);
                    m_appDialogMusicInfo.Out(obj_2 => {}); 
                }, 
                App.UI.Front, 
                "Jukebox"
            );
            m_appDialogMusicInfo.name = "DialogMusicInfo";
            m_dialogContWMusicInfoMain = m_appDialogMusicInfo.ui.GetComponent<DialogContWMusicInfoMain>();
        }

        // Content is refilled and Refresh is called before the dialog opens, with touch off until
        // the In animation's callback turns it back on.
        m_appDialogMusicInfo.gameObject.SetActive(false);
        m_dialogContWMusicInfoMain.SetTexture(musicId);
        m_dialogContWMusicInfoMain.SetLabel(musicDetailId);
        m_dialogContWMusicInfoMain.Refresh();
        m_dialogContWMusicInfoMain.SetTouchEnable(false);

        m_appDialogMusicInfo.In(go2 => {
            m_dialogContWMusicInfoMain.SetTouchEnable(true);
        });
    }
    
    /// <summary>
    /// onDownloadAction and onSoundPlayAction are invoked without null checks, so both must be
    /// non-null; onDownloadCancelAction may be null.
    /// </summary>
    public void InDialogMusicDownload(int musicId_, System.Action<int,System.Action<bool>> onDownloadAction, Action onDownloadCancelAction, System.Action<int> onSoundPlayAction){
        if(m_appDialogMusicDownload == null){
            m_appDialogMusicDownload = UIDialogManager.Create(
                UIDialog.Window.Middle, 
                UIDialog.Icon.None, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2050), 
                "Prefab/UI/Dialog/DialogContM_Text.prefab", 
                UIDialog.Button.L_Ne_Po, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920), 
                (obj) => { 
                    // The cancel callback runs only after the close animation ends.
                    m_appDialogMusicDownload.Out(obj_2 => {
                        if(m_downloadCancelAction != null){
                            m_downloadCancelAction();
                        }
                    }); 
                }, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919), 
                (obj) => { 
                    // This button does not close the dialog itself. The dialog stays open until
                    // onDownloadAction reports back through the callback built in
                    // m_downloadAction.
                    if(m_downloadAction != null){
                        m_downloadAction();
                    }
                }, 
                App.UI.Overlay, 
                "Jukebox"
            );
            m_appDialogMusicDownload.name = "DialogMusicDownload";
        }

        m_appDialogMusicDownload.gameObject.SetActive(false);

        // Captures this call's musicId_ and callbacks. The download callback's bool is true on
        // error. The dialog closes either way, and only a successful download goes on to play the
        // track.
        m_downloadAction = () => {
            onDownloadAction(
                musicId_, 
                isError => {
                    m_appDialogMusicDownload.Out(obj_2 => {
                        if(!isError){
                            App.Log("DL完了");
                            onSoundPlayAction(musicId_);
                        }
                    });
                }
            );
        };
        m_downloadCancelAction = onDownloadCancelAction;
            
        // The message is a format string filled with the track's name, looked up through the music
        // master.
        m_appDialogMusicDownload.ui.GetComponent<UIDialogText>().label.text = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2051), PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Music, SysMaster.GetMusicObject(musicId_).music_name_id));
        m_appDialogMusicDownload.In();
    }

    /// <summary>
    /// Opens the set-music confirmation; onSetMarkAction may be null and runs only after a commit.
    /// </summary>
    public void InDialogSetMusic(System.Action onSetMarkAction){
        if(m_appDialogSetMusic == null){
            m_appDialogSetMusic = UIDialogManager.Create(
                UIDialog.Window.Large, 
                UIDialog.Icon.None, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2048), 
                "Prefab/UI/Menu/DialogContL_SetMusic.prefab", 
                UIDialog.Button.L_Ne_Po, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920), 
                (obj) => { 
                    // Closing this way resets the local data through InitLocalData, while the
                    // other button saves it through SetLocalData.
                    m_appDialogSetMusic.Out(obj_2 => {
                        MonoSingleton<MenuJukeboxDataManager>.Instance.InitLocalData();
                    }); 
                }, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 2045), 
                (obj) => {
                    m_appDialogSetMusic.Out(obj_2 => {
                        MonoSingleton<MenuJukeboxDataManager>.Instance.SetLocalData();
                        if(m_setMarkAction != null){
                            m_setMarkAction();
                        }
                    });
                }, 
                App.UI.Front,
                "Jukebox"
            );
            m_appDialogSetMusic.name = "DialogSetMusic";
            m_dialogContLSetMusicMain = m_appDialogSetMusic.ui.GetComponent<DialogContLSetMusicMain>();
            // OnAwake runs only once, when the dialog is created; SetJacket below runs on every
            // opening.
            m_dialogContLSetMusicMain.OnAwake();
        }

        m_setMarkAction = onSetMarkAction;

        m_dialogContLSetMusicMain.SetJacket();

        m_appDialogSetMusic.gameObject.SetActive(false);
        m_appDialogSetMusic.In();
    }
    
    /// <summary>
    /// Builds the list dialog on the first call and re-runs its filter on later calls.
    /// onRegisterAction is called without a null check, so it must be non-null.
    /// </summary>
    public void InDialogMusicListScroll(System.Action<int> onRegisterAction){
        App.Log("InDialogMusicListScroll");
        if(m_appDialogMusicListScroll == null){
            m_appDialogMusicListScroll = UIDialogManager.Create(
                UIDialog.Window.Wide, 
                UIDialog.Icon.None, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Jukebox, 2049), 
                "Prefab/UI/Menu/DialogContW_MusicList_Scroll.prefab", 
                UIDialog.Button.L_Ne_Po, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920), 
                (obj) => { 
                    // Both buttons cut touch and call RustStop before closing; only the second one
                    // then passes the current track on.
                    m_dialogContWMusicListScrollMain.SetTouchEnable(false);
	                MonoSingleton<MenuJukeboxSoundManager>.Instance.RustStop();
                    m_appDialogMusicListScroll.Out(obj_2 => {
                    });
                }, 
                PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 2046), 
                (obj) => {
                    m_dialogContWMusicListScrollMain.SetTouchEnable(false);
	                MonoSingleton<MenuJukeboxSoundManager>.Instance.RustStop();
                    m_appDialogMusicListScroll.Out(obj_2 => {
                        // CurrentMusicId is read after the close animation ends, so it is whatever
                        // the list held at that moment.
                        m_registerAction(m_dialogContWMusicListScrollMain.CurrentMusicId);
                    });
                }, 
                App.UI.Fore,
                "Jukebox"
            );
            m_appDialogMusicListScroll.name = "DialogMusicListScroll";

            // The right button starts disabled; the list content gets the enable and disable
            // actions and switches it as its state changes.
            UIDialogButton _musicListRegistButton = m_appDialogMusicListScroll.button.GetComponent<UIDialogButton>();
            _musicListRegistButton.EnableRight(false);
            System.Action _normalRightButtonAction = () => {
                _musicListRegistButton.EnableRight(true);
            };
            System.Action _cutListRightButtonAction = () => {
                _musicListRegistButton.EnableRight(false);
            };

            m_dialogContWMusicListScrollMain = m_appDialogMusicListScroll.ui.GetComponent<DialogContWMusicListScrollMain>();
            m_dialogContWMusicListScrollMain.OnAwake(_normalRightButtonAction, _cutListRightButtonAction);
        }
        else{
            // The list is filtered again only when the dialog is reused; a new dialog is set up by
            // OnAwake instead.
            m_dialogContWMusicListScrollMain.OnFilter();
        }

        m_registerAction = onRegisterAction;

        m_appDialogMusicListScroll.gameObject.SetActive(false);
        m_appDialogMusicListScroll.In(go => {
            m_dialogContWMusicListScrollMain.SetTouchEnable(true);
        });
    }
}
