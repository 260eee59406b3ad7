/*
 * Exposes the AppSceneEtudeMain scene class to Lua through xLua. __Register runs once per Lua
 * state: it fills the instance method table with seven bridge functions, then fills the class
 * table with a constructor and a block of string constants (prefab and asset paths, sound names
 * and two path format templates). Each bridge function follows the same steps: it finds the
 * ObjectTranslator for the calling Lua state, takes the C# object from stack slot 1, converts any
 * further arguments, calls the matching C# method and pushes its return value, if there is one.
 * Any C# exception is turned into a Lua error carrying the exception text, so a failure in C#
 * shows up in Lua and does not unwind through the native call.
 */
namespace XLua.CSObjectWrap
{
using System;
    using XLua;
    using System.Collections.Generic;
public class AppSceneEtudeMainWrap
{
    /// <summary>
    /// Builds the Lua-side view of AppSceneEtudeMain on state L. The object block must be closed
    /// with EndObjectRegister before the class block opens, because both work on tables left on the
    /// Lua stack and rely on fixed negative indexes into it.
    /// </summary>
    public static void __Register(IntPtr L)
    {
        // Every bridge function looks up the translator from L in this way instead of storing it,
        // so the same wrapper code works for any Lua state that has a translator in the pool.
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Type type = typeof(AppSceneEtudeMain);
        // The numbers are table size hints: no metamethods, seven methods, no property getters or
        // setters. The last argument, -1, passes no type id. If a method is added or removed
        // below, the 7 should change with it.
        Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
        // Index -3 is the method table that BeginObjectRegister left on the stack. Each name here
        // is the key Lua code uses after a colon, so obj:FromNext(...) reaches _m_FromNext.
        Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
        Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
        Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
        Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
        Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
        Utils.RegisterFunc(L, -3, "Init", _m_Init);
        Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
        // Closes the object block with no extra handlers for index, new index or metatable
        // behaviour, so Lua only sees the seven methods registered above.
        Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

        // Opens the class table, with __CreateInstance as the function Lua runs when the class
        // itself is called. 105 is the size hint for the class fields and no static getters or
        // setters follow.
        Utils.BeginClassRegister(type, L, __CreateInstance, 105, 0, 0);
        // Index -4 is the class table here. Each RegisterObject stores a fixed string under its
        // name, so Lua reads it as AppSceneEtudeMain.TagName and the like, with no call into C#.
        // These are copies set up at registration time, so a value changed in C# later is not seen
        // by Lua.
        Utils.RegisterObject(L, translator, -4, "TagName", "EtudeMain");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain", "Prefab/UI/EtudeMain/EtudeMain.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Result", "Prefab/UI/EtudeMain/EtudeMain_Result.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Bonus02", "Prefab/UI/EtudeMain/EtudeMain_Bonus02.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Bonus03", "Prefab/UI/EtudeMain/EtudeMain_Bonus03.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Bonus05", "Prefab/UI/EtudeMain/EtudeMain_Bonus05.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Bonus06", "Prefab/UI/EtudeMain/EtudeMain_Bonus06.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Bonus07", "Prefab/UI/EtudeMain/EtudeMain_Bonus07.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_BonusMax", "Prefab/UI/EtudeMain/EtudeMain_BonusMax.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_TapArea", "prefab/UI/EtudeMain/EtudeMain_TapArea.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_TouchScreen", "prefab/UI/Dialog/TouchScreen.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_SkillLinkAsset", "ScriptableObject/Skill/SkillLink.asset");
        Utils.RegisterObject(L, translator, -4, "Path_SkillAdlibAsset", "ScriptableObject/Skill/SkillAdlib.asset");
        Utils.RegisterObject(L, translator, -4, "Path_LinkSkillTitle", "Prefab/UI/EtudeMain/EtudeMain_LinkSkill_Title.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_LinkSkill", "Prefab/UI/EtudeMain/EtudeMain_LinkSkill.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_ChanceCutin", "Prefab/UI/EtudeMain/EtudeMain_ChanceCutin.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_All", "Prefab/3D/EtudeMain/All/All.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EffChrPassive", "Prefab/3D/EtudeMain/Eff/Eff_ChrPassive.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EffChrActive", "Prefab/3D/EtudeMain/Eff/Eff_ChrActive.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EffHeart", "Prefab/3D/EtudeMain/Eff/Eff_Heart.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_UIRootRenderTex", "Prefab/3D/EtudeMain/RenderTex/UIRoot_RenderTex.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeSpotLight", "Prefab/3D/EtudeMain/RenderTex/Etude_SpotLight.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_SdChr01", "Prefab/3D/ShowMain/SdChr/SdChr01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_SdChr02", "Prefab/3D/ShowMain/SdChr/SdChr02.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_SdChr03", "Prefab/3D/ShowMain/SdChr/SdChr03.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Mob", "Prefab/UI/EtudeMain/EtudeMain_Mob.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Start", "Prefab/UI/EtudeMain/EtudeMain_Start.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Turn", "Prefab/UI/EtudeMain/EtudeMain_Turn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_AdlibSkill_Guest", "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Guest.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_AdlibSkill_Lead", "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Lead.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_AdlibSkill_Set", "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Set.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Lose", "Prefab/UI/EtudeMain/EtudeMain_Lose.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_EtudeMain_Win", "Prefab/UI/EtudeMain/EtudeMain_Win.prefab");
        // The Battle_* sequence paths share one pattern: a role (Cam, AnnUi, MyChrNN, EnmChrNN,
        // CutIn), a three-digit step number and a step name. Entries with the same step number,
        // such as 010_AllIn, belong to the same stage for different roles.
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_000_Wait", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_000_Wait.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_AnnUi_000_Wait", "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_000_Wait.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_000_Wait", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_000_Wait.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_AnnUi_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr21_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr31_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr41_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr03_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_010_AllIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_010_AllIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_AnnUi_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr12_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr22_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr22_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr32_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr32_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr42_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr42_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr52_020_EnmIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr52_020_EnmIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_021_EnmEtude", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_021_EnmEtude.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_022_EnmOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_022_EnmOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_022_EnmOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_022_EnmOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_022_EnmOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_022_EnmOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_022_EnmOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_022_EnmOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr12_022_EnmOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_022_EnmOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_AnnUi_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr21_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr31_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr41_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr03_030_MyIn", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_030_MyIn.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_CutIn_031_MyWait_Lead", "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Lead.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_CutIn_031_MyWait_Set", "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Set.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_CutIn_031_MyWait_Guest", "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Guest.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_031_MyEtude", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_031_MyEtude.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_032_MyOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_032_MyOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_032_MyOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_032_MyOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_032_MyOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_032_MyOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_032_MyOut", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_032_MyOut.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_040_EnmReact", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_040_EnmReact.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_050_Win01", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_050_Win01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_AnnUi_050_Win01", "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_050_Win01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_050_Win01", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_050_Win01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_050_Win01", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_050_Win01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr21_050_Win01", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_050_Win01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_050_Win01", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_050_Win01.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_051_Win02", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_051_Win02.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_052_Win03", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_052_Win03.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_Cam_060_Lose", "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_060_Lose.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_AnnUi_060_Lose", "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_060_Lose.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_060_Lose", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_060_Lose.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr11_060_Lose", "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_060_Lose.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_060_Lose", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_060_Lose.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr12_060_Lose", "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_060_Lose.prefab");
        // The Path_Asset_* entries point to ScriptableObject .asset files, not prefabs. They are
        // separate from the prefab paths above, so any code that loads them must expect an asset
        // type rather than a GameObject.
        Utils.RegisterObject(L, translator, -4, "Path_Asset_Se", "ScriptableObject/EtudeBattle/Se.asset");
        Utils.RegisterObject(L, translator, -4, "Path_Asset_Message", "ScriptableObject/EtudeBattle/InGameMessage.asset");
        Utils.RegisterObject(L, translator, -4, "Path_Asset_WinMessage", "ScriptableObject/EtudeBattle/WinMessage.asset");
        Utils.RegisterObject(L, translator, -4, "Path_Asset_Voice", "ScriptableObject/Performance/FluxFiles/CRI/Voice/Voice_001.asset");
        Utils.RegisterObject(L, translator, -4, "Path_Asset_EmoIcon", "ScriptableObject/Performance/FluxFiles/EmoIcon/EmoIcon_001.asset");
        Utils.RegisterObject(L, translator, -4, "Path_Asset_MessageInfo", "ScriptableObject/Performance/FluxFiles/MessageInfo/MessageInfo_001.asset");
        // This entry and the next one are composite format templates, not finished paths. {0} is
        // used for both the folder and the file name prefix, {1:00} pads a number to two digits,
        // and {2} adds a suffix. For example, formatting with "A", 3, "B" gives
        // Prefab/3D/EtudeMain/Sequence/A/Battle_EnmChr02_Etude_A03_B.prefab.
        Utils.RegisterObject(L, translator, -4, "Path_Battle_EnmChr02_Etude_Base", "Prefab/3D/EtudeMain/Sequence/{0}/Battle_EnmChr02_Etude_{0}{1:00}_{2}.prefab");
        Utils.RegisterObject(L, translator, -4, "Path_Battle_MyChr01_Etude_Base", "Prefab/3D/EtudeMain/Sequence/{0}/Battle_MyChr01_Etude_{0}{1:00}_{2}.prefab");
        // The last four constants are plain sound names, not paths. The Se prefix is used for
        // sound effects and the Bgm prefix for background music.
        Utils.RegisterObject(L, translator, -4, "SeEtude03", "se_Etude03");
        Utils.RegisterObject(L, translator, -4, "SeEtude05", "se_Etude05");
        Utils.RegisterObject(L, translator, -4, "SeEtude18", "se_Etude18");
        Utils.RegisterObject(L, translator, -4, "BgmEtude02", "bgm_Etude02");
        // Closes the class block. Only after this call do the constructor and constants become
        // visible to Lua.
        Utils.EndClassRegister(type, L, translator);
    }

