/*
 * Shows a reward dialog for one item. Set(int, int, int?) stores the item type, count and option
 * id, and must be called before In. Create uses these values when it first builds the dialog. The
 * Set override then passes them to Additional on every In, the first included.
 */
using PrideRia;
using UnityEngine;

public class ArbeitDialogReward : ArbeitDialogBase
{
    private UIDialogReward m_reward;
    private string m_title;

    private int m_itemType;
    private int m_num;
    private int? m_optionId;

    protected override UIDialog Create(GameObjectDelegate finish_)
    {
        m_title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 2139);

        m_reward = UIDialogManager.CreateReward(m_title, m_itemType, m_num, m_optionId, () =>
        {
            // The reward dialog's callback takes no arguments, so the base's finish delegate is
            // invoked with a null GameObject.
            finish_(null);
        }, App.UI.Fore, "Arbeit");

        return m_reward;
    }

    protected override void Set(UIDialog dialog_)
    {
        m_reward.Additional(m_itemType,m_num,m_optionId);
    }

    public ArbeitDialogReward Set(int itemType_,int num_,int? optionId_)
    {
        m_itemType = itemType_;
        m_num = num_;
        m_optionId = optionId_;
        return this;
    }
}
