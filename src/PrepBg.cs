/*
 * Picks a background texture for a preparation screen, from a program's type in master data or
 * from a given path, and sets it on preBg; both overloads load through AppResourceManager under
 * the caller's tag.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrepBg : MonoBehaviour
{
    public SpriteTexture preBg;
    public void SetBg(int programId_, string tagName_)
    {
        var programObject = SysMaster.GetProgramObject(programId_);
        string path;
        // An unknown program id and any type besides OTHER or VOICE both get the default Prep_Bg
        // image.
        if (programObject == null)
        {
            path = "Img/3D/Mypage/Prep_Bg.png";
        }
        else if (programObject.program_type == (int)MasterDefine.PROGRAM_TYPE.OTHER)
        {
            path = "Img/StoryBg01/StoryBg01_004_01.png";
        }
        else if (programObject.program_type == (int)MasterDefine.PROGRAM_TYPE.VOICE)
        {
            path = "Img/StoryBg01/StoryBg01_028_01.png";
        }
        else
        {
            path = "Img/3D/Mypage/Prep_Bg.png";
        }
        preBg.Texture = AppResourceManager.Load<Texture>(path, tagName_);
    }
    /// <summary>
    /// Loads the given path as is, with no program lookup or fallback.
    /// </summary>
    public void SetBg(string path_, string tagName_)
    {
        preBg.Texture = AppResourceManager.Load<Texture>(path_, tagName_);
    }
}
