/*
 * Picking a card that is not greyed out closes the dialog. After the close animation, the
 * selection delegate receives the card number, and then the finish delegate runs.
 */
using UnityEngine;

public class UIDialogSelectActor : UIDialogMemberChange
{
    protected override void onClick(long cardNum)
    {
        if (MonoSingleton<CardIconManager>.Instance.GetVirtualData(cardNum).tempData.greyedOut == false)
        {
            Out(delegate (GameObject go)
            {
                if (m_selectFinishDel != null)
                {
                    m_selectFinishDel(cardNum);
                }

                if (m_finishDel != null)
                {
                    m_finishDel();
                }
            });
        }
    }
}
