/*
 * Scene for the item-list menu. DownloadResource requests its prefabs, an image, user item and
 * rank-up data, and navigation voice cue sheets under TagName. Init loads the string categories,
 * then creates the menu under the main UI and initializes it. UpdateStart starts its animation,
 * using the instance Init created, so Init must finish first. UnloadResource releases all of
 * these, and the three From handlers do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/*
 *  @class AppSceneMenuItemList
 */
public class AppSceneMenuItemList : AppScene<AppSceneMenuItemList>, IAppScene
{
    public const string TagName = "MenuItemList";

    [System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
    private GameObject _menuItemList;
    public GameObject menuItemList
    {
        get
        {
            return _menuItemList;
        }
        private set
        {
            _menuItemList = value;
        }
    }

    /// <summary>
    /// The categories Init loads and UnloadResource unloads; adding an ID here covers both.
    /// </summary>
    private FixedStringAppCategory.ID [] stringList = new FixedStringAppCategory.ID [] { FixedStringAppCategory.ID.ItemList, };
    protected override void onAwake()
    {
    }

    public void FromNext( AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
    }


    public void FromJump( AppScreen.ScreenType screen)
    {
       
    }
    public void FromBack( int enumId )
    {
    }

    public IEnumerator DownloadResource()
    {
        download ("Prefab/UI/Menu/Menu_ItemList.prefab");
        download ("Prefab/UI/Menu/Menu_ItemList_Item.prefab");
        SysDownload.UserItems (TagName);
        SysDownload.CreateRankUp (TagName);
        download ("Img/Chr20/Chr20_041_001.png");

        download (SysSound.GetNaviVoice ().cueSheetAcbDownloadPath);
        download (SysSound.GetNaviVoice ().cueSheetAwbDownloadPath);
        // Yields one frame after making the requests; nothing here waits for them to complete.
        yield return null;
    }

    void download( string path)
    {
        // Each path is registered under TagName, the same tag UnloadResource passes to
        // ReleaseTags.
        AppResourceManager.Download (path, TagName, null);
    }

    public void UnloadResource()
    {
        AppTagManager.ReleaseTags (TagName);

        SysString.UnloadCategory (stringList);


        SysDownload.UnloadCreateRankUp ();
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet (SysSound.GetNaviVoice ().cueSheetName);
    }

    public IEnumerator Init()
    {
        AppUICollider.On();
        MonoSingleton<StaticMenu>.Instance.AddBack (0, null);
        for(int i = 0,len = stringList.Length; i < len;i++)
        {
            PrideRia.FixedStringManager.Instance.LoadCategoryAsync (stringList [i]);
            // Polls every frame until the category reports loaded, so categories load one at a
            // time and the prefab below is created only once all strings are ready.
            while( PrideRia.FixedStringManager.Instance.IsLoaded(stringList[i]) == false)
            {
                yield return null;
            }
        }

        string path = "Prefab/UI/Menu/Menu_ItemList";
        menuItemList = AppUIManager.CreateInstance (path, App.UI.Main, TagName);
        // The list is initialized right after creation, before UpdateStart plays its animation.
        menuItemList.GetComponent<MenuItemListMain> ().itemListInit ();
        yield return null;
    }

    public void UpdateStart()
    {
        MenuItemListMain main = menuItemList.GetComponent<MenuItemListMain>();
        main.StartAnimation();
    }
}