    /// <summary>
    /// The attribute marks this static method as a callback that native Lua can call directly,
    /// which ahead-of-time platforms need. Every _m_ bridge below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int __CreateInstance(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // When Lua calls the class table, the table itself arrives as the first argument. A
            // stack height of exactly 1 therefore means the constructor was called with no user
            // arguments, which is the only overload supported here. Any other count falls through
            // to the invalid-arguments error.
            if (LuaDLL.Lua.lua_gettop(L) == 1)
            {
                AppSceneEtudeMain result = new AppSceneEtudeMain();
                translator.Push(L, result);
                // Returns 1 because exactly one value, the new object, is left on the stack for
                // Lua.
                return 1;
            }
        }
        catch (Exception e)
        {
            // luaL_error raises the Lua error and does not return normally, so the int it returns
            // only satisfies the C# signature. The same applies to every catch block below.
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
        // Reached whenever the argument count was not 1. The message names the class so the faulty
        // call can be found from the Lua side.
        return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneEtudeMain constructor!");
    }

    /// <summary>
    /// Expects three Lua arguments: the object, then a screen type, then a table of named
    /// parameters. Lua must use colon syntax (obj:FromNext(t, p)) so that the object is in slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_FromNext(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj reads slot 1 as the wrapped C# object. The cast throws if slot 1 holds
            // some other C# type, and the catch block then reports that as a Lua error.
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            AppScreen.ScreenType screenType;
            // The screen type is read through the translator's typed Get for the enum, so Lua can
            // pass it in whatever form the translator accepts for AppScreen.ScreenType.
            translator.Get<AppScreen.ScreenType>(L, 2, out screenType);
            // GetObject converts slot 3 to the dictionary type the C# method needs. The argument
            // keeps the string-to-object shape, so values reach C# as loosely typed objects.
            Dictionary<string, object> parameters = (Dictionary<string, object>)translator.GetObject(L, 3, typeof(Dictionary<string, object>));
            self.FromNext(screenType, parameters);
            // FromNext has no return value, so no result is pushed and 0 is returned.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }

