/*
 * Shows one count in the title bar, chosen by m_type, as digit sprites with optional thousands
 * separators. OnUpdate reads the count for that type from the user data and passes it to
 * SetNumber. SetNumber hides unused digit sprites, toggles the commas, writes each digit's sprite
 * name and asks the UITable to lay the digits out again. ChangeTicket switches which ticket count
 * is shown and swaps the ticket icon.
 */
using System;
using PrideRia;
using UnityEngine;

/// TitleBarマネージャーの、LP・SP以外のオブジェクトの表示を制御する。
///
/// 【管轄】
/// TitleBarManager.cs
public class OthersController : MonoBehaviour
{
    public enum OthersType
    {
        Jewel,
        Coin,
        Ticket,
        Rank,
        Tension,
    }

    [SerializeField] protected UITable m_table;
    [SerializeField] protected UISprite[] m_number = new UISprite[4];
    [SerializeField] protected UISprite[] m_comma = null;
    [SerializeField] protected OthersType m_type = OthersType.Jewel;
    [SerializeField] protected UISprite m_ticket;
    [SerializeField] protected GameObject m_unit;

    private const string TicketName = "IconTicket0{0}";
    
    /// <summary>
    /// Selects which ticket count the Ticket type shows. It stays Normal until ChangeTicket changes
    /// it.
    /// </summary>
    private CommonHeaderManager.TicketType m_ticketType = CommonHeaderManager.TicketType.Normal;

    private void Start()
    {
        // m_unit is optional; when it is assigned, it is switched on at start.
        if (m_unit == null)
        {
            return;
        }
        
        m_unit.SetActive(true);
    }

    public void OnUpdate()
    {
        switch (m_type)
        {
            //タイトルバーのオブジェクトが宝石だったら
            case (OthersType.Jewel) :
                //UserStatusが存在したら
                if (SysUser.Instance != null && SysUser.Instance.u_status != null)
                {
                    //丸ポチ＋通常宝石の数
                    SetNumber(SysUser.DiamondCount);
                }
                break;

            //タイトルバーのオブジェクトがコインだったら
            case (OthersType.Coin) :
                if (SysUser.Instance != null && SysUser.Instance.u_status != null)
                {
                    //コインの数
                    SetNumber(SysUser.Instance.u_status.coin);
                }
                break;

            case OthersType.Ticket:
                // Normal reads the general ticket count and each seasonal type reads its own
                // count. Any other value leaves the digits unchanged.
                if (m_ticketType == CommonHeaderManager.TicketType.Normal)
                {
                    SetNumber(SysUser.TicketCount);
                }
                else
                {
                    switch (m_ticketType)
                    {
                        case CommonHeaderManager.TicketType.Spring:
                            SetNumber(SysUser.TicketSpringCount);
                            break;
                        case CommonHeaderManager.TicketType.Summer:
                            SetNumber(SysUser.TicketSummerCount);
                            break;
                        case CommonHeaderManager.TicketType.Autumn:
                            SetNumber(SysUser.TicketAutumnCount);
                            break;
                        case CommonHeaderManager.TicketType.Winter:
                            SetNumber(SysUser.TicketWinterCount);
                            break;
                    }
                }
                break;

                case OthersType.Tension:
                if (SysUser.Instance != null && SysUser.Instance.u_status != null)
                {
                    //昂りの数
                    SetNumber(SysUser.Instance.u_status.tension);
                }
                break;
        }

    }

    ///数字をセットする
    public void SetNumber(int num)
    {
        //見えてる数字は右寄せに、見えてない数字は隠す
        alignment(num, m_number);
        setComma(num, m_comma);

        //num の桁数を取る
        int countNum = 0;
        if (num == 0)
        {
            countNum = 1;
        }
        else
        {
            countNum = (int)System.Math.Log10(num) + 1;
        }

        // A negative value shows only the first sprite, because alignment counts it as one digit,
        // and that sprite draws a slash instead of a number.
        if (num < 0)
        {
            m_number[0].spriteName = "Num_Gauge_Slash";
        }
        else
        {
            // Digits are written lowest place first, so 1234 puts 4 in index 0 and 1 in index 3.
            // m_number needs at least as many sprites as the value has digits.
            for (int count = 0; count < countNum; ++count)
            {
                int number = (int)(num / System.Math.Pow(10, count)) % 10;
                String spriteName = getSpriteName(number);
                m_number[count].spriteName = spriteName;
            }
        }

        //テーブルの再配置する
        m_table.enabled = true;
        // Enabling the table and flagging repositionNow makes it lay out again the digits whose
        // visibility just changed.
        m_table.repositionNow = true;
    }

    public void ChangeTicket(CommonHeaderManager.TicketType type)
    {
        m_ticketType = type;
        OnUpdate();
        // The icon name puts the ticket type's integer value after IconTicket0, so value 2 gives
        // IconTicket02.
        m_ticket.spriteName = string.Format(TicketName, (int) type);
    }

    //見えてる数字は右寄せに、見えてない数字は隠す
    private void alignment(int num, UISprite[] numArray)
    {
        if (numArray == null)
        {
            return;
        }

        //num の桁数を取る
        int countNum = 0;
        // Zero and negative values both count as one visible digit.
        if (num <= 0)
        {
            countNum = 1;
        }
        else
        {
            countNum = (int)System.Math.Log10(num) + 1;
        }

        //見えてないゲームオブジェクトを消す
        for (int count = 0, length = numArray.Length; count < length; ++count)
        {
            if (count < countNum)
            {
                numArray[count].gameObject.SetActive(true);
            }
            else
            {
                numArray[count].gameObject.SetActive(false);
            }
        }
    }

    /// カンマのセッター。
    private void setComma(int num, UISprite[] commaArray)
    {
        if (commaArray == null)
        {
            return;
        }

        int length = commaArray.Length;
        if (length == 0)
        {
            return;
        }

        // Below 1000 both commas are hidden, up to 999999 only the first is shown, and from
        // 1000000 both are shown, so 12345 shows only the first comma. With a one-element array,
        // only the first comma is touched.
        if (num < 1000)
        {
            commaArray[0].gameObject.SetActive(false);
            if (length == 1)
            {
                return;
            }

            commaArray[1].gameObject.SetActive(false);
        }
        else if (num < 1000000)
        {
            commaArray[0].gameObject.SetActive(true);
            if (length == 1)
            {
                return;
            }

            commaArray[1].gameObject.SetActive(false);
        }
        else
        {
            commaArray[0].gameObject.SetActive(true);
            if (length == 1)
            {
                return;
            }

            commaArray[1].gameObject.SetActive(true);
        }
    }

    /// スプライト名の選択
    private string getSpriteName(int num)
    {
        // Rank uses its own digit sprites, and every other type uses the gauge digits.
        if (m_type == OthersType.Rank)
        {
            return string.Format("Num_Rank_{0}", num);
        }
        return  string.Format("Num_Gauge_{0}", num);
    }
}
