/*
 * Switches which tab's items are visible by moving item objects between the hidden holder objects
 * of AppSceneMenuIllustAlbum and the link_Item container. Each public setter first sends the
 * previously shown section back to its holder, then moves the chosen section into link_Item and
 * repositions the scroll view. rearSection names the section being replaced (1 to 4 for list
 * indexes 0 to 3), and 0 means link_Item is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class MenuIllustAlbumItemSet : MonoBehaviour
{
    // スクロールビューカメラ
    [Header("スクロールビューカメラ")]
    public UIScrollViewCamera uIScrollViewCamera;
    // リンクアイテム
    [Header("リンクアイテム")]
    public GameObject link_Item;


    /// <summary>
    /// Both properties read the scene's live arrays, so they reflect whatever
    /// menuIllustAlbumItemInit built.
    /// </summary>
    private List<List<int>> PartList {
        get {
            return AppScene<AppSceneMenuIllustAlbum>.Instance.m_partList;
        }
    }

    private GameObject[] PartObj {
        get {
            return AppScene<AppSceneMenuIllustAlbum>.Instance.m_partObj;
        }
    }

    // FirstPartSetを読んだとき
    public void FirstPartSet(int rearSection = 0)
    {
        migrateChild(rearSection);
        bringChild(PartList[0].Count, PartObj[0]);
    }
    // SecondPartSetを読んだとき
    public void SecondPartSet(int rearSection = 0)
    {
        migrateChild(rearSection);
        bringChild(PartList[1].Count, PartObj[1]);
    }
    // ThirdPartSetを読んだとき
    public void ThirdPartSet(int rearSection = 0)
    {
        migrateChild(rearSection);
        bringChild(PartList[2].Count, PartObj[2]);
    }
    // OtherSetを読んだとき
    public void OtherSet(int rearSection = 0)
    {
        migrateChild(rearSection);
        bringChild(PartList[3].Count, PartObj[3]);

    }

    /// <summary>
    /// プレイヤーの持っている管理値でパーツ表示させる
    /// </summary>
    /// <param name="objCount">プレイヤーが持っている各テーブルのデータの数</param>
    private void bringChild(int objCount, GameObject obj)
    {
        // Reparenting removes a child from obj, so child 0 is always the next unmoved item.
        // Running objCount times moves every item, and the holder must hold at least that many
        // children.
        for(int i = 0; i < objCount; i++)
        {
            GameObject transformChile = obj.transform.GetChild(0).gameObject;
            transformChile.transform.parent = link_Item.transform;
            // Changing a transform's parent keeps its world scale, so the local scale is reset to
            // 1 under the new container.
            transformChile.GetComponent<Transform>().localScale = Vector3.one;
        }
        uIScrollViewCamera.Reposition();
    }

    /// <summary>
    /// 表示ボタンを押した際の初期化
    /// </summary>
    private void migrateChild(int rearSection)
    {
        // This assumes link_Item holds only the previous section's items, exactly PartList count
        // of them. For example, rearSection 2 moves PartList[1].Count children back to PartObj[1].
        // Values outside 1 to 4 move nothing.
        switch(rearSection)
        {
            case 0:
                break;

            case 1:
                for(int i = 0; i < PartList[0].Count; i++)
                {
                    GameObject transformChile = link_Item.transform.GetChild(0).gameObject;
                    transformChile.transform.parent = PartObj[0].transform;
                }
                break;

            case 2:
                for(int i = 0; i < PartList[1].Count; i++)
                {
                    GameObject transformChile = link_Item.transform.GetChild(0).gameObject;
                    transformChile.transform.parent = PartObj[1].transform;
                }
                break;

            case 3:
                for(int i = 0; i < PartList[2].Count; i++)
                {
                    GameObject transformChile = link_Item.transform.GetChild(0).gameObject;
                    transformChile.transform.parent = PartObj[2].transform;
                }
                break;

            case 4:
                for(int i = 0; i < PartList[3].Count; i++)
                {
                    GameObject transformChile = link_Item.transform.GetChild(0).gameObject;
                    transformChile.transform.parent = PartObj[3].transform;
                }
                break;

            default:
                break;
        }
    }
}
