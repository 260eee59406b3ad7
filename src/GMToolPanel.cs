/*
 * Drives a GM panel that sends one or more timestamps to the server, one request at a time, and
 * shows a rolling log of the latest five messages. Either button fills queueTimes, from the label
 * text or from the valid lines of doc/GetInfoBasic.txt, and then calls exeQueueTimes.
 * exeQueueTimes dequeues one entry, checks it with checkTimeFormat and sends the GmtoolMakemaster
 * request. The next entry starts from Update once bShowResult is set, either by a failed response
 * or by showResult, which GMTools.ShowResult forwards to. MakeMasterTime holds the time currently
 * in flight and is cleared when that item finishes.
 */
using UnityEngine;
using Comm;
using System.IO;
using System.Collections;
using System.Collections.Generic;

public class GMToolPanel : MonoBehaviour
{
    public UIEventListener eventGenOkListener;
    public UIEventListener eventListGenOkListener;
    public UIEventListener eventCloseListener;
    public UILabel makeInfoBasicTime;
    public UILabel warningTips;
    /// <summary>
    /// Public and static; holds the time of the request in flight and is reset to empty by
    /// showResult or by a failed response.
    /// </summary>
    public static string MakeMasterTime = string.Empty;
    /// <summary>
    /// Starts at 1, goes up by one after each successful item while more remain, and returns to 1
    /// after the last one.
    /// </summary>
    public static int basicId = 1;
    /// <summary>
    /// Number of items in the current run still awaiting a successful response; set from the queue
    /// size when a run starts.
    /// </summary>
    private int taskCount;
    /// <summary>
    /// Set when the in-flight item has finished; Update reads it to start the next item and then
    /// clears it.
    /// </summary>
    private bool bShowResult = false;
    private Queue<string> queueTimes = new Queue<string>();
    private List<string> listWarningTips = new List<string>();
    /// <summary>
    /// Tip count at the last redraw; showWarningTips rebuilds the label only when the list size
    /// differs from this.
    /// </summary>
    private int perTipsCount = 0;

    /// <summary>
    /// Removes dashes and colons but keeps the space, so "2018-05-01 12:30:00" becomes "20180501
    /// 123000"; returns "Empty" when no time is set.
    /// </summary>
    public static string MakeTimeFileName()
    {
        if (string.IsNullOrEmpty(MakeMasterTime))
            return "Empty";
        string timeStr = MakeMasterTime.Replace("-", string.Empty);
        timeStr = timeStr.Replace(":", string.Empty);
        return timeStr;
    }

    void Start()
    {
        if (eventGenOkListener != null)
            eventGenOkListener.onClick += onClickGenOKBtn;
        if (eventCloseListener != null)
            eventCloseListener.onClick += onClickCloseBtn;
        if (eventListGenOkListener != null)
            eventListGenOkListener.onClick += onClickListGenOKBtn;
    }

    public void onClickGenOKBtn(GameObject go)
    {
        // Ignores the click while entries are still waiting in the queue.
        if (queueTimes.Count > 0)
            return;
        queueTimes.Clear();

        // The label text is queued as it is; exeQueueTimes reports it if it is empty or malformed.
        string makeTime = makeInfoBasicTime.text;
        queueTimes.Enqueue(makeTime);
        taskCount = queueTimes.Count;
        listWarningTips.Clear();
        // Tips use NGUI's [RRGGBBAA]text[-] colour markup; clearing first starts a fresh log for
        // this run.
        listWarningTips.Add("[FF0000FF]开始执行[-]");
        exeQueueTimes();
    }

    public void showResult()
    {
        bShowResult = true;
        // Setting bShowResult lets the next Update dequeue the following item.
        listWarningTips.Add("[4DA949FF]成功保存时间{" + MakeMasterTime + "}对应的离线InfoBasic！[-]");
        MakeMasterTime = string.Empty;
    }

