/*
 * Creates the achievement dialog helper once for a tag, exposes it, and lists the single prefab
 * path that DownloadPaths returns.
 */
using System.Collections.Generic;
using XLua;

[Hotfix]
public class EtudeChanceDialogManager
{
    EtudeChanceDialogAchivement m_achivement;
    readonly string m_tagName;

    public EtudeChanceDialogManager(string tagName_)
    {
        m_tagName = tagName_;
        m_achivement = new EtudeChanceDialogAchivement(m_tagName);
    }

    public EtudeChanceDialogAchivement Achivement { get { return m_achivement; } }

    public static string[] DownloadPaths()
    {
        List<string> list = new List<string>();
        list.Add("Prefab/UI/Event/DialogContS_NextReward.prefab");

        return list.ToArray();
    }
}
