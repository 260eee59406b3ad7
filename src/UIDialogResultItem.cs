/// <summary>
/// SPとLPの回復成功ダイアログの解説部分
/// </summary>
public class UIDialogResultItem : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// テキスト
    /// </summary>
    [UnityEngine.SerializeField]
    private UILabel m_labelText;

    /// <summary>
    /// 所持数テキスト
    /// </summary>
    [UnityEngine.SerializeField]
    private UILabel m_labelHave;

    /// <summary>
    /// 所持数
    /// </summary>
    [UnityEngine.SerializeField]
    private UILabel m_labelHaveNum;

    /// <summary>
    /// 回復タイプ
    /// </summary>
    [UnityEngine.SerializeField]
    private UILabel m_labelRecoverType;

    /// <summary>
    /// 回復数
    /// </summary>
    [UnityEngine.SerializeField]
    private UILabel m_labelRecoverNum;

    /// <summary>
    /// 使用アイテム
    /// </summary>
    private UIDialogRecoverManager.UseItemInfo m_item;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="m_item">使用アイテム</param>
    public void Init( UIDialogRecoverManager.UseItemInfo m_item )
    {
        this.m_item = m_item;

        // Only the Item and Diamond recovery types fill the labels; any other type leaves them as
        // they were.
        switch ( m_item.recoverType )
        {
            case Sys.RecoverType.Item:
                setItem();
                break;
            case Sys.RecoverType.Diamond:
                setDiamond();
                break;
        }
    }

    /// <summary>
    /// アイテムを使用する時の表示
    /// </summary>
    private void setItem()
    {
        // テキスト
        string textFormat = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text04 );
        string itemName = m_item.itemName;
        string typeString = m_item.typeString;
        // The format receives the item name and the type string, which is also shown in
        // m_labelRecoverType below.
        m_labelText.text = string.Format( textFormat, itemName , typeString );

        Sys.GetFixedString( m_labelHave );
        // 所持数テキスト
        m_labelHave.text = SysString.GetCommon( FixedStringAppStringCmn.ID.HaveNumber );
        // 所持数
        int have = m_item.haveNum;
        // The remaining stock is haveNum minus the used count, wrapped in NGUI color tags; the
        // label receives both the held amount and the remaining amount.
        string amount = "[1374E1FF]" + ( m_item.haveNum - m_item.count ) + "[323232FF]";
        m_labelHaveNum.text = Sys.GetFixedString( m_labelHaveNum, have, amount );
        // 回復タイプ
        m_labelRecoverType.text = typeString;
        // 回復数
        string beforeValue = string.Empty;
        string afterValue = string.Empty;
        string changeValue = string.Empty;

        switch( m_item.effectType )
        {
            case Sys.ItemEffectType.LP:
                // value is a percentage of LpMax, truncated: value 50 with LpMax 120 gives 60.
                // AppUser.Lp is treated as the value after recovery, so the before figure is Lp
                // minus the gain.
                int useValue = (int)( m_item.value / 100.0 * AppUser.LpMax );
                beforeValue = ( AppUser.Lp - useValue ) + string.Empty;
                afterValue = "[FF0099FF]" + AppUser.Lp;
                changeValue = string.Format( "(+{0})", useValue );
                break;

            case Sys.ItemEffectType.SP:
                // The SP gain is value per item times the used count: value 1 with count 3 shows
                // (+3), and the before figure is Sp - 3.
                beforeValue = ( AppUser.Sp - m_item.value * m_item.count ) + string.Empty;
                afterValue = "[FF0099FF]" + AppUser.Sp;
                changeValue = string.Format( "(+{0})", m_item.value * m_item.count );
                break;
        }

        m_labelRecoverNum.text = Sys.GetFixedString( m_labelRecoverNum, beforeValue, afterValue, changeValue );
    }

    /// <summary>
    /// ダイヤモンドを使用する時の表示
    /// </summary>
    private void setDiamond()
    {
        // テキスト
        string textFormat = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_Recov_Text05 );
        string effectType = SysString.GetItemTypeString( m_item.effectType );
        m_labelText.text = string.Format( textFormat , effectType );
        // 所持数テキスト
        Sys.GetFixedString( m_labelHave );
        m_labelHave.text = SysString.GetCommon( FixedStringAppStringCmn.ID.HaveDiamond );
        // 所持数
        switch ( m_item.effectType )
        {
            case Sys.ItemEffectType.LP:
                {
                    int have = SysUser.DiamondCount + 5;
                    string amount = "[1374E1FF]" + SysUser.DiamondCount + "[323232FF]";
                    m_labelHaveNum.text = Sys.GetFixedString( m_labelHaveNum, have, amount );
                }
                break;
            case Sys.ItemEffectType.SP:
                {
                    int have = UIDialogRecoverManager.Instance.TempDiamondValue - SysUser.DiamondCount + SysUser.DiamondCount;
                    string amount = "[1374E1FF]" + SysUser.DiamondCount + "[323232FF]";
                    m_labelHaveNum.text = Sys.GetFixedString( m_labelHaveNum, have, amount );
                }
                break;
        }
        // 回復タイプ
        m_labelRecoverType.text = effectType;
        // 回復数
        string beforeValue = string.Empty;
        string afterValue = string.Empty;
        string changeValue = string.Empty;

        switch ( m_item.effectType )
        {
            case Sys.ItemEffectType.LP:
                // Diamond LP recovery is shown as a full LpMax gain, with the before figure being
                // Lp - LpMax.
                beforeValue = ( AppUser.Lp - AppUser.LpMax ) + string.Empty;
                afterValue = "[FF0099FF]" + AppUser.Lp;
                changeValue = string.Format("(+{0})", AppUser.LpMax);
                break;

            case Sys.ItemEffectType.SP:
                // When ID is 1, the ID itself is the SP gain. Otherwise the gain is
                // TempDiamondValue minus the current diamond count: 20 and 17 give (+3), with the
                // before figure being Sp - 3.
                if ( m_item.ID == 1 )
                {
                    beforeValue = ( AppUser.Sp - m_item.ID ) + string.Empty;
                    afterValue = "[FF0099FF]" + AppUser.Sp;
                    changeValue = string.Format( "(+{0})", m_item.ID );
                }
                else
                {
                    int useValue = UIDialogRecoverManager.Instance.TempDiamondValue - SysUser.DiamondCount;
                    beforeValue = ( AppUser.Sp - useValue ) + string.Empty;
                    afterValue = "[FF0099FF]" + AppUser.Sp;
                    changeValue = string.Format( "(+{0})", useValue );
                }
                break;
        }

        m_labelRecoverNum.text = Sys.GetFixedString( m_labelRecoverNum, beforeValue, afterValue, changeValue );
    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="m_item">使用アイテム</param>
    public void InitEXP( UIDialogRecoverManager.UseItemInfo m_item )
    {
        this.m_item = m_item;

        // テキスト
        string textFormat = SysString.GetDialog( FixedStringAppStringDialog.ID.Di_Dialog_Exp_Text04 );
        string itemName = m_item.itemName;
        m_labelText.text = string.Format( textFormat, itemName );

        // 所持数
        int have = m_item.haveNum;
        // One item is consumed per EXP use, so the remaining stock is haveNum - 1; m_labelHave and
        // m_labelRecoverType are not touched here.
        string amount = "[1374E1FF]" + ( m_item.haveNum - 1 ) + "[323232FF]";
        m_labelHaveNum.text = Sys.GetFixedString( m_labelHaveNum, have, amount );

        // 回復数
        string beforeValue = "[FF0099FF]" + SysUser.Instance.u_status.player_exp;
        // The recovery label here gets only two values: the current player_exp and the gain.
        string afterValue = string.Format( "(+{0})", m_item.value );

        m_labelRecoverNum.text = Sys.GetFixedString( m_labelRecoverNum, beforeValue, afterValue );
    }
}