    /// <summary>
    /// Runs every frame: it advances the queue when the last item has finished, then refreshes the
    /// tip label.
    /// </summary>
    public void Update()
    {
        if (bShowResult)
        {
            // 当执行完之前的任务，就再执行一份任务
            exeQueueTimes();
            bShowResult = false;
        }

        showWarningTips();
    }

    private void showWarningTips()
    {
        if (perTipsCount != listWarningTips.Count)
        {
            perTipsCount = listWarningTips.Count;
            // With more than five tips only the last five are shown, oldest first: for Count 7, n
            // from 4 down to 0 gives indices 2 to 6.
            if (listWarningTips.Count > 5)
            {
                int i = 0;
                for (int n = 4; n >= 0; n--)
                {
                    i = listWarningTips.Count - (n + 1);
                    if (n == 4)
                    {
                        warningTips.text = listWarningTips[i];
                    }
                    else
                    {
                        warningTips.text = warningTips.text + "\n" + listWarningTips[i];
                    }
                }
            }
            else
            {
                // Five or fewer tips are joined in order with newlines.
                for (int i = 0; i < listWarningTips.Count; i++)
                {
                    if (i == 0)
                    {
                        warningTips.text = listWarningTips[i];
                    }
                    else
                    {
                        warningTips.text = warningTips.text + "\n" + listWarningTips[i];
                    }
                }
            }
        }
    }

    public void onClickListGenOKBtn(GameObject go)
    {
        if (queueTimes.Count > 0)
            return;

        // In the editor Application.dataPath ends in Assets, so "C:/Proj/Assets" becomes
        // "C:/Proj/doc/GetInfoBasic.txt"; Replace changes every occurrence of "Assets" in the
        // path.
        string infoBasicConfigTxt = Application.dataPath;
        infoBasicConfigTxt = infoBasicConfigTxt.Replace("Assets", "doc/GetInfoBasic.txt");
        if (!File.Exists(infoBasicConfigTxt))
        {
            listWarningTips.Clear();
            listWarningTips.Add("[FF0000FF]GetInfoBasic.txt文件不存在！[-]");
            return;
        }

        using (FileStream fs = File.Open(infoBasicConfigTxt, FileMode.Open))
        {
            StreamReader sr = new StreamReader(fs);
            string checkTip = string.Empty;
            string strReadLine = string.Empty;
            // Blank lines are skipped, and lines failing checkTimeFormat are dropped without a
            // tip, so only well-formed times are queued.
            while ((strReadLine = sr.ReadLine()) != null)
            {
                if (string.IsNullOrEmpty(strReadLine))
                    continue;
                checkTip = checkTimeFormat(strReadLine);
                if (string.IsNullOrEmpty(checkTip))
                    queueTimes.Enqueue(strReadLine);
            }
        }

        // If no line was valid, taskCount is 0 and exeQueueTimes reports completion at once.
        taskCount = queueTimes.Count;
        listWarningTips.Clear();
        listWarningTips.Add("[FF0000FF]开始执行[-]");
        exeQueueTimes();
    }

