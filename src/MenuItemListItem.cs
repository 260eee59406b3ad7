/*
 * Holds the Inspector-assigned widgets of one item-list row: icon, name, owned count, description,
 * time limit, and move button.
 */
using UnityEngine;

public class MenuItemListItem : MonoBehaviour {

    public UITexture    imgItem;
    public UILabel      labelName;      // アイテム名
    public UILabel      labelHaveNum;   // 所持数
    public UILabel      labelText;      // 説明文

    public GameObject   ctrlLimit;      // 制限時間表示部
    public UILabel      labelLimit;     // 制限時間表示部

    public UILabel      labelBtn;       // 移動ボタンラベル
    public GameObject   btnTarget;      // クリック

}
