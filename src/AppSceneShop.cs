/*
 * Drives the shop screen's life cycle. DownloadResource requests every prefab, image and
 * navigation voice file the screen needs under the "Shop" tag. Init then loads two fixed-string
 * categories one after another, registers the voice cue sheet and instantiates the main prefab,
 * and UpdateStart hands control to the ShopMain component found on it. UnloadResource releases the
 * tagged downloads, the cue sheet and the string categories. Init must finish before UpdateStart
 * or PlayVoice, since both use fields that only Init assigns.
 */
using PrideRia;
using System;
using System.Collections;
using System.IO;
using UnityEngine;

//ショップ
public class AppSceneShop : AppScene<AppSceneShop>, IAppScene
{
    public const string TagName = "Shop";
    /// <summary>
    /// Cue name used by playVoice; it is converted to the string "4" before reaching the cue sheet.
    /// </summary>
    private const int VoiceCueId = 4;
    /// <summary>
    /// Filled in the constructor, so Init and UnloadResource walk the same two category IDs.
    /// </summary>
    private readonly FixedStringAppCategory.ID[] CategoryAppSceneShop;
    public const string PathMain = "Prefab/UI/Shop/Shop.prefab";
    public const string PathConfirmJewel = "Prefab/UI/Shop/DialogContM_ConfirmJewel.prefab";
    public const string PathExtendCaseSetup = "Prefab/UI/Shop/DialogContM_ExtendCaseSetup.prefab";
    public const string PathExtendCase = "Prefab/UI/Shop/DialogContM_ExtendCase.prefab";
    public const string PathJewelBopScroll = "Prefab/UI/Shop/DialogContL_JewelBop_Scroll.prefab";
    public const int OnColorIndex = 0;
    public const int OffColorIndex = 1;
    private ShopMain m_shopMain;
    private AppCueSheet m_cueSheet;
    /// <summary>
    /// Read once at construction; DownloadResource, Init and UnloadResource all use its download
    /// paths, cue sheet name and path.
    /// </summary>
    private SysSound.CueSheetInfo m_cueSheetInfo = SysSound.GetNaviVoice();
    private const string PathJewelBopItem01 = "Prefab/UI/Shop/DialogContL_JewelBop_Item01.prefab";
    private const string PathJewelBopItem02 = "Prefab/UI/Shop/DialogContL_JewelBop_Item02.prefab";
    private const string PathChr = "Img/Chr20/Chr20_041_001.png";

    public AppSceneShop()
    {
        this.CategoryAppSceneShop = new FixedStringAppCategory.ID[] { FixedStringAppCategory.ID.Shop, FixedStringAppCategory.ID.D_Scout };
    }

    protected override void onAwake()
    {
        App.Log("ShopScene生成");
    }

    protected override void onDestroy()
    {
        App.Log("ShopScene破棄");
    }

    public void FromNext(AppScreen.ScreenType screen, System.Collections.Generic.Dictionary<string, object> args)
    {
    }

    public void FromJump(AppScreen.ScreenType screen)
    {
    }

    public void FromBack(int enumId)
    {
    }

    public IEnumerator DownloadResource()
    {
        var array = new string[]
        {
            PathMain,
            PathJewelBopItem01,
            PathJewelBopItem02,
            PathJewelBopScroll,
            PathConfirmJewel,
            PathExtendCase,
            PathExtendCaseSetup,
            PathChr
        };
        // Every request here uses TagName, so the single ReleaseTags call in UnloadResource covers
        // them all.
        SysDownload.Download(array, TagName);
        AppResourceManager.Download(m_cueSheetInfo.cueSheetAcbDownloadPath, TagName);
        AppResourceManager.Download(m_cueSheetInfo.cueSheetAwbDownloadPath, TagName);
        SysDownload.DialogLPSPEXP(TagName);
        SysDownload.CreateBuy(TagName);
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();
        // Yields one frame after issuing the requests and does not wait for them to finish.
        yield return null;
    }

    public void UnloadResource()
    {
        AppTagManager.ReleaseTags(TagName);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_cueSheetInfo.cueSheetName);
        SysString.UnloadCategory(CategoryAppSceneShop);
    }

    public IEnumerator Init()
    {
        MonoSingleton<StaticMenu>.Instance.AddBack(0, null);
        MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, false);
        // Each category is requested and polled until loaded before the next one starts, so the
        // loop ends only once both are available.
        for (int i = 0; i < this.CategoryAppSceneShop.Length; i++)
        {
            FixedStringManager.Instance.LoadCategoryAsync(this.CategoryAppSceneShop[i]);
            while (!FixedStringManager.Instance.IsLoaded(this.CategoryAppSceneShop[i]))
            {
                yield return null;
            }
        }
        // playVoice uses this cue sheet, so PlayVoice works only after Init has reached this line.
        m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(m_cueSheetInfo.cueSheetName, false, m_cueSheetInfo.cueSheetPath);
        createPrefab();
        yield break;
    }

    public void UpdateStart()
    {
        this.m_shopMain.OnStart();
    }

    public static void PlayVoice()
    {
        AppScene<AppSceneShop>.Instance.playVoice();
    }

    public static string GetPathWithoutExtension(string path)
    {
        string extension = Path.GetExtension(path);
        if (string.IsNullOrEmpty(extension))
        {
            return path;
        }
        // Replace removes each occurrence of the extension text, so "Prefab/UI/Shop/Shop.prefab"
        // becomes "Prefab/UI/Shop/Shop"; a path with no extension comes back unchanged.
        return path.Replace(extension, string.Empty);
    }

    private void createPrefab()
    {
        GameObject original = AppUIManager.CreateInstance(PathMain, App.UI.Main, TagName);
        this.m_shopMain = original.GetComponent<ShopMain>();
    }

    private void playVoice()
    {
        int voiceCueId = VoiceCueId;
        this.m_cueSheet.playVoice(voiceCueId.ToString(), null);
    }
}