    public void exeQueueTimes()
    {
        // An empty queue ends the run with a completion tip; this is also where the recursive
        // calls below stop.
        if (queueTimes.Count < 1)
        {
            listWarningTips.Add("[4DA949FF]时间队列执行完毕！[-]");
            return;
        }

        string makeTime = queueTimes.Dequeue();
        // Empty or malformed entries are logged and skipped by calling exeQueueTimes again
        // directly, so several bad entries in a row are consumed in one call without waiting for a
        // frame.
        if (string.IsNullOrEmpty(makeTime))
        {
            listWarningTips.Add("[FF0000FF]时间格式不能为空！[-]");
            exeQueueTimes();
            return;
        }
        string checkTip = checkTimeFormat(makeTime);
        if (!string.IsNullOrEmpty(checkTip))
        {
            listWarningTips.Add("[FF0000FF]" + checkTip + "[-]");
            exeQueueTimes();
            return;
        }
        MakeMasterTime = makeTime;
        listWarningTips.Add("[FF0000FF]正在发送时间{" + MakeMasterTime + "}以获取离线InfoBasic！[-]");

        Comm.Core.Api.Gmtool.Makemaster.Request.Main reqData = new Comm.Core.Api.Gmtool.Makemaster.Request.Main();
        reqData.make_master_time = MakeMasterTime;
        // Only an OK status changes taskCount and basicId. Any other status leaves them as they
        // are, logs the error and lets the next Update start the following item.
        SysRequest.Request(Comm.Api.enApiType.GmtoolMakemaster, (Comm.Api.enStatusCode statusCode) =>
        {
            if (statusCode != Comm.Api.enStatusCode.OK)
            {
                Debug.LogError("GmtoolMakemaster failed: " + statusCode);
                listWarningTips.Add("[FF0000FF]发送时间{" + MakeMasterTime + "}失败：" + statusCode + "[-]");
                MakeMasterTime = string.Empty;
                // Setting the flag here lets Update move on to the next entry even though this
                // request failed.
                bShowResult = true;
            
            }
            else
            {
                // 成功得到服务器回馈
                Debug.Log("成功发送并回馈协议");
                // Success does not set bShowResult; the queue advances only when showResult is
                // called. With three items, taskCount goes from 3 to 2, 1, 0 and basicId from 1 to
                // 2, 3, then back to 1.
                taskCount--;
                if (taskCount > 0)
                {
                    basicId = basicId + 1;
                }
                else
                {
                    basicId = 1;
                }

                return;
            }
        }, reqData);
    }

    public void onClickCloseBtn(GameObject go)
    {
        // Goes through GMTools so that its cached panel object is also cleared.
        GMTools.CloseGMTools();
    }

    /*******************
     * 检查时间格式
     * ********************/
    private string checkTimeFormat(string strTime)
    {
        // Returns an empty string when strTime has the form YYYY-MM-DD HH:MM:SS, otherwise the
        // message of the first failed check. Splitting on a single space means two spaces give
        // three parts and fail.
        string[] s = strTime.Split(' ');
        if (s.Length != 2)
            return "时间格式错误！没有用空格间隔开？";
        string[] sDate = s[0].Split('-');
        if (sDate.Length != 3)
            return "时间格式错误！年月日没有用-间隔成3段？";
        if (sDate[0].Length != 4 || sDate[1].Length != 2 || sDate[2].Length != 2)
            return "时间格式错误！年月日的位数不是4-2-2？";
        int year, month, day;
        if (!int.TryParse(sDate[0], out year) || !int.TryParse(sDate[1], out month) || !int.TryParse(sDate[2], out day))
            return "时间格式错误！年月日不是数字？";
        // Bounds are inclusive: years 2018 to 2050, and day 1 to 31 for every month.
        if (year > 2050 || year < 2018)
            return "时间格式错误！{年}月日不在2018-2050范围内？";
        if (month < 1 || month > 12)
            return "时间格式错误！年{月}日不在1-12范围内？";
        if (day < 1 || day > 31)
            return "时间格式错误！年月{日}不在1-31范围内？";

        string[] sTimes = s[1].Split(':');
        if (sTimes.Length != 3)
            return "时间格式错误！时分秒没有用:间隔成3段？";
        if (sTimes[0].Length != 2 || sTimes[1].Length != 2 || sTimes[2].Length != 2)
            return "时间格式错误！时分秒的位数不是2-2-2？";
        int hour, minute, second;
        if (!int.TryParse(sTimes[0], out hour) || !int.TryParse(sTimes[1], out minute) || !int.TryParse(sTimes[2], out second))
            return "时间格式错误！时分秒不是数字？";
        // Hour may reach 24 and minute and second may reach 60, since only values above those are
        // rejected.
        if (hour < 0 || hour > 24)
            return "时间格式错误！{时}分秒不在0-24范围内？";
        if (minute < 0 || minute > 60)
            return "时间格式错误！时{分}秒不在0-60范围内？";
        if (second < 0 || second > 60)
            return "时间格式错误！时分{秒}不在0-60范围内？";

        return string.Empty;
    }
}