    /// <summary>
    /// Same pattern as FromNext, but takes only the object and a screen type, with no parameter
    /// table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_FromJump(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            AppScreen.ScreenType screenType;
            translator.Get<AppScreen.ScreenType>(L, 2, out screenType);
            self.FromJump(screenType);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }

    /// <summary>
    /// Takes the object and a single integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_FromBack(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            // The second argument is read straight from the Lua stack as an integer, with no
            // translator involved and no type check before the call.
            int value = LuaDLL.Lua.xlua_tointeger(L, 2);
            self.FromBack(value);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }

    /// <summary>
    /// Hands Lua the IEnumerator returned by DownloadResource instead of running it, so the Lua
    /// caller decides how and when the steps are stepped through.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_DownloadResource(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            System.Collections.IEnumerator result = self.DownloadResource();
            // PushAny chooses the push based on the value's runtime type, so Lua gets the
            // enumerator as a C# object it can keep and call MoveNext/Current on.
            translator.PushAny(L, result);
            // Returns 1 because the enumerator is the single result left on the stack.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }

    /// <summary>
    /// Takes only the object and returns nothing to Lua. Any exception thrown during unloading is
    /// passed back as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_UnloadResource(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            self.UnloadResource();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }

    /// <summary>
    /// Like DownloadResource, this passes the IEnumerator from Init back to Lua as one result, so
    /// Init's steps run only as far as the Lua side advances it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_Init(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            System.Collections.IEnumerator result = self.Init();
            translator.PushAny(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }

    /// <summary>
    /// Takes only the object, calls UpdateStart and pushes no result. This is the last of the seven
    /// methods listed in the object block of __Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_UpdateStart(IntPtr L)
    {
        try
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AppSceneEtudeMain self = (AppSceneEtudeMain)translator.FastGetCSObj(L, 1);
            self.UpdateStart();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
        }
    }
}
}
